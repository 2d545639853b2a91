// Stands in for Silverlight's element tree (System.Windows, System.Windows.Controls): dependency
// properties, bindings to the DataContext, and the controls that MainPage and the columns use.
using System.Globalization;
using System.Windows.Data;

namespace System.Windows
{
    public class DependencyProperty
    {
        private DependencyProperty(Type propertyType)
        {
            PropertyType = propertyType;
        }

        internal Type PropertyType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(propertyType);
        }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty property)
        {
            return values.GetValueOrDefault(property);
        }

        public void SetValue(DependencyProperty property, object value)
        {
            values[property] = value;
        }
    }

    public class FrameworkElement : DependencyObject
    {
        private readonly Dictionary<DependencyProperty, Binding> bindings = new Dictionary<DependencyProperty, Binding>();
        private object dataContext;

        /// <summary>The x:Name scope that LoadComponent fills on the component.</summary>
        internal Dictionary<string, object> Names { get; } = new Dictionary<string, object>();

        public string Name { get; set; }

        public object DataContext
        {
            get
            {
                return dataContext;
            }
            set
            {
                dataContext = value;
                foreach (KeyValuePair<DependencyProperty, Binding> pair in bindings)
                {
                    Update(pair.Key, pair.Value);
                }
            }
        }

        public void SetBinding(DependencyProperty property, Binding binding)
        {
            bindings[property] = binding;
            if (dataContext != null)
            {
                Update(property, binding);
            }
        }

        public object FindName(string name)
        {
            return Names.GetValueOrDefault(name);
        }

        /// <summary>
        /// Reads the property that the path names on the DataContext and sets the target through
        /// the Converter, given the target's type, or else converted to that type.
        /// </summary>
        private void Update(DependencyProperty property, Binding binding)
        {
            object value = dataContext?.GetType().GetProperty(binding.Path.Path)?.GetValue(dataContext);
            SetValue(property, binding.Converter != null
                ? binding.Converter.Convert(value, property.PropertyType, null, CultureInfo.CurrentCulture)
                : Binding.ChangeType(value, property.PropertyType));
        }
    }

    public class PropertyPath
    {
        public PropertyPath(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public enum TextAlignment
    {
        Center,
        Left,
        Right,
        Justify
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        public FrameworkElement Content { get; set; }
    }

    public class StackPanel : FrameworkElement
    {
        public List<FrameworkElement> Children { get; } = new List<FrameworkElement>();
    }

    public class TextBox : FrameworkElement
    {
    }

    public class TextBlock : FrameworkElement
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBlock));

        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        public TextAlignment TextAlignment { get; set; }
    }

    public class Button : FrameworkElement
    {
        public object Content { get; set; }

        public event RoutedEventHandler Click;

        /// <summary>A user's click, as the plug-in delivers it.</summary>
        public void PerformClick()
        {
            Application.Raise(() => Click?.Invoke(this, new RoutedEventArgs()));
        }
    }
}

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public class Binding
    {
        public Binding(string path)
        {
            Path = new PropertyPath(path);
        }

        public PropertyPath Path { get; set; }

        public IValueConverter Converter { get; set; }

        /// <summary>Converts a bound or XAML value to the target property's type.</summary>
        internal static object ChangeType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            return type.IsEnum ? Enum.Parse(type, value.ToString()) : System.Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }
    }
}
