using System.Collections.Generic;

namespace _pelteVik.Classes
{
    /// <summary>
    /// What the user owns, one list per menu row.
    /// </summary>
    public class MyProduct
    {
        public List<Product> product { get; set; }
        public List<Product> product_kit { get; set; }
        public List<Product> college { get; set; }
    }
}
