// Stands in for the code that the Silverlight SDK's markup compiler generates from App.xaml.
namespace SilverlightApplication3
{
    public partial class App : System.Windows.Application
    {
        public void InitializeComponent()
        {
            System.Windows.Application.LoadComponent(this, new System.Uri("/SilverlightApplication3;component/App.xaml", System.UriKind.Relative));
        }
    }
}
