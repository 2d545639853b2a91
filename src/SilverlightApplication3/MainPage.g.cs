// Stands in for the code that the Silverlight SDK's markup compiler generates from MainPage.xaml.
namespace SilverlightApplication3
{
    public partial class MainPage : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.StackPanel LayoutRoot;
        internal Telerik.Windows.Controls.RadGridView gvData;
        internal System.Windows.Controls.Button btnExport;

        public void InitializeComponent()
        {
            System.Windows.Application.LoadComponent(this, new System.Uri("/SilverlightApplication3;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.StackPanel)(this.FindName("LayoutRoot")));
            this.gvData = ((Telerik.Windows.Controls.RadGridView)(this.FindName("gvData")));
            this.btnExport = ((System.Windows.Controls.Button)(this.FindName("btnExport")));
        }
    }
}
