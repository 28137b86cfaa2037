namespace WeatherClock.Data
{
    /// <summary>
    /// A tile on the hub page
    /// </summary>
    public class HubPageDataItem
    {
        public string UniqueId { get; set; }
        public int ColSpan { get; set; }
        public int RowSpan { get; set; }
    }
}
