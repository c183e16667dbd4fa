using System.Drawing;
using System.Windows.Forms;

namespace Almerex
{
    public class TransparentLabel : Label
    {
        public TransparentLabel()
            : base()
        {
            this.BackColor = Color.Transparent;
            this.DoubleBuffered = false;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                // 0x20 is WS_EX_TRANSPARENT, so the window beneath is painted first and shows
                // wherever the label draws nothing.
                parms.ExStyle |= 0x20;
                return parms;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Do nothing to block picking up the correct background
            if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
                base.OnPaintBackground(pevent); // no WS_EX_TRANSPARENT off Windows (Mono): paint the parent's background
        }
    }

}
