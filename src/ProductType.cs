namespace _pelteVik
{
    /// <summary>
    /// Each value is the row of its entry in MainForm's TableLayoutPanel_ProductTypes.
    /// </summary>
    public enum ProductType
    {
        Profile = 0,
        Bookmark = 1,
        SearchResult = 2,
        Product = 3,
        Kit = 4,
        College = 5,
        AboutUs = 6
    }
}
