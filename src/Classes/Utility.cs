using System.Drawing;

namespace _pelteVik.Classes
{
    /// <summary>
    /// Colours shared by the forms, in the palette of the purple top bar.
    /// </summary>
    public static class Utility
    {
        public static readonly Color closeButtonMouseEnter = Color.FromArgb(232, 17, 35);
        public static readonly Color minimizeButtonMouseEnter = Color.FromArgb(156, 77, 204);
        public static readonly Color dataPanelBorder = Color.FromArgb(189, 189, 189);
        public static readonly Color dataPanelHighlight = Color.FromArgb(243, 229, 245);
        public static readonly Color menuBarSelectedBackground = Color.FromArgb(123, 31, 162);
        public static readonly Color menuBarSelectedForeground = Color.White;
    }
}
