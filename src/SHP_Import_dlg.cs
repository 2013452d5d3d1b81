/*
 * Collects the settings for importing a shapefile and writes them into the Options object, which
 * the caller must set before the form loads. On Load the dialog fills its labels, layer names and
 * projection list, then copies the previous Options back into the controls. On close, savemem
 * copies every control into Options before the OK check, so a cancelled or rejected dialog still
 * writes its state. Choosing a file validates it, opens it with DotSpatial, fills the three
 * attribute combos from its columns and selects its projection in both projection combos.
 * Subclasses can override the protected virtual hooks to supply layers, texts, sub-dialogs and
 * printing.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Data;
using DotSpatial.Projections;
using Library;
using GIS.Controls;
using GIS.Shp;
using GIS.ViewModel;

#endregion

namespace GIS {
    public class SHP_Import_dlg : Form {
        #region Labels controls

        /// <summary>
        /// Supplies the localized strings for the new-layer item and the error messages, and is
        /// also passed to the library selector and to the missing-projection command.
        /// </summary>
        protected ITextProvider _txts;
        /// <summary>
        /// Used only when a file has no .prj, where it is passed to MissingProjectionDetected_cmd.
        /// </summary>
        private string _projectionsPath;

        #endregion

        /// <summary>
        /// Created in InitializeLayersList rather than in InitializeComponent. An override must
        /// still assign it and add it to general_group, because validation, saving and loading all
        /// read it.
        /// </summary>
        protected ComboWithNewItem layers_list;
        private OpenFileDialog openFileDialog;
        
        #region windows forms designer defined controls

        private Button browseForSHP_button;
        private TextBox shp_Localization_edit;
        private GroupBox file_group;
        private GroupBox label_group;
        private Button label_options;
        private ComboBox label_fields_list;
        private CheckBox label_check;
        private GroupBox general_group;
        private CheckBox aplyRandomColors_check;
        private ComboBox layer_fields_list;
        private CheckBox useFieldValuesForLayer_check;
        private Label layer_label;
        private GroupBox polygon_group;
        private CheckBox fillByHatch_check;
        private Button OK_button;
        private Button cancel_button;
        private Button hatch_advanced_button;
        private GroupBox LANSARA_group;
        /// <summary>
        /// Shows the projection read from the opened file. Only targetLANSARA's projection is
        /// stored in Options.
        /// </summary>
        protected LANSARA_Combo sourceLANSARA;
        protected LANSARA_Combo targetLANSARA;
        private GroupBox symbols_group;

        #endregion

        #region properties

        /// <summary>
        /// definitions
        /// </summary>
        private Projections CRCs {
            // Projection definitions passed to the constructor. initCRCs loads them into
            // targetLANSARA.
            get;
            set;
        }

        /// <summary>
        /// Read in loadMem and written in savemem without null checks, so it must be assigned
        /// before Load. Only Labeling is null-checked, and only in label_options_Click.
        /// </summary>
        public Shp.SHP_Import_options Options { get; set; }

        #endregion

        /// <summary>
        /// Created in InitializeComponent as GisMapLibrary_FromList_control and always reached
        /// through Libsctrl, which casts it with 'as'.
        /// </summary>
        private UserControl mapLibSelector_control;
        private ComboBox library_symbols_list;
        private Label library_symbols_label;
        protected FolderBrowserDialog openLibraryDialog;

        #region SHP_Import_dlg implementation

        /// <summary>
        /// InitializeComponent must run first because InitializeLayersList adds to general_group.
        /// Both must run before Libsctrl is used, since the selector control is created in
        /// InitializeComponent. PathSelected is subscribed only after the initial library path has
        /// been assigned.
        /// </summary>
        public SHP_Import_dlg(
            Projections projections,
            ITextProvider txts,
            string projectionsPath,
            ILibrariesRepo libraries
        ) {
            _txts = txts;
            _projectionsPath = projectionsPath;
            CRCs = projections;

            InitializeComponent();
            InitializeLayersList();
            StartPosition = FormStartPosition.CenterParent;

            Libsctrl.Initialize();
            Libsctrl.Texts = _txts;
            Libsctrl.Libraries = libraries;

            // Defaults to the value of the first map entry. When libraries.Maps is empty it is "",
            // which means no library is chosen.
            SelectedGisLibrary =
            libraries.Maps.Count > 0 ? libraries.Maps.First().Value : "";
            Libsctrl.PathSelected += onPathSelected;
        }

        protected virtual void InitializeLayersList() {
            layers_list = new ComboWithNewItem(_txts.get("IDS_SHP_Import_Layer_NewKey"), _txts.get("IDS_SHP_Import_Layer_NewPrompt"));
            layers_list.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            layers_list.FormattingEnabled = true;
            layers_list.Location = new System.Drawing.Point(220, 19);
            layers_list.Name = "layers_list";
            layers_list.Size = new System.Drawing.Size(193, 21);
            layers_list.TabIndex = 0;
            layers_list.TextChanged += new System.EventHandler(OnLayersTextChanged);
            this.general_group.Controls.Add(this.layers_list);
        }

        GisMapLibrarySelector_ctrl Libsctrl {
            // Null when mapLibSelector_control is not a GisMapLibrarySelector_ctrl, so every
            // caller depends on that type.
            get { return mapLibSelector_control as GisMapLibrarySelector_ctrl; }
        }

        string SelectedGisLibrary {
            // Forwards to the selector, so loadMem, savemem and onPathSelected all share one
            // value: the path held by the control.
            get { return Libsctrl.MapLibraryPath; }
            set { Libsctrl.MapLibraryPath = value; }
        }

        #region SHP_Import_dlg Handlers

        #region form handlers
        /// <summary>
        /// Labels and lists initialization! Should be the first
        /// </summary>
        void OnLoading(object sender, EventArgs e) {
            // Order matters. Labels and lists must exist before loadMem restores the saved values
            // into them, and initCRCs must fill targetLANSARA before loadMem selects a projection in
            // it.
            initLabels();
            initLayers();
            initCRCs();
            loadMem();

        }

        private void initCRCs() {
            // Only the target combo receives the definitions list. The source combo is switched to
            // list mode and is later set from the file's projection.
            targetLANSARA.Add(CRCs);
            sourceLANSARA.SetAsList();
        }

        /// <summary>
        /// Must be override in non-interactive testing
        /// </summary>
        protected virtual void initLabels() {
        }

        protected virtual void initLayers() {
        }
        
        /// <summary>
        /// Lets a subclass fill layers_list, for example from its own initLayers.
        /// </summary>
        protected virtual void setLayers(List<string> layers) {
            layers_list.SetItems(layers);
        }
        #endregion

        #region client handlers
        /// <summary>
        /// Saving internal options! Should be the last
        /// </summary>
        protected void OnClosing(object sender, FormClosingEventArgs e) {
            // Runs before validation, so Options already holds the current control values even
            // when OK is rejected or the user cancels.
            savemem();
            if(DialogResult == DialogResult.OK) {
                if(!isValidInput()) {
                    // Cancelling the close keeps the form open. Resetting DialogResult to None
                    // stops the caller from seeing OK and lets the user press OK again.
                    e.Cancel = true;
                    DialogResult = DialogResult.None;
                }
            }
        }

        /// <summary>
        /// is DialogResult valid?
        /// </summary>
        bool isValidInput() {
            // Stops at the first empty required value and paints only that control red. For
            // example, with labelling on, no label field and an empty layer name, only
            // label_fields_list turns red; the layer name is flagged on the next OK. The
            // text-change handlers below restore the normal colour.
            var red = Color.IndianRed;
            if(string.IsNullOrEmpty(shp_Localization_edit.Text)) {
                shp_Localization_edit.BackColor = red;
                return false;
            }
            if(label_check.Checked) {
                if(string.IsNullOrEmpty(label_fields_list.Text)) {
                    label_fields_list.BackColor = red;
                    return false;
                }
            }
            // Exactly one of the two layer sources is required, depending on the checkbox.
            if(useFieldValuesForLayer_check.Checked) {
                if(string.IsNullOrEmpty(layer_fields_list.Text)) {
                    layer_fields_list.BackColor = red;
                    return false;
                }
            } else {
                if(string.IsNullOrEmpty(layers_list.Text)) {
                    layers_list.BackColor = red;
                    return false;
                }
            }
            return true;
        }

        #region memory save/load handling
        void savemem() {
            // SymbolsOptions is rebuilt on each save from the current library path and the text of
            // library_symbols_list. FormatColumn gets the same text.
            Options.SelectedPath = SelectedPath;
            Options.DrawLabels = label_check.CheckState == CheckState.Checked;
            Options.FillByHatches = (fillByHatch_check.CheckState == CheckState.Checked);
            Options.Projection = targetLANSARA.Projection;
            saveLayerOptions();
            saveLabelingOptions();
            Options.FormatsPath = SelectedGisLibrary;
            Options.FormatColumn = library_symbols_list.Text;
            Options.SymbolsOptions = new SHP_Import_Symbols_Options(SelectedGisLibrary, library_symbols_list.Text, true);
        }

        internal void saveLabelingOptions() {
            // Rebuilt from the items currently in the combo, which are the columns of the last
            // opened file; the list is empty if no file was opened.
            Options.Labeling.Attributes = new List<string>();
            foreach (object item in label_fields_list.Items)
                Options.Labeling.Attributes.Add(item.ToString());
            Options.Labeling.SelectedAttribute = label_fields_list.Text;
        }

        internal void saveLayerOptions() {
            // Only the name from the combo that matches the chosen mode is stored in Layer, so
            // switching modes drops the other one.
            if(useFieldValuesForLayer_check.CheckState == CheckState.Checked) {
                Options.LayerOptions.Mode = SHP_Import_LayerOptions.LayeringMode.byField;
                Options.LayerOptions.Layer = layer_fields_list.Text;
            } else {
                Options.LayerOptions.Mode = SHP_Import_LayerOptions.LayeringMode.byLayerName;
                Options.LayerOptions.Layer = layers_list.Text;
            }
            Options.LayerOptions.RandomColors = (aplyRandomColors_check.CheckState == CheckState.Checked);
        }

        private void loadMem() {
            // Runs only after initLabels, initLayers and initCRCs have filled the lists.
            if(Options.DrawLabels) {
                label_check.CheckState = CheckState.Checked;
            } else {
                label_check.CheckState = CheckState.Unchecked;
            }
            if(Options.FillByHatches) {
                fillByHatch_check.CheckState = CheckState.Checked;
            } else {
                fillByHatch_check.CheckState = CheckState.Unchecked;
            }
            // The file is reopened before the target projection is restored. OnFileSelected sets
            // targetLANSARA to the file's own projection, and the next line then replaces it with the
            // saved choice.
            OnFileSelected(Options.SelectedPath);
            targetLANSARA.Select(Options.Projection);
            // After the file, so that a saved layer field is among the fields listed.
            load(Options.LayerOptions);

            // The saved symbol column is selected only if it is among the items that
            // OnFileSelected just filled. Otherwise the combo keeps whatever initAttributes chose.
            if (Options.SymbolsOptions.Enable) {
                SelectedGisLibrary = Options.SymbolsOptions.SymbolsPath;
                var symbolsCode = Options.SymbolsOptions.SymbolsCode;
                if (library_symbols_list.Items.Contains(symbolsCode))
                    library_symbols_list.SelectedItem = symbolsCode;
                Libsctrl.Enabled = true;
                library_symbols_list.Enabled = true;
                mapLibSelector_control.Enabled = true;
            }
            else {
                // With symbols disabled, the library path is cleared and the whole symbols section
                // is greyed out.
                SelectedGisLibrary = "";
                Libsctrl.Enabled = false;
                mapLibSelector_control.Enabled = false;

                library_symbols_list.SelectedText = "";
                library_symbols_list.Enabled = false;

            }
        }

        /// <summary>
        /// Applies saved layer options to the controls, setting the enabled state directly as well
        /// as through the checkbox. layer_fields_list can select the saved field only if the file
        /// reopened in loadMem listed it.
        /// </summary>
        private void load(SHP_Import_LayerOptions options) {
            if(options.Mode == SHP_Import_LayerOptions.LayeringMode.byField) {
                useFieldValuesForLayer_check.CheckState = CheckState.Checked;
                layers_list.Enabled = false;
                layer_fields_list.Enabled = true;
                layer_fields_list.SelectedItem = options.Layer;
            } else {
                useFieldValuesForLayer_check.CheckState = CheckState.Unchecked;
                layer_fields_list.Enabled = false;
                layers_list.Enabled = true;
                layers_list.SelectedItem = options.Layer;
            }
            if(options.RandomColors) {
                aplyRandomColors_check.CheckState = CheckState.Checked;
            } else {
                aplyRandomColors_check.CheckState = CheckState.Unchecked;
            }
        }
        #endregion

        /// <summary>
        /// Empty by default. Subclasses override it to capture the diagnostics from
        /// setControlLabel.
        /// </summary>
        protected virtual void Print(string msg) {
        }
        protected virtual void Print(object msg) {
            Print(msg.ToString());
        }

        private void browseForSHP_button_Click(object sender, EventArgs e) {
            // Cancelling the picker leaves the current file and lists untouched.
            DialogResult result = openFileDialog.ShowDialog();
            if(result != DialogResult.OK)
                return;
            string path = openFileDialog.FileName;
            var validator = new SHP_FileValidator(path);
            var status = validator.Validate();
            // The validator decides the next step. A missing .prj goes through the projection
            // command, a missing .dbf shows a message, and a status that matches no branch does
            // nothing.
            if(status == SHP_FileValidator.Status.NothingSelected)
                return;

            if(status == SHP_FileValidator.Status.IsOK)
                OnFileSelected(path);
            else
            if(status == SHP_FileValidator.Status.MissingPRJ) {
                OnMissingPRJDetected(path);
            }
            else
            if(status == SHP_FileValidator.Status.MissingDBF)
                MessageBox.Show(_txts.get("IDS_WrongSHPVersion"));
        }

        /// <summary>
        /// Gets or sets path to the selected shape file
        /// </summary>
        private string SelectedPath {
            get {
                return shp_Localization_edit.Text;
            }
            set {
                shp_Localization_edit.Text = value;
            }
        }

        /// <summary>
        /// An empty name returns before any control changes, so the attribute lists stay empty on a
        /// first run with no saved path.
        /// </summary>
        protected virtual void OnFileSelected(string fileName) {
            try {
                if(string.IsNullOrEmpty(fileName))
                    return;

                // The path is shown before the file is opened, so it remains in the box, and is
                // saved by savemem, even if opening throws.
                SelectedPath = fileName;
                Shapefile f = Shapefile.OpenFile(fileName);
                initAttributes(f.Attributes);
                // Both combos start at the file's own projection. loadMem then overrides the
                // target with the saved choice.
                sourceLANSARA.Select(f.Projection);

                targetLANSARA.Select(f.Projection);

            }
            catch (Exception e2) {
                // Any failure while opening or reading the file is reported only as a message box.
                MessageBox.Show(e2.Message);
            }
        }

        private void OnMissingPRJDetected(string shpPath) {
            var command = new MissingProjectionDetected_cmd(shpPath, _projectionsPath, _txts);
            // A false result means the missing projection was not resolved, and the file is not
            // opened.
            var result = command.Evaluate();
            if(!result)
                return;
            OnFileSelected(shpPath);
        }

        /// <summary>
        /// All three combos are cleared and refilled with the same column names in table order. For
        /// example, columns ID and NAME give ID, NAME in each. Then the saved symbol column is
        /// reselected if one of them matches it.
        /// </summary>
        private void initAttributes(AttributeTable attributes) {
            layer_fields_list.Items.Clear();
            label_fields_list.Items.Clear();
            library_symbols_list.Items.Clear();

            List<string> attrs = new List<string>();
            foreach(System.Data.DataColumn col in attributes.Columns) {
                attrs.Add(col.ColumnName);
            }
            foreach (string attr in attrs) {
                layer_fields_list.Items.Add(attr);
                label_fields_list.Items.Add(attr);
                library_symbols_list.Items.Add(attr);
            }
            var symbattr = Options.SymbolsOptions.SymbolsCode;
            if (library_symbols_list.Items.Contains(symbattr))
                library_symbols_list.SelectedItem = symbattr;
        }

        #region field for fields
        private void OnFieldsForLayeringCheckedChanged(object sender, EventArgs e) {
            // Keeps exactly one layer source enabled: the field list when the box is checked, the
            // layer name otherwise.
            layer_fields_list.Enabled = useFieldValuesForLayer_check.Checked;
            layers_list.Enabled = !useFieldValuesForLayer_check.Checked;
        }
        #endregion

        #region field for labels
        private void OnLabelingCheckedChanged(object sender, EventArgs e) {
            label_fields_list.Enabled = label_check.Checked;
        }
        #endregion

        private void OnOK(object sender, EventArgs e) {
            // A modal dialog closes on DialogResult; Close() would end it under Mono even when
            // OnClosing keeps it open.
            DialogResult = DialogResult.OK;
            if(!Modal) Close();
        }

        private void OnCancel(object sender, EventArgs e) {
            // Cancel closes directly. OnClosing still runs savemem, but its validation applies
            // only to OK.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Controls[key] returns null for an unknown name. The resulting exception is caught and
        /// printed together with the key and label instead of being thrown.
        /// </summary>
        public void setControlLabel(string key, string label) {
            try {
                Controls[key].Text = label;
            }
            catch (Exception e) {
                Print(Environment.NewLine);
                Print(e);
                Print(": " + key + " " + label);
            }
        }
        /// <summary>
        /// Looks the control up inside a named group box, for example file_group then
        /// browseForSHP_button. Controls inside groups cannot be reached with the one-key overload.
        /// </summary>
        public void setControlLabel(string group, string key, string label) {
            try {
                Controls[group].Controls[key].Text = label;
            }
            catch (Exception e) {
                Print(Environment.NewLine);
                Print(e);
                Print(": " + key + " " + label);
            }
        }

        private void label_options_Click(object sender, EventArgs e) {
            // The dialog gets the current Labeling options plus the lists of styles and
            // attachments.
            using var f = newlabelingDlg();
            f.Options = Options.Labeling;

            f.TextStyles = TextStyles;
            f.Attachements = Attachements;
            f.ShowDialog();
            
            // Only height, style and attachment are copied back, whatever button closed the
            // dialog. The attribute list and selected field keep the values set by savemem.
            var opts = f.Options;
            if (Options.Labeling == null)
                Options.Labeling = new Label_options();
            Options.Labeling.TextHeight = opts.TextHeight;
            Options.Labeling.StyleName = opts.StyleName;
            Options.Labeling.Attachment = opts.Attachment;
        }

        /// <summary>
        /// Factory hook so a subclass or test can supply its own labelling dialog.
        /// </summary>
        protected virtual SHP_Import_Labeling_dlg newlabelingDlg() {
           return new SHP_Import_Labeling_dlg();
        }

        /// <summary>
        /// Default attachment names offered to the labelling dialog. Subclasses override this with
        /// the real list.
        /// </summary>
        protected virtual List<string> Attachements {
            get {
                var rv = new List<string>();
                rv.Add("_prawo dół");
                rv.Add("_środek");
                rv.Add("_lewo dół");
                return rv;
            }
        }
        /// <summary>
        /// Default style names for the labelling dialog, likewise meant to be overridden.
        /// </summary>
        protected virtual List<string> TextStyles {
            get {
                var rv = new List<string>();
                rv.Add("test_1");
                rv.Add("test_2");
                rv.Add("test_3");
                return rv;
            }
        }

        private void OnLabelListSelChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// This and the next three handlers only restore the normal background once the control has
        /// text. Only isValidInput paints a control red.
        /// </summary>
        private void OnFilePathTextChanged(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(shp_Localization_edit.Text)) return;
            shp_Localization_edit.BackColor = SystemColors.Window;
        }

        private void OnLayerLabelChanged(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(label_fields_list.Text)) return;
            label_fields_list.BackColor = SystemColors.Window;
        }
        private void OnLayerFieldChanged(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(layer_fields_list.Text))
                return;
            layer_fields_list.BackColor = SystemColors.Window; 
        }

        private void OnLayersTextChanged(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(layers_list.Text))
                return;
            layers_list.BackColor = SystemColors.Window;
        }
        private void hatch_advanced_button_Click(object sender, EventArgs e) {
            using var f = newHatchOptionsSelector();
            f.Options = Options.Hatching;

            DialogResult rc = f.ShowDialog();

            // Options.Hatching is replaced only when the hatch dialog returns OK.
            if (rc != DialogResult.OK) return;
            Options.Hatching = f.Options;

        }

        /// <summary>
        /// Factory hook so a subclass or test can supply its own hatch dialog.
        /// </summary>
        protected virtual Hatch_Advanced_dlg newHatchOptionsSelector() {
            return new Hatch_Advanced_dlg();
        }
        

        #region importer separated handler

        /// <summary>
        /// Expects PathSelectedEventArgs; any other argument type makes e2 null. Choosing a library
        /// turns the symbols section on and sets the Enable flag.
        /// </summary>
        private void onPathSelected(EventArgs e) {
            var e2 = e as PathSelectedEventArgs;
            SelectedGisLibrary = e2.Path;
            Libsctrl.Enabled = true;
            library_symbols_list.Enabled = true;
            Options.SymbolsOptions.Enable = true;
        }

        #endregion

        #region for tests
        void printSelectedPath(EventArgs e) {
        }
        #endregion
        #endregion

        #endregion

        #endregion
        #region IContainer Components & Dispose - disposes the components used by the form.

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases components only on an explicit Dispose, not when called from a finalizer.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.browseForSHP_button = new System.Windows.Forms.Button();
            this.shp_Localization_edit = new System.Windows.Forms.TextBox();
            this.file_group = new System.Windows.Forms.GroupBox();
            this.label_group = new System.Windows.Forms.GroupBox();
            this.label_options = new System.Windows.Forms.Button();
            this.label_fields_list = new System.Windows.Forms.ComboBox();
            this.label_check = new System.Windows.Forms.CheckBox();
            this.general_group = new System.Windows.Forms.GroupBox();
            this.aplyRandomColors_check = new System.Windows.Forms.CheckBox();
            this.layer_fields_list = new System.Windows.Forms.ComboBox();
            this.useFieldValuesForLayer_check = new System.Windows.Forms.CheckBox();
            this.layer_label = new System.Windows.Forms.Label();
            this.polygon_group = new System.Windows.Forms.GroupBox();
            this.hatch_advanced_button = new System.Windows.Forms.Button();
            this.fillByHatch_check = new System.Windows.Forms.CheckBox();
            this.OK_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.LANSARA_group = new System.Windows.Forms.GroupBox();
            this.symbols_group = new System.Windows.Forms.GroupBox();
            this.library_symbols_list = new System.Windows.Forms.ComboBox();
            this.library_symbols_label = new System.Windows.Forms.Label();
            this.openLibraryDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.mapLibSelector_control = new Controls.GisMapLibrary_FromList_control();
            sourceLANSARA = new LANSARA_Combo();
            targetLANSARA = new LANSARA_Combo();
            this.file_group.SuspendLayout();
            this.label_group.SuspendLayout();
            this.general_group.SuspendLayout();
            this.polygon_group.SuspendLayout();
            this.LANSARA_group.SuspendLayout();
            this.symbols_group.SuspendLayout();
            this.SuspendLayout();
            // openFileDialog
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.Filter = "ShapeFile (SHP)|*.shp";
            // browseForSHP_button
            this.browseForSHP_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseForSHP_button.Location = new System.Drawing.Point(383, 17);
            this.browseForSHP_button.Name = "browseForSHP_button";
            this.browseForSHP_button.Size = new System.Drawing.Size(30, 23);
            this.browseForSHP_button.TabIndex = 1;
            this.browseForSHP_button.Text = "...";
            this.browseForSHP_button.UseVisualStyleBackColor = true;
            this.browseForSHP_button.Click += new System.EventHandler(this.browseForSHP_button_Click);
            // shp_Localization_edit
            this.shp_Localization_edit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                        System.Windows.Forms.AnchorStyles.Right)));
            this.shp_Localization_edit.Location = new System.Drawing.Point(6, 19);
            this.shp_Localization_edit.Name = "shp_Localization_edit";
            this.shp_Localization_edit.Size = new System.Drawing.Size(371, 20);
            this.shp_Localization_edit.TabIndex = 0;
            this.shp_Localization_edit.TextChanged += new System.EventHandler(this.OnFilePathTextChanged);
            // file_group
            this.file_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.file_group.Controls.Add(this.shp_Localization_edit);
            this.file_group.Controls.Add(this.browseForSHP_button);
            this.file_group.Location = new System.Drawing.Point(4, 12);
            this.file_group.Name = "file_group";
            this.file_group.Size = new System.Drawing.Size(421, 53);
            this.file_group.TabIndex = 1;
            this.file_group.TabStop = false;
            this.file_group.Text = "file_group";
            // label_group
            this.label_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_group.Controls.Add(this.label_options);
            this.label_group.Controls.Add(this.label_fields_list);
            this.label_group.Controls.Add(this.label_check);
            this.label_group.Location = new System.Drawing.Point(4, 245);
            this.label_group.Name = "label_group";
            this.label_group.Size = new System.Drawing.Size(421, 51);
            this.label_group.TabIndex = 2;
            this.label_group.TabStop = false;
            this.label_group.Text = "label_group";
            // label_options
            this.label_options.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_options.Location = new System.Drawing.Point(340, 15);
            this.label_options.Name = "label_options";
            this.label_options.Size = new System.Drawing.Size(75, 23);
            this.label_options.TabIndex = 2;
            this.label_options.Text = "label_options";
            this.label_options.UseVisualStyleBackColor = true;
            this.label_options.Click += new System.EventHandler(this.label_options_Click);
            // label_fields_list
            this.label_fields_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_fields_list.DropDownStyle = ComboBoxStyle.DropDownList;
            this.label_fields_list.FlatStyle = FlatStyle.Popup;
            this.label_fields_list.FormattingEnabled = true;
            this.label_fields_list.Location = new System.Drawing.Point(130, 17);
            this.label_fields_list.Name = "label_fields_list";
            this.label_fields_list.Size = new System.Drawing.Size(197, 21);
            this.label_fields_list.TabIndex = 1;
            this.label_fields_list.SelectedIndexChanged += new System.EventHandler(this.OnLayerLabelChanged);
            this.label_fields_list.SelectedValueChanged += new System.EventHandler(this.OnLabelListSelChanged);
            // label_check
            this.label_check.AutoSize = true;
            this.label_check.Location = new System.Drawing.Point(6, 19);
            this.label_check.Name = "label_check";
            this.label_check.Size = new System.Drawing.Size(84, 17);
            this.label_check.TabIndex = 0;
            this.label_check.Text = "label_check";
            this.label_check.UseVisualStyleBackColor = true;
            this.label_check.CheckedChanged += new System.EventHandler(this.OnLabelingCheckedChanged);
            // general_group
            this.general_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.general_group.Controls.Add(this.aplyRandomColors_check);
            this.general_group.Controls.Add(this.layer_fields_list);
            this.general_group.Controls.Add(this.useFieldValuesForLayer_check);
            this.general_group.Controls.Add(this.layer_label);
            this.general_group.Location = new System.Drawing.Point(4, 344);
            this.general_group.Name = "general_group";
            this.general_group.Size = new System.Drawing.Size(421, 96);
            this.general_group.TabIndex = 5;
            this.general_group.TabStop = false;
            this.general_group.Text = "general_group";
            // aplyRandomColors_check
            this.aplyRandomColors_check.AutoSize = true;
            this.aplyRandomColors_check.Location = new System.Drawing.Point(6, 75);
            this.aplyRandomColors_check.Name = "aplyRandomColors_check";
            this.aplyRandomColors_check.Size = new System.Drawing.Size(150, 17);
            this.aplyRandomColors_check.TabIndex = 3;
            this.aplyRandomColors_check.Text = "aplyRandomColors_check";
            this.aplyRandomColors_check.UseVisualStyleBackColor = true;
            // layer_fields_list
            this.layer_fields_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layer_fields_list.DropDownStyle = ComboBoxStyle.DropDownList;
            this.layer_fields_list.FlatStyle = FlatStyle.Popup;
            this.layer_fields_list.FormattingEnabled = true;
            this.layer_fields_list.Location = new System.Drawing.Point(220, 48);
            this.layer_fields_list.Name = "layer_fields_list";
            this.layer_fields_list.Size = new System.Drawing.Size(193, 21);
            this.layer_fields_list.TabIndex = 2;
            this.layer_fields_list.SelectedIndexChanged += new System.EventHandler(this.OnLayerFieldChanged);
            // useFieldValuesForLayer_check
            this.useFieldValuesForLayer_check.AutoSize = true;
            this.useFieldValuesForLayer_check.Location = new System.Drawing.Point(6, 52);
            this.useFieldValuesForLayer_check.Name = "useFieldValuesForLayer_check";
            this.useFieldValuesForLayer_check.Size = new System.Drawing.Size(174, 17);
            this.useFieldValuesForLayer_check.TabIndex = 1;
            this.useFieldValuesForLayer_check.Text = "useFieldValuesForLayer_check";
            this.useFieldValuesForLayer_check.UseVisualStyleBackColor = true;
            this.useFieldValuesForLayer_check.CheckedChanged += new System.EventHandler(this.OnFieldsForLayeringCheckedChanged);
            // layer_label
            this.layer_label.AutoSize = true;
            this.layer_label.Location = new System.Drawing.Point(6, 22);
            this.layer_label.Name = "layer_label";
            this.layer_label.Size = new System.Drawing.Size(57, 13);
            this.layer_label.TabIndex = 1;
            this.layer_label.Text = "layer_label";
            // polygon_group
            this.polygon_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.polygon_group.Controls.Add(this.hatch_advanced_button);
            this.polygon_group.Controls.Add(this.fillByHatch_check);
            this.polygon_group.Location = new System.Drawing.Point(4, 300);
            this.polygon_group.Name = "polygon_group";
            this.polygon_group.Size = new System.Drawing.Size(421, 43);
            this.polygon_group.TabIndex = 4;
            this.polygon_group.TabStop = false;
            this.polygon_group.Text = "polygon_group";
            // hatch_advanced_button
            this.hatch_advanced_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hatch_advanced_button.Location = new System.Drawing.Point(340, 13);
            this.hatch_advanced_button.Name = "hatch_advanced_button";
            this.hatch_advanced_button.Size = new System.Drawing.Size(75, 23);
            this.hatch_advanced_button.TabIndex = 3;
            this.hatch_advanced_button.Text = "hatch_advanced_button";
            this.hatch_advanced_button.UseVisualStyleBackColor = true;
            this.hatch_advanced_button.Click += new System.EventHandler(this.hatch_advanced_button_Click);
            // fillByHatch_check
            this.fillByHatch_check.AutoSize = true;
            this.fillByHatch_check.Location = new System.Drawing.Point(6, 19);
            this.fillByHatch_check.Name = "fillByHatch_check";
            this.fillByHatch_check.Size = new System.Drawing.Size(112, 17);
            this.fillByHatch_check.TabIndex = 0;
            this.fillByHatch_check.Text = "fillByHatch_check";
            this.fillByHatch_check.UseVisualStyleBackColor = true;
            // OK_button
            this.OK_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OK_button.DialogResult = DialogResult.OK;
            this.OK_button.Location = new System.Drawing.Point(4, 449);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new System.Drawing.Size(75, 23);
            this.OK_button.TabIndex = 7;
            this.OK_button.Text = "OK_button";
            this.OK_button.UseVisualStyleBackColor = true;
            this.OK_button.Click += new System.EventHandler(this.OnOK);
            // cancel_button
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(350, 449);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 6;
            this.cancel_button.Text = "cancel_button";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.OnCancel);
            // LANSARA_group
            this.LANSARA_group.Controls.Add(this.targetLANSARA);
            this.LANSARA_group.Controls.Add(this.sourceLANSARA);
            this.LANSARA_group.Location = new System.Drawing.Point(4, 71);
            this.LANSARA_group.Name = "LANSARA_group";
            this.LANSARA_group.Size = new System.Drawing.Size(421, 88);
            this.LANSARA_group.TabIndex = 8;
            this.LANSARA_group.TabStop = false;
            this.LANSARA_group.Text = "układy";
            // symbols_group
            this.symbols_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.symbols_group.Controls.Add(this.library_symbols_list);
            this.symbols_group.Controls.Add(this.library_symbols_label);
            this.symbols_group.Controls.Add(this.mapLibSelector_control);
            this.symbols_group.Location = new System.Drawing.Point(5, 163);
            this.symbols_group.Name = "symbols_group";
            this.symbols_group.Size = new System.Drawing.Size(421, 77);
            this.symbols_group.TabIndex = 3;
            this.symbols_group.TabStop = false;
            this.symbols_group.Text = "groupBox1";
            // library_symbols_list
            this.library_symbols_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
            this.library_symbols_list.DropDownStyle = ComboBoxStyle.DropDown;
            this.library_symbols_list.FlatStyle = FlatStyle.Popup;
            this.library_symbols_list.FormattingEnabled = true;
            this.library_symbols_list.Location = new System.Drawing.Point(250, 47);
            this.library_symbols_list.Name = "library_symbols_list";
            this.library_symbols_list.Size = new System.Drawing.Size(162, 21);
            this.library_symbols_list.TabIndex = 3;
            // library_symbols_label
            this.library_symbols_label.AutoSize = true;
            this.library_symbols_label.Location = new System.Drawing.Point(6, 51);
            this.library_symbols_label.Name = "library_symbols_label";
            this.library_symbols_label.Size = new System.Drawing.Size(157, 27);
            this.library_symbols_label.Text = "library_symbols_label";
            // openLibraryDialog
            this.openLibraryDialog.Description = "openFileDialog1";
            // mapLibSelector_control
            this.mapLibSelector_control.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
            this.mapLibSelector_control.Location = new System.Drawing.Point(3, 19);
            this.mapLibSelector_control.Name = "GisMapLibrarySelector";
            this.mapLibSelector_control.Size = new System.Drawing.Size(412, 24);
            this.mapLibSelector_control.TabIndex = 4;
            // targetLANSARA
            this.targetLANSARA.Location = new System.Drawing.Point(6, 48);
            this.targetLANSARA.Name = "targetLANSARA";
            this.targetLANSARA.Size = new System.Drawing.Size(407, 36);
            this.targetLANSARA.TabIndex = 1;
            // sourceLANSARA
            this.sourceLANSARA.Location = new System.Drawing.Point(6, 19);
            this.sourceLANSARA.Name = "sourceLANSARA";
            this.sourceLANSARA.Size = new System.Drawing.Size(405, 36);
            this.sourceLANSARA.TabIndex = 0;
            // SHP_Import_dlg
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 484);
            this.Controls.Add(this.symbols_group);
            this.Controls.Add(this.LANSARA_group);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.OK_button);
            this.Controls.Add(this.polygon_group);
            this.Controls.Add(this.general_group);
            this.Controls.Add(this.label_group);
            this.Controls.Add(this.file_group);
            this.Name = "SHP_Import_dlg";
            this.Text = "SHP_Import_dlg";
            this.FormClosing += this.OnClosing;
            this.Load += this.OnLoading;
            this.file_group.ResumeLayout(false);
            this.file_group.PerformLayout();
            this.label_group.ResumeLayout(false);
            this.label_group.PerformLayout();
            this.general_group.ResumeLayout(false);
            this.general_group.PerformLayout();
            this.polygon_group.ResumeLayout(false);
            this.polygon_group.PerformLayout();
            this.LANSARA_group.ResumeLayout(false);
            this.LANSARA_group.PerformLayout();
            this.symbols_group.ResumeLayout(false);
            this.symbols_group.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
