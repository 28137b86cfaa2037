/*
 * Picks the container style for hub items: items whose UniqueId begins with "Weather" get the
 * application resource StaticContainerStyle, and all other items fall back to the base
 * StyleSelector result.
 */
using WeatherClock.Data;
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace WeatherClock.VariableTemplate
{
    /// <summary>
    /// Variable-size templates
    /// </summary>
    public class VariableStyles : StyleSelector
    {

        protected override Style SelectStyleCore(object item, DependencyObject container)
        {
            FrameworkElement element = container as FrameworkElement;

            if (item != null && element != null)
            {
                if ((item as HubPageDataItem).UniqueId.StartsWith("Weather"))
                {
                    return Application.Current.Resources["StaticContainerStyle"] as Style;
                }
            }

            // Reached when the item or container is null, or when the id has another prefix.
            return base.SelectStyleCore(item, container);
        }
    }
}
