using System.Collections.Generic;

namespace _pelteVik.Classes
{
    public class Product
    {
        public string nid { get; set; }
        public string title { get; set; }
        public string author { get; set; }
        public int price { get; set; }
        public string picture { get; set; }
        public string local_picture { get; set; }
        public List<File> files { get; set; }

        /// <summary>
        /// True when the title or the author holds the pattern, so the empty pattern matches all.
        /// </summary>
        public bool Search(string pattern)
        {
            return (title ?? "").Contains(pattern) || (author ?? "").Contains(pattern);
        }
    }
}
