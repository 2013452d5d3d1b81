/*
 * A dialog with source and target projection combos, both filled from the Projections collection
 * given to the constructor.
 */
using System;
using System.Windows.Forms;
using DotSpatial.Projections;

namespace GIS {
    public partial class LANSARA_Selector_dlg : Form {
        Projections CRSs;

        public LANSARA_Selector_dlg(Projections projections) {
            CRSs = projections;
            // This must run before initCRSs, because the combos that initCRSs fills are created
            // here.
            InitializeComponent();
            initCRSs();
        }

        private void initCRSs() {
            _sourceLANSARA.Add(CRSs);
            _targetLANSARA.Add(CRSs);
        }
         
        private void browseForSHP_button_Click(object sender, EventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            DialogResult open = openFileDialog.ShowDialog();
            if(open != DialogResult.OK) { return; }
        }

        private void OK_Click(object sender, EventArgs e) {
            var targetLANSARA = _targetLANSARA.Projection;
        }

        private void LANSARA_Selector_dlg_Load(object sender, EventArgs e) {

        }
    }
}
