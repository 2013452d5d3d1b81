using System.Drawing;
using System.Windows.Forms;

namespace GIS
{
    /// <summary>
    /// Gives a colour pick made through a dialog, and the colour that was chosen.
    /// </summary>
    public interface ColorSelector
    {
        Color Color();

        /// <summary>
        /// Affiche un dialogue utilisateur pour selectionner une couleur.
        /// </summary>
        DialogResult Select();
    }
}
