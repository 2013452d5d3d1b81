/*
 * A user control that pairs a caption label with a drop-down of projection names. Add fills the
 * list from a Projections collection's keys. Reading Projection looks up the shown text in that
 * collection, and setting it selects the matching name. Text is routed to the label and hidden
 * from the designer.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Projections;

namespace GIS {
    public partial class LANSARA_Combo : UserControl {
        /// <summary>
        /// Stays null until Add gets a collection; Select then lists and shows the projection's
        /// text, and Projection gives null.
        /// </summary>
        private Projections _projections = null;

        public LANSARA_Combo() {
            InitializeComponent();
        }
        internal void Add(Projections cRSs) {
            if (cRSs == null) return;
            _projections = cRSs;
            var names = _projections.Select(s => s.Key);
            foreach (var nm in names) {
                CRS_list.Items.Add(nm);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text {
            get {
                return _label.Text;
            }
            set {
                _label.Text = value;
            }
        }
        internal ProjectionInfo Projection {
            get {
                // Gives null whenever Add was never given a collection, even if Select has put a
                // name in the list.
                return _projections?.Get(CRS_list.Text);
            }
            set {
                Select(value);
            }
        }
        internal void Select(ProjectionInfo projection) {
            CRS_list.Text = "";
            if (projection == null) {
                CRS_list.SelectedText = "";
                return;
            }

            if (_projections == null) {
                // With no collection, the ToString text is appended on every call, so repeated
                // calls add repeated entries.
                CRS_list.SelectedIndex = CRS_list.Items.Add(projection.ToString());
                return;
            }
            string nm = _projections.Name(projection);
            if (nm == null) {
                nm = projection.ToString();
                // Registering the name keeps the collection and the list in step, so the
                // Projection getter can find this projection again.
                _projections.Add(nm, projection);
                CRS_list.Items.Add(nm);
            }
            CRS_list.SelectedItem = nm;
        }

        internal void SetAsList() {
            CRS_list.DropDownStyle = ComboBoxStyle.Simple;
            CRS_list.Enabled = false;
        }

        /// <summary>
        /// Any change of selection sets the background to the system button-face colour.
        /// </summary>
        private void OnSelectionChanged(object sender, EventArgs e) {
            BackColor = System.Drawing.SystemColors.ButtonFace;
        }
    }
}
