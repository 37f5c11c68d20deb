// Stand-in for O2S.Components.PDFView4NET, a commercial PDF renderer that no registry here serves
// and that does not run under Mono. It holds only the members PdfDisplayerForm calls and renders
// nothing: the page view shows the file it was given and how many pages that file has.
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace O2S.Components.PDFView4NET
{
    public class PDFDocument : Component
    {
        private string filePath;

        public PDFDocument(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Setting it loads the file; a file that is not a PDF throws.
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set
            {
                string text = System.IO.File.ReadAllText(value, Encoding.GetEncoding(28591));
                if (!text.StartsWith("%PDF-"))
                    throw new InvalidDataException("Not a PDF file: " + value);
                filePath = value;
                PageCount = Regex.Matches(text, @"/Type\s*/Page\b").Count;
            }
        }

        public int PageCount { get; private set; }
    }

    public class PDFPageView : Control
    {
        public PDFDocument Document { get; set; }

        public int PageNumber { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Document != null && Document.FilePath != null)
                TextRenderer.DrawText(e.Graphics, Document.FilePath + "\npage " + (PageNumber + 1) + " of " + Document.PageCount,
                    Font, ClientRectangle, ForeColor);
        }
    }
}
