// STAND-IN for the Windows Media Player ActiveX control (AxWMPLib), a host program that is not on
// this machine. It plays nothing: it shows the URL it holds and whether play or stop was called.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = string.Empty;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
        }

        public AxHost.State OcxState { get; set; }

        public bool enableContextMenu { get; set; }

        public string uiMode { get; set; }

        public PlayerControls Ctlcontrols { get; private set; }

        public bool IsPlaying { get; internal set; }

        public string URL
        {
            get { return url; }
            set { url = value ?? string.Empty; IsPlaying = false; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.Black);
            TextRenderer.DrawText(e.Graphics, (IsPlaying ? "Playing: " : "Stopped: ") + url, Font, ClientRectangle, Color.White,
                TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer player;

            internal PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play() { player.IsPlaying = true; player.Invalidate(); }

            public void stop() { player.IsPlaying = false; player.Invalidate(); }
        }
    }
}
