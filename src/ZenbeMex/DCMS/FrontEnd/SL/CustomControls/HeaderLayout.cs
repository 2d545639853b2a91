/*
 * Grid header cell subclass whose only addition is a settable QuickSearchBox TextBox property.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls.Primitives;


namespace ZenbeMex.DCMS.FrontEnd.SL.CustomControls
{
    public class HeaderLayout : GridViewHeaderCell
    {
        public TextBox QuickSearchBox { get; set; }
    }
}
