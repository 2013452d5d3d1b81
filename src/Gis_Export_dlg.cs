/*
 * Runs a four-page export wizard that collects which entities to export, a source and target
 * coordinate system, an output .shp path and a split-by-layers flag, and keeps them in a
 * Gis_Export_options object. The constructor builds the designer controls first, then adds the two
 * LANSARA_Combo pickers to the second page, fills labels from the text provider and then pushes
 * any saved Options into the controls. Moving forward calls one validator per page, which blocks
 * the page change on failure and tints the offending control. When the form closes, on Finish or
 * Cancel alike, the control values are written back into that same Options instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DotSpatial.Projections;
using AdvancedWizardControl.EventArguments;

namespace GIS
{
    /// <summary>
    /// Derived forms can override Layers, nothingSelected, askForEntities, selectByLayer and
    /// selectByAdvanced to supply layer names and entity choices; the base versions return fixed
    /// values or do nothing.
    /// </summary>
    public class Gis_Export_dlg : Form
    {
        #region Fields
        /// <summary>
        /// Handed to both LANSARA_Combo.Add calls; it stays null with the parameterless
        /// constructor.
        /// </summary>
        private Projections projections;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Protected fields
        /// <summary>
        /// Created in initWizard rather than InitializeComponent, so both are null until that call.
        /// </summary>
        protected LANSARA_Combo sourceLANSARA;
        protected LANSARA_Combo targetLANSARA;

        /// <summary>
        /// When null, initLabels returns at once and the designer's default texts stay.
        /// </summary>
        protected Library.ITextProvider _texts;

        // wizard components
        protected AdvancedWizardControl.Wizard.AdvancedWizard exportWizard;
        protected AdvancedWizardControl.WizardPages.AdvancedWizardPage entities_page;
        protected AdvancedWizardControl.WizardPages.AdvancedWizardPage path_page;
        protected AdvancedWizardControl.WizardPages.AdvancedWizardPage LANSARA_page;
        protected AdvancedWizardControl.WizardPages.AdvancedWizardPage advanced_page;
        protected ComboBox formats_list;
        protected Label export_type_label;
        protected TextBox fileSave_Location_edit;
        protected ComboBox layers_list;
        protected RadioButton selectOnLayer;
        protected RadioButton selectAll;
        protected Button selectEntites_btn;
        protected RadioButton selectChoose;
        protected Button fileSave_btn;
        protected SaveFileDialog fileSaveDialog;
        protected Button selectAdvanced_btn;
        protected RadioButton selectAdvanced;

        protected CheckBox splitByLayers;
        #endregion

        #region C'tor
        /// <summary>
        /// Options and _texts stay null, so initLabels and loadmem both return early.
        /// </summary>
        public Gis_Export_dlg()
        {
            projections = null;
            Options = null;
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            initWizard();
            initLabels();
            loadmem();
            _texts = null;
        }

        /// <summary>
        /// The fields are assigned before InitializeComponent because the init calls read
        /// projections, _texts, Icon and Options right after it. initWizard must come first, since
        /// the combos it creates are what initLabels and loadmem write into.
        /// </summary>
        public Gis_Export_dlg(Gis_Export_options opts,
            Projections projections,
            Library.ITextProvider texts,
            Icon ico)
        {
            this.projections = projections;
            this.Options = opts;
            this._texts = texts;
            this.Icon = ico;
            InitializeComponent();

            StartPosition = FormStartPosition.CenterParent;

            initWizard();
            initLabels();
            loadmem();
        }
        #endregion

        #region init
        protected virtual void initLabels()
        {
            if (_texts == null) return;
            Text = _texts.get("IDS_Export_Header");
            sourceLANSARA.Text = _texts.get("IDS_Export_BaseLANSARA");
            targetLANSARA.Text = _texts.get("IDS_Export_TargetLANSARA");

           
            entities_page.HeaderTitle = _texts.get("IDS_Export_EntitiesPage_Header");
            entities_page.SubTitle = _texts.get("IDS_Export_EntitiesPage_SubTitle");
            LANSARA_page.HeaderTitle = _texts.get("IDS_Export_LANSARAPage_Header");
            LANSARA_page.SubTitle = _texts.get("IDS_Export_LANSARAPage_SubTitle");
            path_page.HeaderTitle = _texts.get("IDS_Export_PathPage_Header");
            path_page.SubTitle = _texts.get("IDS_Export_PathPage_SubTitle");
            advanced_page.HeaderTitle = _texts.get("IDS_Export_AdvancedPage_Header");
            advanced_page.SubTitle = _texts.get("IDS_Export_AdvancedPage_SubTitle");
            // Found by the Name set in InitializeComponent; renaming the checkbox makes the
            // indexer return null and this line throw.
            advanced_page.Controls["splitByLayers"].Text = _texts.get("IDS_Export_SplitByLayers_Label");
            export_type_label.Text = _texts.get("IDS_Export_Type_Label");
        }

        /// <summary>
        /// An empty Path leaves the text box as it is, while both projections go to Select as they
        /// are, null included.
        /// </summary>
        void loadmem()
        {
            if (Options == null) return;
            // Checking a radio raises its CheckedChanged handler, so this also runs
            // resetValidation and enables that mode's control.
            setSelectionMode(Options.Mode);
            if (!String.IsNullOrEmpty(Options.Path))
                fileSave_Location_edit.Text = Options.Path;
            sourceLANSARA.Select(Options.CurentProjection);
            targetLANSARA.Select(Options.TargetProjection);
            splitByLayers.Checked = Options.SplitByLayers;
        }

        #region Init Wizard

        private void initWizard()
        {
            initLANSARASourceCtrl();
            initLANSARATargerCtrl();
            initExportFormats();
            initLayers();

            entities_page.HeaderImage = Icon.ToBitmap();
            LANSARA_page.HeaderImage = GIS.Properties.Resources.css_32;
            path_page.HeaderImage = Icon.ToBitmap();
            advanced_page.HeaderImage = Icon.ToBitmap();

            // The designer enables Finish, so it is turned off here; OnNext and OnPageChanged turn
            // it on only for the last page.
            exportWizard.FinishButtonEnabled = false;
        }

        void initExportFormats()
        {
            // The only entry; selecting it keeps the drop-down list from showing blank.
            formats_list.Items.Add(".shp");
            formats_list.SelectedIndex=0;
        }

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating entries. Layers is read during the
        /// base constructor, before a derived constructor body runs, so an override cannot rely on
        /// fields that body sets.
        /// </summary>
        void initLayers()
        {
            layers_list.Items.Clear();
            foreach (string s in Layers)
            {
                layers_list.Items.Add(s);
            }
        }

        /// <summary>
        /// The base version returns a new list holding one layer named "0".
        /// </summary>
        protected virtual List<string> Layers
        {
            get
            {
                List<string> l = new List<string>();
                l.Add("0");
                return l;
            }
        }

        /// <summary>
        /// The target picker sits at y 115, 35 pixels below the source at y 80, matching the
        /// 35-pixel combo height.
        /// </summary>
        void initLANSARATargerCtrl()
        {
            targetLANSARA = new LANSARA_Combo();
            targetLANSARA.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            targetLANSARA.Location = new System.Drawing.Point(0, 115);
            targetLANSARA.Size = new System.Drawing.Size(320, 35);
            targetLANSARA.Name = "LANSARA_Exported";
            targetLANSARA.Add(projections);
            // Index 1 is LANSARA_page by the order of WizardPages.Add in InitializeComponent;
            // reordering the pages moves both combos to another page.
            AdvancedWizardControl.WizardPages.AdvancedWizardPage page = exportWizard.WizardPages[1];
            page.Controls.Add(targetLANSARA);
        }

        void initLANSARASourceCtrl()
        {
            sourceLANSARA = new LANSARA_Combo();
            sourceLANSARA.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            sourceLANSARA.Location = new System.Drawing.Point(0, 80);
            sourceLANSARA.Size = new System.Drawing.Size(320, 35);
            sourceLANSARA.Name = "LANSARA_Drawing";
            sourceLANSARA.Add(projections);
            // Same page index as the target combo, so both coordinate system pickers land on
            // LANSARA_page.
            AdvancedWizardControl.WizardPages.AdvancedWizardPage page = exportWizard.WizardPages[1];
            page.Controls.Add(sourceLANSARA);
        }
        #endregion

        /// <summary>
        /// Any value outside the three enum members falls back to all.
        /// </summary>
        void setSelectionMode(Gis_Export_options.SelectionMode mode)
        {
            switch (mode)
            {
                case Gis_Export_options.SelectionMode.all:
                    selectAll.Checked = true;
                    break;
                case Gis_Export_options.SelectionMode.bylayer:
                    selectOnLayer.Checked = true;
                    break;
                case Gis_Export_options.SelectionMode.selected:
                    selectChoose.Checked = true;
                    break;
                default:
                    selectAll.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// When null, loadmem and OnClosing do nothing; otherwise OnClosing overwrites its
        /// properties in place.
        /// </summary>
        public Gis_Export_options Options { get; set; }
        #endregion

        #region Event handlers

        /// <summary>
        /// Close still raises FormClosing, so OnClosing stores the current choices even on Cancel.
        /// </summary>
        private void OnCancel(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A cancelled dialog leaves the path unchanged; a chosen file name raises TextChanged,
        /// which clears the red tint.
        /// </summary>
        private void fileSave_btn_Click(object sender, EventArgs e)
        {
            fileSaveDialog.DefaultExt = "*.shp";
            fileSaveDialog.Filter = "Shape File Files (*.shp)|*.shp";
            DialogResult dlgResult = fileSaveDialog.ShowDialog();
            if (dlgResult != DialogResult.OK)
                return;
            fileSave_Location_edit.Text = fileSaveDialog.FileName;
        }

        /// <summary>
        /// If no radio button is checked, Mode keeps the value it already had.
        /// </summary>
        void OnClosing(Object sender, FormClosingEventArgs e)
        {
            if (Options == null) return;
            Options.Path = fileSave_Location_edit.Text;
            // The advanced choice picks entities too, so it gives the selected mode.
            if (selectAll.Checked) Options.Mode = Gis_Export_options.SelectionMode.all;
            else if (selectOnLayer.Checked) Options.Mode = Gis_Export_options.SelectionMode.bylayer;
            else if (selectChoose.Checked || selectAdvanced.Checked) Options.Mode = Gis_Export_options.SelectionMode.selected;
            Options.CurentProjection = sourceLANSARA.Projection;
            Options.TargetProjection = targetLANSARA.Projection;
            Options.SplitByLayers = splitByLayers.Checked;
        }

        /// <summary>
        /// On the wizard's LastPage event, when the current page is flagged as the finish page,
        /// Finish is disabled and Next enabled again.
        /// </summary>
        private void OnLast(object sender, EventArgs e)
        {
            if (exportWizard.CurrentPageIsFinishPage)
            {
                exportWizard.FinishButtonEnabled = false;
                exportWizard.NextButtonEnabled = true;
            }
        }

        /// <summary>
        /// Page indices follow the WizardPages.Add order: 0 entities, 1 coordinate systems, 2
        /// output path, 3 advanced. A failed validator cancels the move and returns before the
        /// button toggle. For example, Next on index 2 with an empty path sets AllowPageChange
        /// false and the wizard stays put.
        /// </summary>
        private void OnNext(object sender, WizardEventArgs e)
        {
            // validate input before switching to next page
            if (e.CurrentPageIndex == 0)
            {
                if (!validateSelectEntitiesPage())
                {
                    e.AllowPageChange = false;
                    return;
                }
            }
            else if (e.CurrentPageIndex == 1)
            {
                if (!validateCRSPage())
                {
                    e.AllowPageChange = false;
                    return;
                }
            }
            else if (e.CurrentPageIndex == 2)
            {
                if (!validateOutputPage())
                {
                    e.AllowPageChange = false;
                    return;
                }
            }

            // Reaching index 3, the last page, swaps Next for Finish.
            if (e.NextPageIndex == 3)
            {
                exportWizard.FinishButtonEnabled = true;
                exportWizard.NextButtonEnabled = false;
            }
        }

        /// <summary>
        /// Runs on every page change, Back included, so Finish is enabled only while advanced_page
        /// is shown.
        /// </summary>
        private void OnPageChanged(object sender, AdvancedWizardControl.EventArguments.WizardPageChangedEventArgs e)
        {
            if (e.Page != this.advanced_page)
            {
                exportWizard.FinishButtonEnabled = false;
            }
            else
            {
                exportWizard.FinishButtonEnabled = true;
            }
        }

        /// <summary>
        /// Only the checked mode is validated; if no radio is checked at all, the method returns
        /// true.
        /// </summary>
        private bool validateSelectEntitiesPage()
        {
            // validate input
            if (selectAll.Checked)
            {
                // nothing to validate
                return true;
            }
            else if (selectOnLayer.Checked)
            {
                if (layers_list.SelectedItem == null)
                {
                    layers_list.BackColor = INVALIDINPUTCOLOR;
                    return false;
                }
            }
            else if (selectChoose.Checked)
            {
                if (nothingSelected())
                {
                    selectEntites_btn.BackColor = INVALIDINPUTCOLOR;
                    return false;
                }
            }
            else if (selectAdvanced.Checked)
            {
                if (nothingSelected())
                {
                    selectAdvanced_btn.BackColor = INVALIDINPUTCOLOR;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The base version always reports an empty selection, so the chosen and advanced modes
        /// fail validation unless a derived class overrides it.
        /// </summary>
        protected virtual bool nothingSelected()
        {
            return true;
        }

        /// <summary>
        /// Only the source picker is tested; a null target projection passes.
        /// </summary>
        private bool validateCRSPage()
        {
            if (sourceLANSARA.Projection == null)
            {
                sourceLANSARA.BackColor = INVALIDINPUTCOLOR;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only an empty string fails; the path is not checked for existence or extension.
        /// </summary>
        private bool validateOutputPage()
        {
            if (String.IsNullOrEmpty(fileSave_Location_edit.Text))
            {
                fileSave_Location_edit.BackColor = INVALIDINPUTCOLOR;
                return false;
            }
            return true;
        }

        private void OnFinish(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void selectEntites_btn_Click(object sender, EventArgs e)
        {
            askForEntities();
        }

        /// <summary>
        /// Empty hook; no entities are picked unless a derived class overrides it.
        /// </summary>
        public virtual void askForEntities()
        { }

        /// <summary>
        /// CheckedChanged fires for the radio being cleared as well as the one being set, so each
        /// handler acts only for the newly checked one. resetValidation disables every mode
        /// control, and then only the layer list is re-enabled here.
        /// </summary>
        private void SelectByLayerChanged(object sender, EventArgs e)
        {
            if (!selectOnLayer.Checked)
                return;
            resetValidation();
            layers_list.Enabled = true;
        }

        private void SelectAllChanged(object sender, EventArgs e)
        {
            if (!selectAll.Checked)
                return;
            resetValidation();
        }

        private void SelectEntitesChanged(object sender, EventArgs e)
        {
            if (!selectChoose.Checked)
                return;
            resetValidation();
            selectEntites_btn.Enabled = true;
        }

        private void SelectAdvancedChanged(object sender, EventArgs e)
        {
            if (!selectAdvanced.Checked)
                return;
            resetValidation();
            selectAdvanced_btn.Enabled = true;
        }

        /// <summary>
        /// Passes the chosen layer name to selectByLayer and clears the tint set by
        /// validateSelectEntitiesPage.
        /// </summary>
        private void OnLayerSelected(object sender, EventArgs e)
        {
            selectByLayer(layers_list.SelectedItem.ToString());
            layers_list.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Gives live feedback: the box turns red as soon as it is emptied and goes back to the
        /// window color once it has text.
        /// </summary>
        private void FileSave_Location_edit_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(fileSave_Location_edit.Text))
            {
                fileSave_Location_edit.BackColor = INVALIDINPUTCOLOR;
            }
            else
            {
                fileSave_Location_edit.BackColor = System.Drawing.SystemColors.Window;
            }
        }
        #endregion

        /// <summary>
        /// The chained assignment disables all three mode controls at once, and the colors reset
        /// undoes any validation tint.
        /// </summary>
        void resetValidation()
        {
            layers_list.Enabled   =
            selectEntites_btn.Enabled =
            selectAdvanced_btn.Enabled = false;

            layers_list.BackColor = System.Drawing.SystemColors.Window;
            selectAdvanced_btn.BackColor =
            selectEntites_btn.BackColor = System.Drawing.SystemColors.ButtonFace;
        }

        protected virtual void selectByLayer(string layer)
        {
        }

        private void selectAdvanced_btn_Click(object sender, EventArgs e)
        {
            selectByAdvanced();
        }

        protected virtual void selectByAdvanced()
        { }

        #region Private fields

        /// <summary>
        /// Static, so every dialog instance shares one tint; restoring uses system colors, not this
        /// field.
        /// </summary>
        static Color INVALIDINPUTCOLOR = Color.IndianRed;

        #endregion

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The WizardPages.Add order here fixes the page indices that OnNext and the combo setup
        /// rely on. The default texts set here stay when no text provider is given.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gis_Export_dlg));
            this.exportWizard = new AdvancedWizardControl.Wizard.AdvancedWizard();
            this.selectAdvanced_btn = new System.Windows.Forms.Button();
            this.selectAdvanced = new System.Windows.Forms.RadioButton();
            this.selectEntites_btn = new System.Windows.Forms.Button();
            this.selectChoose = new System.Windows.Forms.RadioButton();
            this.layers_list = new System.Windows.Forms.ComboBox();
            this.selectOnLayer = new System.Windows.Forms.RadioButton();
            this.selectAll = new System.Windows.Forms.RadioButton();
            this.splitByLayers = new System.Windows.Forms.CheckBox();
            this.entities_page = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
            this.LANSARA_page = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
            this.path_page = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
            this.advanced_page = new AdvancedWizardControl.WizardPages.AdvancedWizardPage();
            this.fileSave_btn = new System.Windows.Forms.Button();
            this.formats_list = new System.Windows.Forms.ComboBox();
            this.export_type_label = new System.Windows.Forms.Label();
            this.fileSave_Location_edit = new System.Windows.Forms.TextBox();
            this.fileSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.exportWizard.SuspendLayout();
            this.entities_page.SuspendLayout();
            this.path_page.SuspendLayout();
            this.advanced_page.SuspendLayout();
            this.SuspendLayout();
            // 
            // exportWizard
            // 
            this.exportWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.exportWizard.BackButtonEnabled = true;
            this.exportWizard.BackButtonText = "< Back";
            this.exportWizard.ButtonLayout = AdvancedWizardControl.Enums.ButtonLayoutKind.Default;
            this.exportWizard.ButtonsVisible = true;
            this.exportWizard.CancelButtonText = "&Cancel";
            this.exportWizard.Controls.Add(this.advanced_page);
            this.exportWizard.Controls.Add(this.path_page);
            this.exportWizard.Controls.Add(this.LANSARA_page);
            this.exportWizard.Controls.Add(this.entities_page);
            this.exportWizard.CurrentPageIsFinishPage = false;
            this.exportWizard.FinishButton = true;
            this.exportWizard.FinishButtonEnabled = true;
            this.exportWizard.FinishButtonText = "&Finish";
            this.exportWizard.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.exportWizard.HelpButton = true;
            this.exportWizard.HelpButtonText = "&Help";
            this.exportWizard.Location = new System.Drawing.Point(6, 12);
            this.exportWizard.Name = "exportWizard";
            this.exportWizard.NextButtonEnabled = false;
            this.exportWizard.NextButtonText = "&Next >";
            this.exportWizard.ProcessKeys = true;
            this.exportWizard.Size = new System.Drawing.Size(474, 261);
            this.exportWizard.TabIndex = 0;
            this.exportWizard.TouchScreen = false;
            this.exportWizard.WizardPages.Add(this.entities_page);
            this.exportWizard.WizardPages.Add(this.LANSARA_page);
            this.exportWizard.WizardPages.Add(this.path_page);
            this.exportWizard.WizardPages.Add(this.advanced_page);
            this.exportWizard.Cancel += new System.EventHandler(this.OnCancel);
            this.exportWizard.Next += new System.EventHandler<AdvancedWizardControl.EventArguments.WizardEventArgs>(this.OnNext);
            this.exportWizard.PageChanged += new System.EventHandler<AdvancedWizardControl.EventArguments.WizardPageChangedEventArgs>(this.OnPageChanged);
            this.exportWizard.Finish += new System.EventHandler(this.OnFinish);
            this.exportWizard.LastPage += new System.EventHandler(this.OnLast);
            // 
            // selectAdvanced_btn
            // 
            this.selectAdvanced_btn.Location = new System.Drawing.Point(128, 169);
            this.selectAdvanced_btn.Name = "selectAdvanced_btn";
            this.selectAdvanced_btn.Size = new System.Drawing.Size(121, 23);
            this.selectAdvanced_btn.TabIndex = 7;
            this.selectAdvanced_btn.Text = "wybierz";
            this.selectAdvanced_btn.UseVisualStyleBackColor = true;
            this.selectAdvanced_btn.Click += new System.EventHandler(this.selectAdvanced_btn_Click);
            // 
            // selectAdvanced
            // 
            this.selectAdvanced.AutoSize = true;
            this.selectAdvanced.Location = new System.Drawing.Point(6, 171);
            this.selectAdvanced.Name = "selectAdvanced";
            this.selectAdvanced.Size = new System.Drawing.Size(99, 17);
            this.selectAdvanced.TabIndex = 6;
            this.selectAdvanced.TabStop = true;
            this.selectAdvanced.Text = "zaawansowane";
            this.selectAdvanced.UseVisualStyleBackColor = true;
            this.selectAdvanced.CheckedChanged += new System.EventHandler(this.SelectAdvancedChanged);
            // 
            // selectEntites_btn
            // 
            this.selectEntites_btn.Location = new System.Drawing.Point(128, 140);
            this.selectEntites_btn.Name = "selectEntites_btn";
            this.selectEntites_btn.Size = new System.Drawing.Size(121, 23);
            this.selectEntites_btn.TabIndex = 5;
            this.selectEntites_btn.Text = "wybierz";
            this.selectEntites_btn.UseVisualStyleBackColor = true;
            this.selectEntites_btn.Click += new System.EventHandler(this.selectEntites_btn_Click);
            // 
            // selectChoose
            // 
            this.selectChoose.AutoSize = true;
            this.selectChoose.Location = new System.Drawing.Point(6, 142);
            this.selectChoose.Name = "selectChoose";
            this.selectChoose.Size = new System.Drawing.Size(65, 17);
            this.selectChoose.TabIndex = 4;
            this.selectChoose.TabStop = true;
            this.selectChoose.Text = "wybrane";
            this.selectChoose.UseVisualStyleBackColor = true;
            this.selectChoose.CheckedChanged += new System.EventHandler(this.SelectEntitesChanged);
            // 
            // layers_list
            // 
            this.layers_list.DropDownStyle = ComboBoxStyle.DropDownList;
            this.layers_list.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.layers_list.FormattingEnabled = true;
            this.layers_list.Location = new System.Drawing.Point(128, 113);
            this.layers_list.Name = "layers_list";
            this.layers_list.Size = new System.Drawing.Size(121, 21);
            this.layers_list.TabIndex = 3;
            this.layers_list.SelectedIndexChanged += new System.EventHandler(this.OnLayerSelected);
            // 
            // selectOnLayer
            // 
            this.selectOnLayer.AutoSize = true;
            this.selectOnLayer.Location = new System.Drawing.Point(6, 113);
            this.selectOnLayer.Name = "selectOnLayer";
            this.selectOnLayer.Size = new System.Drawing.Size(64, 17);
            this.selectOnLayer.TabIndex = 2;
            this.selectOnLayer.TabStop = true;
            this.selectOnLayer.Text = "warstwa";
            this.selectOnLayer.UseVisualStyleBackColor = true;
            this.selectOnLayer.CheckedChanged += new System.EventHandler(this.SelectByLayerChanged);
            // 
            // selectAll
            // 
            this.selectAll.AutoSize = true;
            this.selectAll.Location = new System.Drawing.Point(6, 87);
            this.selectAll.Name = "selectAll";
            this.selectAll.Size = new System.Drawing.Size(70, 17);
            this.selectAll.TabIndex = 1;
            this.selectAll.TabStop = true;
            this.selectAll.Text = "wszystkie";
            this.selectAll.UseVisualStyleBackColor = true;
            this.selectAll.CheckedChanged += new System.EventHandler(this.SelectAllChanged);
            // 
            // splitByLayers
            // 
            this.splitByLayers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitByLayers.Location = new System.Drawing.Point(3, 84);
            this.splitByLayers.Name = "splitByLayers";
            this.splitByLayers.Text = "rozdziel na warstwy";
            this.splitByLayers.Size = new System.Drawing.Size(311, 20);
            this.splitByLayers.TabIndex = 8;
            // 
            // entities_page
            // 
            this.entities_page.Controls.Add(this.selectAdvanced_btn);
            this.entities_page.Controls.Add(this.selectAdvanced);
            this.entities_page.Controls.Add(this.selectEntites_btn);
            this.entities_page.Controls.Add(this.selectChoose);
            this.entities_page.Controls.Add(this.layers_list);
            this.entities_page.Controls.Add(this.selectOnLayer);
            this.entities_page.Controls.Add(this.selectAll);
            this.entities_page.Dock = DockStyle.Fill;
            this.entities_page.Header = true;
            this.entities_page.HeaderBackgroundColor = System.Drawing.Color.White;
            this.entities_page.HeaderFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.entities_page.HeaderImage = ((System.Drawing.Image)(resources.GetObject("entities_page.HeaderImage")));
            this.entities_page.HeaderImageVisible = true;
            this.entities_page.HeaderTitle = "_wybierz elementy";
            this.entities_page.Location = new System.Drawing.Point(0, 0);
            this.entities_page.Name = "entities_page";
            this.entities_page.PreviousPage = 0;
            this.entities_page.Size = new System.Drawing.Size(474, 221);
            this.entities_page.SubTitle = "Your page description goes here";
            this.entities_page.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.entities_page.TabIndex = 3;
            // 
            // LANSARA_page
            // 
            this.LANSARA_page.Dock = DockStyle.Fill;
            this.LANSARA_page.Header = true;
            this.LANSARA_page.HeaderBackgroundColor = System.Drawing.Color.White;
            this.LANSARA_page.HeaderFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LANSARA_page.HeaderImage = ((System.Drawing.Image)(resources.GetObject("LANSARA_page.HeaderImage")));
            this.LANSARA_page.HeaderImageVisible = true;
            this.LANSARA_page.HeaderTitle = "Wybierz układ odniesienia";
            this.LANSARA_page.Location = new System.Drawing.Point(0, 0);
            this.LANSARA_page.Name = "LANSARA_page";
            this.LANSARA_page.PreviousPage = 0;
            this.LANSARA_page.Size = new System.Drawing.Size(474, 221);
            this.LANSARA_page.SubTitle = "Your page description goes here";
            this.LANSARA_page.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.LANSARA_page.TabIndex = 1;
            // 
            // path_page
            // 
            this.path_page.Controls.Add(this.fileSave_btn);
            this.path_page.Controls.Add(this.formats_list);
            this.path_page.Controls.Add(this.export_type_label);
            this.path_page.Controls.Add(this.fileSave_Location_edit);
            this.path_page.Dock = DockStyle.Fill;
            this.path_page.Header = true;
            this.path_page.HeaderBackgroundColor = System.Drawing.Color.White;
            this.path_page.HeaderFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.path_page.HeaderImage = ((System.Drawing.Image)(resources.GetObject("path_page.HeaderImage")));
            this.path_page.HeaderImageVisible = true;
            this.path_page.HeaderTitle = "Gdzie zapisać dane";
            this.path_page.Location = new System.Drawing.Point(0, 0);
            this.path_page.Name = "path_page";
            this.path_page.PreviousPage = 1;
            this.path_page.Size = new System.Drawing.Size(474, 221);
            this.path_page.SubTitle = "Your page description goes here";
            this.path_page.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.path_page.TabIndex = 2;
            // 
            // advanced_page
            // 
            this.advanced_page.Controls.Add(this.splitByLayers);
            this.advanced_page.Dock = DockStyle.Fill;
            this.advanced_page.Header = true;
            this.advanced_page.HeaderBackgroundColor = System.Drawing.Color.White;
            this.advanced_page.HeaderFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.advanced_page.HeaderImage = ((System.Drawing.Image)(resources.GetObject("advanced_page.HeaderImage")));
            this.advanced_page.HeaderImageVisible = true;
            this.advanced_page.HeaderTitle = "_czy rozdzielic na warstwy";
            this.advanced_page.Location = new System.Drawing.Point(0, 0);
            this.advanced_page.Name = "advanced_page";
            this.advanced_page.PreviousPage = 0;
            this.advanced_page.Size = new System.Drawing.Size(474, 221);
            this.advanced_page.SubTitle = "_opis";
            this.advanced_page.SubTitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.advanced_page.TabIndex = 3;
            // 
            // fileSave_btn
            // 
            this.fileSave_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSave_btn.Location = new System.Drawing.Point(326, 82);
            this.fileSave_btn.Name = "fileSave_btn";
            this.fileSave_btn.Size = new System.Drawing.Size(40, 23);
            this.fileSave_btn.TabIndex = 6;
            this.fileSave_btn.Text = "...";
            this.fileSave_btn.UseVisualStyleBackColor = true;
            this.fileSave_btn.Click += new System.EventHandler(this.fileSave_btn_Click);
            // 
            // formats_list
            // 
            this.formats_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formats_list.DropDownStyle = ComboBoxStyle.DropDownList;
            this.formats_list.FormattingEnabled = true;
            this.formats_list.Location = new System.Drawing.Point(415, 83);
            this.formats_list.Name = "formats_list";
            this.formats_list.Size = new System.Drawing.Size(59, 21);
            this.formats_list.TabIndex = 5;
            // 
            // export_type_label
            // 
            this.export_type_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.export_type_label.AutoSize = true;
            this.export_type_label.Location = new System.Drawing.Point(372, 86);
            this.export_type_label.Name = "export_type_label";
            this.export_type_label.Size = new System.Drawing.Size(25, 13);
            this.export_type_label.TabIndex = 4;
            this.export_type_label.Text = "Typ";
            // 
            // fileSave_Location_edit
            // 
            this.fileSave_Location_edit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSave_Location_edit.Location = new System.Drawing.Point(3, 84);
            this.fileSave_Location_edit.Name = "fileSave_Location_edit";
            this.fileSave_Location_edit.Size = new System.Drawing.Size(311, 20);
            this.fileSave_Location_edit.TabIndex = 3;
            this.fileSave_Location_edit.TextChanged += new System.EventHandler(this.FileSave_Location_edit_TextChanged);
            // 
            // Gis_Export_dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 276);
            this.Controls.Add(this.exportWizard);
            this.Name = "Gis_Export_dlg";
            this.Text = "Gis_Export_dlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.exportWizard.ResumeLayout(false);
            this.entities_page.ResumeLayout(false);
            this.entities_page.PerformLayout();
            this.path_page.ResumeLayout(false);
            this.path_page.PerformLayout();
            this.advanced_page.ResumeLayout(false);
            this.advanced_page.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
