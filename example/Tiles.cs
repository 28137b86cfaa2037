/*
 * Prints, for each command-line argument of the form id:columns:rows, which template and style the
 * selectors pick for that tile and the spans found on its container afterward.
 */
#:project ../src/WeatherClock.csproj
using WeatherClock.Data;
using WeatherClock.VariableTemplate;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

Style staticStyle = new Style();
new Application().Resources["StaticContainerStyle"] = staticStyle;
VariableTiles tiles = new VariableTiles { WeatherTemplate = new DataTemplate(), WorldClockTemplate = new DataTemplate(), MoreTemplate = new DataTemplate() };
VariableStyles styles = new VariableStyles();
VariableTileControl grid = new VariableTileControl();

foreach (string argument in args)
{
    string[] parts = argument.Split(':');
    // "Weather1:2:3" yields UniqueId Weather1, ColSpan 2, RowSpan 3; fewer than three parts throws
    // IndexOutOfRangeException and a non-number throws FormatException.
    HubPageDataItem item = new HubPageDataItem { UniqueId = parts[0], ColSpan = int.Parse(parts[1]), RowSpan = int.Parse(parts[2]) };
    grid.Items.Add(item);
    DependencyObject container = grid.ContainerFromIndex(grid.Items.Count - 1);

    DataTemplate template = tiles.SelectTemplate(item, container);
    // Templates are compared by reference, and anything else, null included, prints as default.
    string kind = template == tiles.WeatherTemplate ? "Weather" : template == tiles.WorldClockTemplate ? "WorldClock" : template == tiles.MoreTemplate ? "More" : "default";
    Console.WriteLine(argument + ": " + kind + " template, " + (styles.SelectStyle(item, container) == staticStyle ? "static" : "default") + " style, "
        + container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty) + "x" + container.GetValue(VariableSizedWrapGrid.RowSpanProperty));
}
