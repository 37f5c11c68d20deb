namespace _pelteVik.Classes
{
    /// <summary>
    /// One piece of the portal's content, shown as a card that opens url.
    /// </summary>
    public class Pedia
    {
        public string title { get; set; }
        public string url { get; set; }
        public string picture { get; set; }
        public string local_picture { get; set; }
    }
}
