using System.Collections.Generic;

namespace _pelteVik.Classes
{
    /// <summary>
    /// The user's bookmarks, one list per kind of content on the portal.
    /// </summary>
    public class Bookmark
    {
        /// <summary>
        /// Property names match the keys of the portal's JSON answer, so renaming one loses that
        /// list on load. A kind missing from the answer stays null.
        /// </summary>
        public List<Pedia> article { get; set; }
        public List<Pedia> blog { get; set; }
        public List<Pedia> college { get; set; }
        public List<Pedia> designteam { get; set; }
        public List<Pedia> education { get; set; }
        public List<Pedia> film { get; set; }
        public List<Pedia> gallerynew { get; set; }
        public List<Pedia> pedia { get; set; }
        public List<Pedia> podcast { get; set; }
        public List<Pedia> product { get; set; }
        public List<Pedia> product_kit { get; set; }
        public List<Pedia> publication { get; set; }
    }
}
