namespace _pelteVik
{
    partial class PdfDisplayerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pdfDocument = new O2S.Components.PDFView4NET.PDFDocument(this.components);
            this.pdfPageView = new O2S.Components.PDFView4NET.PDFPageView();
            this.SuspendLayout();
            // 
            // pdfPageView
            // 
            this.pdfPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfPageView.Document = this.pdfDocument;
            this.pdfPageView.Name = "pdfPageView";
            this.pdfPageView.PageNumber = 0;
            // 
            // PdfDisplayerForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pdfPageView);
            this.Name = "PdfDisplayerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private O2S.Components.PDFView4NET.PDFDocument pdfDocument;
        private O2S.Components.PDFView4NET.PDFPageView pdfPageView;
    }
}
