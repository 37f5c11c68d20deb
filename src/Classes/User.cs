namespace _pelteVik.Classes
{
    public class User
    {
        public string uid { get; set; }
        public string name { get; set; }
        public string mail { get; set; }
        public string picture { get; set; }
        /// <summary>
        /// Set by ManageData.Save. Null when the picture failed to download.
        /// </summary>
        public string local_picture { get; set; }
    }
}
