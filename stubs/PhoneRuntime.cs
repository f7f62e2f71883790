// A plain stand-in for the Windows Phone (Silverlight) runtime, which does not run here: only the
// members that the app and its start call. It draws nothing; MessageBox.Show prints its text, and
// Application.LoadComponent builds a page's controls from its embedded XAML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Xml.Linq;

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class FrameworkElement
    {
        // The names and elements of the page that this element is the root of, filled by LoadComponent.
        internal readonly Dictionary<string, object> names = new Dictionary<string, object>();
        internal readonly List<FrameworkElement> elements = new List<FrameworkElement>();
        // The page whose markup created this element.
        internal FrameworkElement root;

        public object DataContext { get; set; }

        public event RoutedEventHandler Loaded;

        public object FindName(string name)
        {
            object element;
            return (root ?? this).names.TryGetValue(name, out element) ? element : null;
        }

        internal void RaiseLoaded()
        {
            if (Loaded != null) Loaded(this, new RoutedEventArgs());
        }
    }

    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.WriteLine(messageBoxText);
        }
    }

    public class Application
    {
        internal static readonly XNamespace xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        public static Application Current { get; private set; }

        public Application()
        {
            Current = this;
        }

        // resourceLocator has the form "/Assembly Name;component/Path.xaml".
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            FrameworkElement page = (FrameworkElement)component;
            Build(page, page, ReadXaml(Assembly.Load(parts[0]), parts[1]).Root);
        }

        internal static XDocument ReadXaml(Assembly assembly, string path)
        {
            using (var stream = assembly.GetManifestResourceStream(path.TrimStart('/')))
            {
                return XDocument.Load(stream);
            }
        }

        // Sets element's attributes from the markup, then creates the children whose type this
        // stand-in has; the others are passed over, their children still read.
        static void Build(FrameworkElement page, FrameworkElement element, XElement markup)
        {
            foreach (XAttribute attribute in element == null ? Enumerable.Empty<XAttribute>() : markup.Attributes())
            {
                if (attribute.Name == xaml + "Name") page.names[attribute.Value] = element;
                if (attribute.Name.Namespace != XNamespace.None) continue;
                PropertyInfo property = element.GetType().GetProperty(attribute.Name.LocalName);
                EventInfo handler = element.GetType().GetEvent(attribute.Name.LocalName);
                if (property != null && (property.PropertyType == typeof(string) || property.PropertyType == typeof(object)))
                    property.SetValue(element, attribute.Value);
                else if (handler != null)
                    handler.AddEventHandler(element, Delegate.CreateDelegate(handler.EventHandlerType, page, attribute.Value));
            }
            foreach (XElement child in markup.Elements())
            {
                Type type = typeof(FrameworkElement).Assembly.GetTypes()
                    .FirstOrDefault(t => t.Name == child.Name.LocalName && t.IsSubclassOf(typeof(FrameworkElement)));
                FrameworkElement created = type == null ? null : (FrameworkElement)Activator.CreateInstance(type);
                if (created != null)
                {
                    created.root = page;
                    page.elements.Add(created);
                }
                Build(page, created, child);
            }
        }
    }
}

namespace System.Windows.Controls
{
    public class RadioButton : FrameworkElement
    {
        bool? isChecked = false;

        public object Content { get; set; }

        public string GroupName { get; set; }

        // Checking a button unchecks the others of its group on the same page.
        public bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (value != true) return;
                foreach (RadioButton other in (root ?? this).elements.OfType<RadioButton>())
                    if (other != this && other.GroupName == GroupName) other.isChecked = false;
            }
        }
    }

    public class TextBox : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class Button : FrameworkElement
    {
        public event RoutedEventHandler Click;

        // Stands for the user's tap on the button.
        public void Tap()
        {
            if (Click != null) Click(this, new RoutedEventArgs());
        }
    }
}

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : FrameworkElement
    {
    }

    public class PhoneApplicationFrame : FrameworkElement
    {
        public object Content { get; set; }

        // Opens the page as the phone does: reads the XAML resource that source names from the
        // current application's assembly, creates its x:Class, shows it and raises its Loaded.
        public bool Navigate(Uri source)
        {
            Assembly assembly = Application.Current.GetType().Assembly;
            string className = (string)Application.ReadXaml(assembly, source.OriginalString).Root.Attribute(Application.xaml + "Class");
            FrameworkElement page = (FrameworkElement)Activator.CreateInstance(assembly.GetType(className));
            Content = page;
            page.RaiseLoaded();
            return true;
        }
    }
}
