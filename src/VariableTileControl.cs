/*
 * Gives each GridView item container a row and column span taken from its bound HubPageDataItem,
 * so that tiles of different sizes can share one grid.
 */
using WeatherClock.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace WeatherClock.VariableTemplate
{
    /// <summary>
    /// Implementation of a GridView control to use with Windows 8 variable span templates
    /// </summary>
    public class VariableTileControl : GridView
    {
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            HubPageDataItem hubPage = item as HubPageDataItem;
            // These attached spans take effect when the items panel is a VariableSizedWrapGrid;
            // for example, ColSpan 2 with RowSpan 1 makes a tile two cells wide and one cell high.
            element.SetValue(Windows.UI.Xaml.Controls.VariableSizedWrapGrid.ColumnSpanProperty, hubPage.ColSpan);
            element.SetValue(Windows.UI.Xaml.Controls.VariableSizedWrapGrid.RowSpanProperty, hubPage.RowSpan);

            base.PrepareContainerForItemOverride(element, item);
        }
    }
}
