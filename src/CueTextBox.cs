using System;
using System.Drawing;
using System.Windows.Forms;

namespace _pelteVik
{
    /// <summary>
    /// A TextBox that shows Cue in grey while it is empty. The hint is a label laid over the box,
    /// never part of Text, so TextChanged only sees what the user typed.
    /// </summary>
    public class CueTextBox : TextBox
    {
        private readonly Label cueLabel = new Label()
        {
            Dock = DockStyle.Fill,
            ForeColor = Color.Gray,
            BackColor = Color.Transparent,
            TextAlign = ContentAlignment.MiddleLeft
        };

        public CueTextBox()
        {
            cueLabel.Click += (s, e) => Focus();
            Controls.Add(cueLabel);
        }

        public string Cue
        {
            get { return cueLabel.Text; }
            set { cueLabel.Text = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            cueLabel.Visible = TextLength == 0;
            base.OnTextChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            cueLabel.Font = Font;
            base.OnFontChanged(e);
        }
    }
}
