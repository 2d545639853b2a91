/*
 * Grid column that shows amounts right-aligned in a TextBlock, passing the bound value through
 * AmountConverter.
 */
using ZenbeMex.DCMS.FrontEnd.SL.Converters;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace ZenbeMex.DCMS.FrontEnd.SL.CustomControls
{
    public class ColumnLayoutAmount : ColumnLayoutBase
    {
        public override Binding Binding
        {
            get
            {
                return base.Binding;
            }
            set
            {
                base.Binding = value;
                // The converter is set on the Binding object passed in. That same instance is
                // changed, and any converter it already had is replaced.
                base.Binding.Converter = new AmountConverter();

            }
        }
        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            TextBlock textBlock = new TextBlock();

            textBlock.TextAlignment = TextAlignment.Right;

            textBlock.SetBinding(TextBlock.TextProperty, this.Binding);

            return textBlock;
        }


    }
}
