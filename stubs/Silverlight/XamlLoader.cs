// Stands in for the Silverlight runtime's XAML parser behind Application.LoadComponent: it builds
// the embedded XAML that a pack URI names onto the component.
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xml.Linq;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]

namespace System.Windows.Markup
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class XmlnsDefinitionAttribute : Attribute
    {
        public XmlnsDefinitionAttribute(string xmlNamespace, string clrNamespace)
        {
            XmlNamespace = xmlNamespace;
            ClrNamespace = clrNamespace;
        }

        public string XmlNamespace { get; }

        public string ClrNamespace { get; }
    }
}

namespace System.Windows
{
    internal static class XamlLoader
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>Reads "/Assembly;component/File.xaml" from that assembly's resources.</summary>
        internal static void Load(object component, Uri resourceLocator)
        {
            string uri = resourceLocator.OriginalString;
            Assembly assembly = Assembly.Load(uri.Substring(1, uri.IndexOf(";component/") - 1));
            List<Assembly> assemblies = assembly.GetReferencedAssemblies().Select(Assembly.Load).Append(assembly).ToList();
            using (Stream stream = assembly.GetManifestResourceStream(uri) ?? throw new FileNotFoundException(uri))
            {
                Build(component, XDocument.Load(stream).Root, component, assemblies);
            }
        }

        private static void Build(object target, XElement element, object component, List<Assembly> assemblies)
        {
            foreach (XAttribute attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                string name = attribute.Name.LocalName;
                EventInfo handler = target.GetType().GetEvent(name);
                if (attribute.Name == Xaml + "Name")
                {
                    ((FrameworkElement)target).Name = attribute.Value;
                    ((FrameworkElement)component).Names[attribute.Value] = target;
                }
                else if (attribute.Name.Namespace == Xaml)
                {
                    // x:Class names the component itself.
                }
                else if (handler != null)
                {
                    handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, component, attribute.Value));
                }
                else
                {
                    PropertyInfo property = target.GetType().GetProperty(name);
                    property.SetValue(target, Binding.ChangeType(attribute.Value, property.PropertyType));
                }
            }
            // Property elements such as an empty <Application.Resources> set nothing.
            foreach (XElement child in element.Elements().Where(e => !e.Name.LocalName.Contains('.')))
            {
                object item = Activator.CreateInstance(FindType(child.Name, assemblies));
                Build(item, child, component, assemblies);
                if (target is StackPanel panel)
                {
                    panel.Children.Add((FrameworkElement)item);
                }
                else
                {
                    target.GetType().GetProperty("Content").SetValue(target, item);
                }
            }
        }

        /// <summary>Finds an element's type through the assemblies' XmlnsDefinition attributes.</summary>
        private static Type FindType(XName name, List<Assembly> assemblies)
        {
            return assemblies
                .SelectMany(a => a.GetCustomAttributes<XmlnsDefinitionAttribute>()
                    .Where(d => d.XmlNamespace == name.NamespaceName)
                    .Select(d => a.GetType(d.ClrNamespace + "." + name.LocalName)))
                .First(t => t != null);
        }
    }
}
