/*
 * Grid column that shows each cell as a TextBlock bound to the column's Binding, with no converter
 * and the default left alignment.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace ZenbeMex.DCMS.FrontEnd.SL.CustomControls
{
    public class ColumnLayoutText : ColumnLayoutBase
    {
        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            TextBlock textBlock = new TextBlock();

            textBlock.SetBinding(TextBlock.TextProperty, this.Binding);

            return textBlock;
        }
    }
}
