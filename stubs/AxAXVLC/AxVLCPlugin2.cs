// Stand-in for AxAXVLC.AxVLCPlugin2, the AxHost that importing VLC's ActiveX control makes. There is
// no COM and no VLC under Mono, so it is a plain control with only the members VideoPlayerForm
// calls: it plays nothing and shows the media address it was given and whether it is playing.
using System.Collections.Generic;
using System.Windows.Forms;

namespace AxAXVLC
{
    public class AxVLCPlugin2 : Control
    {
        public AxVLCPlugin2()
        {
            playlist = new VLCPlaylist(this);
        }

        public VLCPlaylist playlist { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, string.Join("\n", playlist.items) + (playlist.isPlaying ? "\nplaying" : ""),
                Font, ClientRectangle, ForeColor);
        }

        public class VLCPlaylist
        {
            private readonly Control owner;

            public readonly List<string> items = new List<string>();

            public bool isPlaying { get; private set; }

            internal VLCPlaylist(Control owner)
            {
                this.owner = owner;
            }

            public int add(string uri, object name, object options)
            {
                items.Add(uri);
                owner.Invalidate();
                return items.Count - 1;
            }

            public void play()
            {
                isPlaying = items.Count > 0;
                owner.Invalidate();
            }

            public void stop()
            {
                isPlaying = false;
                owner.Invalidate();
            }
        }
    }
}
