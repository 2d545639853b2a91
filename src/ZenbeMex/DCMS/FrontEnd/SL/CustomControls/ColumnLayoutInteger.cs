/*
 * Grid column that binds each cell's TextBlock to the column's Binding as given. Unlike the amount
 * and date columns, it adds no converter.
 */
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using Telerik.Windows.Controls.GridView;

namespace ZenbeMex.DCMS.FrontEnd.SL.CustomControls
{
    public class ColumnLayoutInteger : ColumnLayoutBase
    {
        #region Methods

        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            TextBlock textBlock = new TextBlock();

            textBlock.SetBinding(TextBlock.TextProperty, this.Binding);

            return textBlock;
        }

        #endregion
    }
}
