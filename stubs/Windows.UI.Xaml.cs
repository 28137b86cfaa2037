// A plain stand-in for Windows.UI.Xaml, the Windows XAML framework.
using System.Collections.Generic;

namespace Windows.UI.Xaml
{
    public class DependencyProperty
    {
    }

    public class Style
    {
    }

    public class DataTemplate
    {
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new();

        public void SetValue(DependencyProperty property, object value)
        {
            values[property] = value;
        }

        public object GetValue(DependencyProperty property)
        {
            // This gives null for a property that was never set, whereas WinUI's GetValue returns
            // the property's default value.
            return values.TryGetValue(property, out object value) ? value : null;
        }
    }

    public class FrameworkElement : DependencyObject
    {
    }

    public class ResourceDictionary : Dictionary<object, object>
    {
    }

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }
        public ResourceDictionary Resources { get; } = new();
    }
}

namespace Windows.UI.Xaml.Data
{
    // VariableTileControl.cs names this namespace in a using and calls nothing in it.
}

namespace Windows.UI.Xaml.Controls
{
    public class StyleSelector
    {
        public Style SelectStyle(object item, DependencyObject container)
        {
            return SelectStyleCore(item, container);
        }

        protected virtual Style SelectStyleCore(object item, DependencyObject container)
        {
            return null;
        }
    }

    public class DataTemplateSelector
    {
        public DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return SelectTemplateCore(item, container);
        }

        protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            return null;
        }
    }

    public class VariableSizedWrapGrid
    {
        public static DependencyProperty ColumnSpanProperty { get; } = new();
        public static DependencyProperty RowSpanProperty { get; } = new();
    }

    public class GridView
    {
        public List<object> Items { get; } = new();

        public DependencyObject ContainerFromIndex(int index)
        {
            // This makes and prepares a new container on each call, whereas the real GridView
            // returns the container it has already realized, or null.
            FrameworkElement container = new FrameworkElement();
            PrepareContainerForItemOverride(container, Items[index]);
            return container;
        }

        protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
        }
    }
}
