// The Silverlight and Telerik namespaces that the project's files name only in using directives;
// each holds one internal type here so that it exists.
namespace System.Windows.Ink
{
    internal class Stroke
    {
    }
}

namespace System.Windows.Media.Animation
{
    internal class Storyboard
    {
    }
}

namespace System.Windows.Documents
{
    internal class Run
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    internal class ButtonBase
    {
    }
}

namespace Telerik.Windows
{
    internal class RadRoutedEventArgs
    {
    }
}

namespace Telerik.Windows.Data
{
    internal class DataItemCollection
    {
    }
}
