using System;
using System.Drawing;

namespace _pelteVik.Classes
{
    /// <summary>
    /// One place for the face the forms are drawn with. Where IRANSans(FaNum) is not installed the
    /// system's sans serif stands in, so the forms still open.
    /// </summary>
    public class FontManager
    {
        private static FontManager instance;

        public readonly FontFamily iranSansFanum;

        private FontManager()
        {
            try
            {
                iranSansFanum = new FontFamily("IRANSans(FaNum)");
            }
            catch (ArgumentException)
            {
                iranSansFanum = FontFamily.GenericSansSerif;
            }
        }

        public static FontManager GetInstance()
        {
            return instance ?? (instance = new FontManager());
        }
    }
}
