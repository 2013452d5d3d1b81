/*
 * Wraps the standard color dialog: Select shows it and returns its result, and Color returns the
 * last color chosen with OK.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GIS
{
    class WindowsColorSelector : ColorSelector
    {
        Color _color;
        public Color Color()
        {
            return _color;
        }

        public DialogResult Select()
        {
            ColorDialog dialog = new ColorDialog();
            DialogResult result = dialog.ShowDialog();

            // On Cancel the previous color is kept; before the first OK it is default(Color),
            // which is Color.Empty.
            if (result != DialogResult.OK) return result;

            _color = dialog.Color;

            return result;
        }
    }
}
