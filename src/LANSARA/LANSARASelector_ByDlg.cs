/*
 * Asks the user to pick a coordinate projection in a modal form that starts from the given active
 * projection.
 */
using DotSpatial.Projections;
using Library;
using System.Windows.Forms;

namespace GIS.LANSARA
{
    public class LANSARASelector_ByDlg : ICRCSelector
    {
        private ITextProvider _txts;
        private ProjectionInfo activeProjection;
        private string _okButton_label;
        private Projections _projections;

        public LANSARASelector_ByDlg(Library.ITextProvider txts, Projections projections, ProjectionInfo active, string okButton_label)
        {
            _txts = txts;
            Projections = projections;
            activeProjection = active;
            _okButton_label = okButton_label;
        }

        /// <summary>
        /// Returns null for any dialog result but OK; the selection is read before the using block
        /// disposes the form.
        /// </summary>
        public ProjectionInfo Ask()
        {
            using LANSARASelector_Form f = new LANSARASelector_Form(_txts, Projections, activeProjection, _okButton_label);
            var r = f.ShowDialog();

            if (r != DialogResult.OK) return null;
            return f.SelectedProjection;
        }

        /// <summary>
        /// Ask passes the current value to each new form, so replacing it affects later calls.
        /// </summary>
        public Projections Projections { get => _projections; set => _projections = value; }
    }
}
