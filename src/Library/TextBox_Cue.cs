using System.Drawing;
using System.Windows.Forms;

namespace Library.Controls
{
    /// <summary>
    /// TextBox that shows the Cue hint in grey while it is empty and not focused.
    /// </summary>
    public class TextBox_Cue : TextBox
    {
        string _cue;

        public string Cue
        {
            get { return _cue; }
            set { _cue = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // 0x0F is WM_PAINT: the hint is drawn over the empty box after it has painted itself.
            if (m.Msg == 0x0F && TextLength == 0 && !Focused && !string.IsNullOrEmpty(_cue))
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, _cue, Font, ClientRectangle, SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
