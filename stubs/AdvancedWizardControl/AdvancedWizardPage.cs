// Small replacement of the AdvancedWizardControl library (not served by any registry): a wizard page
// with a painted header, with only what Gis_Export_dlg uses.
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedWizardControl.WizardPages
{
    /// <summary>
    /// A page of AdvancedWizard; its controls sit below a header band of title, subtitle and image.
    /// </summary>
    public class AdvancedWizardPage : Panel
    {
        const int HeaderHeight = 64;

        public AdvancedWizardPage()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public bool Header { get; set; } = true;
        public string HeaderTitle { get; set; }
        public string SubTitle { get; set; }
        public Font HeaderFont { get; set; } = DefaultFont;
        public Font SubTitleFont { get; set; } = DefaultFont;
        public Image HeaderImage { get; set; }
        public bool HeaderImageVisible { get; set; } = true;
        public Color HeaderBackgroundColor { get; set; } = Color.White;
        /// <summary>Index of the page that Back returns to; the wizard sets it when Next comes here.</summary>
        public int PreviousPage { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Header) return;
            using (Brush b = new SolidBrush(HeaderBackgroundColor))
                e.Graphics.FillRectangle(b, 0, 0, Width, HeaderHeight);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, Width, HeaderHeight);
            e.Graphics.DrawString(HeaderTitle, HeaderFont, SystemBrushes.ControlText, 8, 8);
            e.Graphics.DrawString(SubTitle, SubTitleFont, SystemBrushes.ControlText, 16, 32);
            if (HeaderImageVisible && HeaderImage != null)
                e.Graphics.DrawImage(HeaderImage, Width - HeaderHeight + 8, 8, HeaderHeight - 16, HeaderHeight - 16);
        }
    }
}
