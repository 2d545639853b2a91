/*
 * Grid column that shows dates as text. It attaches a DateTimeConverter to whatever Binding it is
 * given and binds each cell's TextBlock to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;
using ZenbeMex.DCMS.FrontEnd.SL.Converters;

namespace ZenbeMex.DCMS.FrontEnd.SL.CustomControls
{
    public class ColumnLayoutDateTime : ColumnLayoutBase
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
                // This changes the passed Binding in place, replacing any converter already on it.
                base.Binding.Converter = new DateTimeConverter();
            }
        }

        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            TextBlock textBlock = new TextBlock();

            textBlock.SetBinding(TextBlock.TextProperty, this.Binding);

            return textBlock;
        }
    }
}
