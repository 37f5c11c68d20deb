using System.Windows.Forms;

namespace _pelteVik
{
    /// <summary>
    /// Shows a decrypted PDF. Loading starts when FilePath is set.
    /// </summary>
    public partial class PdfDisplayerForm : Form
    {
        public PdfDisplayerForm(string path, string title)
        {
            InitializeComponent();
            Text = title;
            pdfDocument.FilePath = path;
        }
    }
}
