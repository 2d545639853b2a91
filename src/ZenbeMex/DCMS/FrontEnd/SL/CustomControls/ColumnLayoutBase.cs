/*
 * Abstract base for the custom grid columns. It adds a FieldType tag and a Binding property that
 * subclasses bind cell TextBlocks to, and it reports every column as sortable.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using ZenbeMex.DCMS.Infrastructure;

namespace ZenbeMex.DCMS.FrontEnd.SL.CustomControls
{
    public abstract class ColumnLayoutBase : GridViewDataColumn
    {
        public ColumnLayoutType FieldType { get; set; }

        public virtual Binding Binding { get; set; }

        public override bool CanSort()
        {
            return true;
        }
    }
}
