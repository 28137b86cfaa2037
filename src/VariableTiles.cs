/*
 * Chooses a tile's item template from the prefix of its UniqueId: "Weather", "WorldClock" and
 * "More" map to the three template properties below, and any other item gets the base selector's
 * result.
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
    public class VariableTiles : DataTemplateSelector
    {

        /// <summary>
        /// The templates are assigned by whoever declares the selector; a template left unassigned
        /// is null, and that null is returned for its matching items.
        /// </summary>
        public DataTemplate WeatherTemplate { get; set; }
        public DataTemplate WorldClockTemplate { get; set; }
        public DataTemplate MoreTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            FrameworkElement element = container as FrameworkElement;

            if (item != null && element != null)
            {
                // Prefixes are tested in this order and are case-sensitive, so "WeatherNow"
                // matches here, while "weather" falls through to the base result.
                if ((item as HubPageDataItem).UniqueId.StartsWith("Weather"))
                {
                    return WeatherTemplate;
                }
                else if ((item as HubPageDataItem).UniqueId.StartsWith("WorldClock"))
                {
                    return WorldClockTemplate;
                }
                else if ((item as HubPageDataItem).UniqueId.StartsWith("More"))
                {
                    return MoreTemplate;
                }
            }

            // Reached when the item or container is null, or when none of the three prefixes
            // matches.
            return base.SelectTemplateCore(item, container);
        }
    }
}
