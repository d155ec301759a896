// STAND-IN for the Shockwave Flash ActiveX player (AxShockwaveFlashObjects), a host program that
// is not on this machine. It plays nothing: it shows the path of the movie it holds, and raises
// FSCommand when RaiseFSCommand asks it to, as a movie would.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class _IShockwaveFlashEvents_FSCommandEvent
    {
        public string command;
        public string args;

        public _IShockwaveFlashEvents_FSCommandEvent(string command, string args)
        {
            this.command = command;
            this.args = args;
        }
    }

    public delegate void _IShockwaveFlashEvents_FSCommandEventHandler(object sender, _IShockwaveFlashEvents_FSCommandEvent e);

    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        private string movie = string.Empty;

        public event _IShockwaveFlashEvents_FSCommandEventHandler FSCommand;

        public AxHost.State OcxState { get; set; }

        public bool Playing { get; set; }

        public string Movie
        {
            get { return movie; }
            set { movie = value ?? string.Empty; Invalidate(); }
        }

        public void Play()
        {
            Playing = true;
        }

        /// <summary>What the movie does when it calls fscommand(command, args).</summary>
        public void RaiseFSCommand(string command, string args)
        {
            if (FSCommand != null) FSCommand(this, new _IShockwaveFlashEvents_FSCommandEvent(command, args));
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.White);
            TextRenderer.DrawText(e.Graphics, "Flash movie: " + movie, Font, ClientRectangle, Color.DimGray,
                TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
