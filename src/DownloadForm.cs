using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace _pelteVik
{
    /// <summary>
    /// Downloads url to savePath as soon as it opens and closes with OK when done. The bytes go to
    /// a .part file first, so a failed or closed download ends with another result and leaves no
    /// file at savePath.
    /// </summary>
    public partial class DownloadForm : Form
    {
        private readonly string savePath;
        private readonly string partPath;
        private readonly string url;
        private readonly WebClient webClient = new WebClient();

        public DownloadForm(string savePath, string url)
        {
            InitializeComponent();
            this.savePath = savePath;
            this.partPath = savePath + ".part";
            this.url = url;
            webClient.DownloadProgressChanged += (s, e) => ProgressBar_Download.Value = e.ProgressPercentage;
            webClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
        }

        private void DownloadForm_Shown(object sender, EventArgs e)
        {
            webClient.DownloadFileAsync(new Uri(url), partPath);
        }

        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                System.IO.File.Delete(partPath);
                DialogResult = DialogResult.Abort;
                return;
            }
            System.IO.File.Delete(savePath);
            System.IO.File.Move(partPath, savePath);
            DialogResult = DialogResult.OK;
        }

        private void DownloadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (webClient.IsBusy)
                webClient.CancelAsync();
        }
    }
}
