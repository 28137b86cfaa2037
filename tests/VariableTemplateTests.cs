/*
 * Checks the three tile classes through their public entry points: the template chosen from the
 * id's leading word, the static style for weather tiles only, and the spans copied from an item to
 * its container.
 */
using WeatherClock.Data;
using WeatherClock.VariableTemplate;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace WeatherClock.Tests
{
    /// <summary>
    /// One test a tile job
    /// </summary>
    public class VariableTemplateTests
    {
        private readonly FrameworkElement container = new FrameworkElement();

        private static HubPageDataItem Tile(string uniqueId)
        {
            return new HubPageDataItem { UniqueId = uniqueId };
        }

        [Fact]
        public void TemplateFollowsThePrefixOfTheUniqueId()
        {
            VariableTiles tiles = new VariableTiles { WeatherTemplate = new DataTemplate(), WorldClockTemplate = new DataTemplate(), MoreTemplate = new DataTemplate() };

            Assert.Same(tiles.WeatherTemplate, tiles.SelectTemplate(Tile("Weather1"), container));
            Assert.Same(tiles.WorldClockTemplate, tiles.SelectTemplate(Tile("WorldClock1"), container));
            Assert.Same(tiles.MoreTemplate, tiles.SelectTemplate(Tile("More1"), container));
            // An id with none of the three prefixes gives null, not a fallback template.
            Assert.Null(tiles.SelectTemplate(Tile("News"), container));
            Assert.Null(tiles.SelectTemplate(null, container));
            // A weather id paired with a bare DependencyObject instead of a FrameworkElement must
            // still give null.
            Assert.Null(tiles.SelectTemplate(Tile("Weather"), new DependencyObject()));
        }

        [Fact]
        public void OnlyWeatherTilesGetTheStaticContainerStyle()
        {
            Style staticStyle = new Style();
            // The Application constructor sets Application.Current to this instance, so the style
            // sits in the current application's resources under StaticContainerStyle.
            new Application().Resources["StaticContainerStyle"] = staticStyle;
            VariableStyles styles = new VariableStyles();

            Assert.Same(staticStyle, styles.SelectStyle(Tile("Weather1"), container));
            Assert.Null(styles.SelectStyle(Tile("WorldClock1"), container));
            Assert.Null(styles.SelectStyle(Tile("Weather"), new DependencyObject()));
        }

        [Fact]
        public void ContainerTakesTheSpansOfItsItem()
        {
            VariableTileControl grid = new VariableTileControl();
            grid.Items.Add(new HubPageDataItem { ColSpan = 2, RowSpan = 3 });

            // ContainerFromIndex calls PrepareContainerForItemOverride with item 0 before
            // returning, so the spans must already be on the container when it comes back.
            DependencyObject container = grid.ContainerFromIndex(0);

            Assert.Equal(2, container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
            Assert.Equal(3, container.GetValue(VariableSizedWrapGrid.RowSpanProperty));
        }
    }
}
