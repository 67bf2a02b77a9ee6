// Stand-in for the Silverlight runtime: only the members this application calls.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public class StartupEventArgs : EventArgs
    {
    }

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        public object FindName(string name)
        {
            return this.Names.GetValueOrDefault(name);
        }
    }

    public class Application
    {
        private static readonly Dictionary<XNamespace, string> ClrNamespaces = new Dictionary<XNamespace, string>
        {
            { "http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls." },
            { "http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls." },
        };

        public event EventHandler<StartupEventArgs> Startup;

        public UIElement RootVisual { get; set; }

        /// <summary>
        /// Raises Startup, as the plug-in does once it has created the entry class.
        /// </summary>
        public void RaiseStartup()
        {
            this.Startup?.Invoke(this, new StartupEventArgs());
        }

        /// <summary>
        /// Builds the component's content from the embedded XAML that the URI names.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            Assembly assembly = Assembly.Load(parts[0]);
            Build(XElement.Load(assembly.GetManifestResourceStream(parts[0] + "." + parts[1].Replace('/', '.'))), component, (FrameworkElement)component);
        }

        /// <summary>
        /// Unlike Silverlight's XAML parser, which also handles property elements, attached
        /// properties, markup extensions and type converters, this stub sets only unprefixed
        /// attributes through Convert.ChangeType and puts each child element into a Grid's Children
        /// or otherwise a UserControl's Content.
        /// </summary>
        private static object Build(XElement element, object target, FrameworkElement scope)
        {
            target ??= Activator.CreateInstance(Type.GetType(ClrNamespaces[element.Name.Namespace] + element.Name.LocalName));
            foreach (XAttribute attribute in element.Attributes())
            {
                if (attribute.Name == "{http://schemas.microsoft.com/winfx/2006/xaml}Name")
                {
                    scope.Names[attribute.Value] = target;
                }
                else if (!attribute.IsNamespaceDeclaration && attribute.Name.Namespace == XNamespace.None)
                {
                    PropertyInfo property = target.GetType().GetProperty(attribute.Name.LocalName);
                    property.SetValue(target, Convert.ChangeType(attribute.Value, property.PropertyType));
                }
            }
            foreach (XElement child in element.Elements())
            {
                UIElement childElement = (UIElement)Build(child, null, scope);
                if (target is Grid grid)
                {
                    grid.Children.Add(childElement);
                }
                else
                {
                    ((UserControl)target).Content = childElement;
                }
            }
            return target;
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        public UIElement Content { get; set; }
    }

    public class Grid : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();

        /// <summary>
        /// This is a string in this stub, whereas Silverlight's Panel.Background is a Brush.
        /// </summary>
        public string Background { get; set; }
    }
}

namespace System.Windows.Documents
{
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}
