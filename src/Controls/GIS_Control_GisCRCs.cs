/*
 * A user control for picking a coordinate system from a combo bound to name and projection pairs.
 * Setting a fixed projection disables the whole control, and LANSARA then returns that projection
 * whatever the combo shows. Display binds the list, and IsValidCRS marks the combo through the
 * error provider when nothing is chosen. A committed combo change, focus entry and the convert
 * button are passed on as the LANSARASelected, LANSARAEnter and TransformDrawingClicked events.
 */
using GIS.LANSARA;
using GIS.Utils;
using Library;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Projections;

namespace GIS.Controls
{
    /// <summary>
    /// Carries no data. Handlers read the new value from GisCRCs_control.LANSARA.
    /// </summary>
    public class LANSARA_Changed_EventArgs : EventArgs
    {
        public LANSARA_Changed_EventArgs()
            : base()
        {
        }
    }

    public class GisCRCs_control : UserControl
    {
        ITextProvider _txts = null;

        public Projections localizedProjections;
        GisImport_Log _log = null;

        DotSpatial.Projections.ProjectionInfo _fixedProjection;

        private BindingSource data;
        private GroupBox crs_group;
        private ComboBox Crs_combo;
        private ErrorProvider errorProvider;
        private Button Convert_btn;
        private ToolTip toolTip;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _log must be assigned before FixedProjection, because the setter writes to the log
        /// whenever the value is non-null.
        /// </summary>
        public GisCRCs_control(ITextProvider texts, Projections projections, DotSpatial.Projections.ProjectionInfo fixedProjection, ref GisImport_Log log)
        {
            _txts = texts;
            localizedProjections = projections;

            InitializeComponent();
            this.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Left = DefaultMargin.Left;
            _log = log;
            FixedProjection = fixedProjection;
            initLabels();
        }

        /// <summary>
        /// Each Display call binds a new BindingSource. Key is the name shown in the combo, and
        /// Value is the ProjectionInfo that SelectedValue returns.
        /// </summary>
        public void Display(Projections avaliableProjections)
        {
            data = new BindingSource();
            data.DataSource = avaliableProjections.ToList();
            if (FixedProjection != null)
                data.Position = avaliableProjections.Find(FixedProjection);

            Crs_combo.DataSource = data;
            Crs_combo.DisplayMember = "Key";
            Crs_combo.ValueMember = "Value";
        }

        public void Display()
        {
        }

        /// <summary>
        /// The list is bound and the default selected only when no projection is fixed or the fixed
        /// one equals the default. Otherwise the combo keeps any earlier binding and is only
        /// flagged with an error when the server's list lacks the fixed projection.
        /// </summary>
        public void Display(List<ProjectionInfo> projections, ProjectionInfo defaultProjection)
        {
            Projections avaliableP = localizedProjections.CopyOf(projections);

            if ((FixedProjection == null) || FixedProjection.Equals(defaultProjection))
            {
                Display(avaliableP);
                LANSARA = defaultProjection;
            }
            else
            { 
                if (!Projections.Contains(projections, FixedProjection))
                {
                    _log.ServerDoesntPublishDatainFixedProjection();
                    SetFixedLANSARAError();
                }
            }
        }

        private void SetFixedLANSARAError()
        {
            errorProvider.SetError(Crs_combo, _txts.get("IDS_CRS_serverHasNoFixedLANSARA_error"));
        }


        public ProjectionInfo LANSARA
        {
            get
            {
                if (FixedProjection != null)
                    return FixedProjection;
                else
                    return Crs_combo.SelectedValue as ProjectionInfo;
            }
            set
            {
                // With a fixed projection the assigned value is ignored. The item is chosen by
                // AuthorityCode and no LANSARASelected is raised. data must already be bound by
                // Display.
                if (FixedProjection!= null)
                {
                    // The loop does not stop at the first match, so when several entries share the
                    // fixed AuthorityCode, the last of them is selected.
                    List<KeyValuePair<string, ProjectionInfo>>  projs = data.List as List<KeyValuePair<string, ProjectionInfo>> ;
                    for (int i = 0; i < projs.Count; i++)
                    {
                        if (projs[i].Value.AuthorityCode == FixedProjection.AuthorityCode)
                        {
                            Crs_combo.SelectedIndex = i; 
                        }
                    }
                    return;
                }
                // Raises LANSARASelected only when an item matches. An unmatched value leaves the
                // selection unchanged and raises nothing.
                foreach (KeyValuePair<string, ProjectionInfo> item in Crs_combo.Items)
                {
                    if (item.Value.Equals(value))
                    {
                        Crs_combo.SelectedItem = item;
                        if (LANSARASelected != null)
                            LANSARASelected(Crs_combo, new LANSARA_Changed_EventArgs());

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The setter only enables or disables the control. It does not rebind or reselect the
        /// combo.
        /// </summary>
        public ProjectionInfo FixedProjection
        {
            get { return _fixedProjection; }
            set 
            {
                _fixedProjection = value;
                if (value != null)
                {
                    _log.ProjectionFixed(value);
                    Disable();
                }
                else
                {
                    Enable();
                }
            }
        }

        public void Enable()
        {
            Enabled = true;
        }

        public void Disable()
        {
            Enabled = false;
        }

        void initLabels()
        {
            crs_group.Text = _txts.get("IDS_CRSGroup_label");
            Convert_btn.Text = _txts.get("IDS_LANSARA_Transform_btn");
            toolTip.SetToolTip(Convert_btn, _txts.get("IDS_LANSARA_Transform_tooltip"));
        }

        /// <summary>
        /// Always true while a projection is fixed, because LANSARA then returns it.
        /// </summary>
        public bool IsValidCRS()
        {
            if (LANSARA == null)
            {
                SetError();
                return false;
            }

            return true;
        }

        public void SetError()
        {
            errorProvider.SetError(Crs_combo, _txts.get("IDS_CRS_selection_error"));
        }

        public event EventHandler<LANSARA_Changed_EventArgs> LANSARASelected;
        public event EventHandler<EventArgs> LANSARAEnter;
        public event EventHandler<EventArgs> TransformDrawingClicked;

        /// <summary>
        /// WinForms raises SelectionChangeCommitted only for user changes, so programmatic
        /// selections reach LANSARASelected only through the LANSARA setter. That setter passes
        /// Crs_combo as the sender, while this handler passes the control.
        /// </summary>
        private void SelectionChangeCommitted(object sender, EventArgs e)
        {
            LANSARASelected(this, new LANSARA_Changed_EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            LANSARAEnter(this, e);
        }

        private void Convert_btn_Click(object sender, EventArgs e)
        {
            TransformDrawingClicked(this, new EventArgs());
        }

        /// <summary>
        /// Looks up the combo's displayed name in localizedProjections instead of reading the bound
        /// value, so it works only when the displayed Key is a name known there.
        /// </summary>
        public ProjectionInfo SelectedProjection {  get { return localizedProjections.Get(Crs_combo.Text); } }

        /// <summary>
        /// Drops the binding. LANSARA then returns null unless a projection is fixed.
        /// </summary>
        internal void Clear()
        {
            data = null;
            Crs_combo.DataSource = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.crs_group = new GroupBox();
            this.Convert_btn = new Button();
            this.Crs_combo = new ComboBox();
            this.errorProvider = new ErrorProvider(this.components);
            this.toolTip = new ToolTip(this.components);
            this.crs_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // crs_group
            // 
            this.crs_group.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.crs_group.Controls.Add(this.Convert_btn);
            this.crs_group.Controls.Add(this.Crs_combo);
            this.crs_group.Location = new Point(0, 0);
            this.crs_group.Name = "crs_group";
            this.crs_group.Size = new Size(501, 49);
            this.crs_group.TabIndex = 10;
            this.crs_group.TabStop = false;
            this.crs_group.Text = "IDS_WFS_CRSGroup_label";
            // 
            // Convert_btn
            // 
            this.Convert_btn.Location = new Point(220, 17);
            this.Convert_btn.Name = "Convert_btn";
            this.Convert_btn.Size = new Size(83, 23);
            this.Convert_btn.TabIndex = 9;
            this.Convert_btn.Text = "_zmien";
            this.Convert_btn.UseVisualStyleBackColor = true;
            this.Convert_btn.Click += new EventHandler(this.Convert_btn_Click);
            this.Convert_btn.Visible = false;
            // 
            // Crs_combo
            // 
            this.Crs_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Crs_combo.FormattingEnabled = true;
            this.Crs_combo.Location = new Point(6, 19);
            this.Crs_combo.Name = "Crs_combo";
            this.Crs_combo.Size = new Size(189, 21);
            this.Crs_combo.TabIndex = 8;
            this.Crs_combo.SelectionChangeCommitted += new EventHandler(this.SelectionChangeCommitted);
            this.Crs_combo.Enter += new EventHandler(this.OnEnter);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // GisCRCs_control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.crs_group);
            this.Name = "GisCRCs_control";
            this.Size = new Size(501, 56);
            this.crs_group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
