/*
 * Edits a Hatch_Options object in a modal dialog. The caller assigns Options before showing the
 * form. On Load the labels and pattern list are prepared, then the current values are copied into
 * the controls. Closing with OK validates the scale text, keeps the dialog open if it does not
 * parse, and otherwise writes all four values back into the same Options object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GIS
{
    public partial class Hatch_Advanced_dlg : Form
    {
        public Hatch_Advanced_dlg()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
        }

        protected virtual void Print(object obj)
        {
            Print(obj.ToString());
        }

        protected virtual void Print(string msg)
        {
        }

        internal Hatch_Options Options { get; set; }

        private void OnLoading(object sender, EventArgs e)
        {
            // Order matters: the pattern list must be filled before loadMem selects
            // Options.Pattern in it.
            initLabels();
            initHatchesList();
            loadMem();
        }

        protected virtual void initLabels()
        {
            color_button.Text = "";
        }

        protected virtual void initHatchesList()
        {
        }

        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            // An unparsable scale sets e.Cancel, so the form stays open and Options is left
            // unchanged.
            if (!isValidInput())
            {
                e.Cancel = true;
                return;
            }
            saveMem();
        }

        private bool isValidInput()
        {
            double scale;
            return double.TryParse(scale_edit.Text, out scale);
        }

        private void loadMem()
        {
            // Options must be assigned before the form loads.
            if (Options == null)
            {
                throw new ArgumentNullException();
            }
            pattern_list.SelectedItem = Options.Pattern;
            scale_edit.Text = Convert.ToString(Options.Scale);
            color_button.BackColor = Options.color;
            // The track bar accepts only 0..100, so a transparency outside that range throws here.
            transparency_track.Value = Options.Transparency;
        }

        private void saveMem()
        {
            Options.Pattern = pattern_list.Text;
            Options.Scale = Convert.ToDouble(scale_edit.Text);
            Options.Transparency = transparency_track.Value;
            Options.color = color_button.BackColor;
        }

        private void OnClickedColor(object sender, EventArgs e)
        {
            ColorSelector picker = newColorSelector();
            var ret = picker.Select();
            if (ret != DialogResult.OK)
            {
                return;
            }
            color_button.BackColor = picker.Color();
        }

        /// <summary>
        /// Virtual so a subclass can supply a different color picker.
        /// </summary>
        protected virtual ColorSelector newColorSelector()
        {
            return new WindowsColorSelector();
        }
    }
}
