/*
 * Modal dialog that edits label settings through an embedded labeling control. On load, the
 * caller's Options object is handed to the control; on an OK close, the control's values are
 * copied field by field back into that same object. Callers must set Options before showing the
 * form, and may set TextStyles and Attachements, whose setters pass straight through to the
 * control. Any close other than OK leaves Options as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GIS
{

    /// <summary>
    /// show label dialog when importing files
    /// </summary>
    public class SHP_Import_Labeling_dlg : Form
    {
        public SHP_Import_Labeling_dlg()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
        }

        internal Label_options Options { get; set; }

        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK result commits; Cancel or any other result returns before anything is
            // copied.
            if (DialogResult != DialogResult.OK)
                return;

            // Values are written into the existing Options instance rather than replacing it, so a
            // caller holding that reference sees the edits; Options must be non-null here, or the
            // first assignment throws.
            Label_options options = _labeling_ctrl.Options;
            Options.TextHeight = options.TextHeight;
            Options.Attachment = options.Attachment;
            Options.StyleName = options.StyleName;
            Options.Linear = options.Linear;
            Options.Wipeout = options.Wipeout;
            Options.JoinAsMText = options.JoinAsMText;
        }

        private void OnLoading(object sender, EventArgs e)
        {
            // initLabels runs first so an override can prepare the control before loadMem pushes
            // Options into it.
            initLabels();
            loadMem();
        }

  
        private void loadMem()
        {
            _labeling_ctrl.Options = Options;
        }

        public virtual List<string> TextStyles
        {
            set 
                    {
                _labeling_ctrl.TextStyles = value;
            }
        }

        public List<string> Attachements
        {
            set { _labeling_ctrl.Attachements = value; }
        }

  

        /// <summary>
        /// Empty hook that runs on load before Options are applied; subclasses override it to
        /// prepare the labeling control.
        /// </summary>
        public virtual void initLabels()
        {

        }

     
        #region #### windows ####
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected Labeling_options_ctrl _labeling_ctrl;
        protected Button OK_btn;
        protected Button cancel_btn;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OK_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            _labeling_ctrl = new Labeling_options_ctrl();
            this.SuspendLayout();
            // 
            // OK_btn
            // 
            this.OK_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OK_btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_btn.Location = new System.Drawing.Point(12, 230);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(75, 23);
            this.OK_btn.TabIndex = 1;
            this.OK_btn.Text = "_IDC_OK";
            this.OK_btn.UseVisualStyleBackColor = true;
            // 
            // cancel_btn
            // 
            this.cancel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_btn.Location = new System.Drawing.Point(410, 230);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.cancel_btn.TabIndex = 2;
            this.cancel_btn.Text = "_IDC_Cancel";
            this.cancel_btn.UseVisualStyleBackColor = true;
            // 
            // labeling_ctrl
            // 
            _labeling_ctrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            _labeling_ctrl.Location = new System.Drawing.Point(0, 0);
            _labeling_ctrl.Name = "_labeling_ctrl";
            _labeling_ctrl.Size = new System.Drawing.Size(485, 224);
            _labeling_ctrl.TabIndex = 0;
            // 
            // SHP_Import_Labeling_dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 263);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(_labeling_ctrl);
            this.Name = "SHP_Import_Labeling_dlg";
            this.Text = "SHP_Import_Labeling_dlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.Load += new System.EventHandler(this.OnLoading);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
