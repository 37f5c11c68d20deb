namespace _pelteVik.Classes
{
    /// <summary>
    /// One file of a product. name is what the user sees, new_name the name of the encrypted
    /// copy in the local store and on the product's disc, filesize is in bytes.
    /// </summary>
    public class File
    {
        public string name { get; set; }
        public string new_name { get; set; }
        public long filesize { get; set; }
        public string url { get; set; }
        public string password { get; set; }
        public bool on_disc { get; set; }
    }
}
