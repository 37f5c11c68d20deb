using System.Collections.Generic;

namespace _pelteVik.Classes
{
    /// <summary>
    /// The content of one carousel: suggestions for the user, or the portal's latest content.
    /// </summary>
    public class LastContent
    {
        public List<Pedia> product { get; set; }
        public List<Pedia> product_kit { get; set; }
        public List<Pedia> college { get; set; }
    }
}
