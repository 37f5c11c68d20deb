using System;
using System.Windows.Forms;

namespace _pelteVik
{
    /// <summary>
    /// Plays a decrypted video in VLC's ActiveX control from the moment the form is shown.
    /// </summary>
    public partial class VideoPlayerForm : Form
    {
        private readonly string path;

        public VideoPlayerForm(string path, string title)
        {
            InitializeComponent();
            Text = title;
            this.path = path;
        }

        private void VideoPlayerForm_Shown(object sender, EventArgs e)
        {
            axVLCPlugin.playlist.add(new Uri(path).AbsoluteUri, Text, null);
            axVLCPlugin.playlist.play();
        }

        private void VideoPlayerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            axVLCPlugin.playlist.stop();
        }
    }
}
