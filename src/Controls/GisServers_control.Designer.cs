namespace GIS.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class GisServers_control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.server_group = new System.Windows.Forms.GroupBox();
            this.ServersCfg_btn = new System.Windows.Forms.Button();
            this.server_adress = new System.Windows.Forms.ComboBox();
            this.serversFileWatcher = new System.IO.FileSystemWatcher();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.server_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serversFileWatcher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // server_group
            // 
            this.server_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.server_group.Controls.Add(this.ServersCfg_btn);
            this.server_group.Controls.Add(this.server_adress);
            this.server_group.Location = new System.Drawing.Point(3, 3);
            this.server_group.Name = "server_group";
            this.server_group.Size = new System.Drawing.Size(563, 44);
            this.server_group.TabIndex = 6;
            this.server_group.TabStop = false;
            this.server_group.Text = "IDS_WFS_ServerGroup_label";
            // 
            // ServersCfg_btn
            // 
            this.ServersCfg_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ServersCfg_btn.AutoSize = true;
            this.ServersCfg_btn.Location = new System.Drawing.Point(534, 15);
            this.ServersCfg_btn.Name = "ServersCfg_btn";
            this.ServersCfg_btn.Size = new System.Drawing.Size(23, 23);
            this.ServersCfg_btn.TabIndex = 4;
            this.ServersCfg_btn.Text = "=";
            this.ServersCfg_btn.UseVisualStyleBackColor = true;
            this.ServersCfg_btn.Click += new System.EventHandler(this.ServersList_Edit_OnClick);
            // 
            // server_adress
            // 
            this.server_adress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.server_adress.FormattingEnabled = true;
            this.server_adress.Location = new System.Drawing.Point(6, 15);
            this.server_adress.Name = "server_adress";
            this.server_adress.Size = new System.Drawing.Size(507, 21);
            this.server_adress.TabIndex = 0;
            this.server_adress.TextChanged += new System.EventHandler(this.OnTextChanged);
            this.server_adress.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
            // 
            // serversFileWatcher
            // 
            this.serversFileWatcher.EnableRaisingEvents = true;
            this.serversFileWatcher.NotifyFilter = ((System.IO.NotifyFilters)(System.IO.NotifyFilters.LastWrite));
            this.serversFileWatcher.SynchronizingObject = this;
            this.serversFileWatcher.Changed += new System.IO.FileSystemEventHandler(this.OnChanged);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // GisServers_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.server_group);
            this.Name = "GisServers_control";
            this.Size = new System.Drawing.Size(566, 48);
            this.server_group.ResumeLayout(false);
            this.server_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serversFileWatcher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox server_group;
        private System.Windows.Forms.Button ServersCfg_btn;
        private System.Windows.Forms.ComboBox server_adress;
        private System.IO.FileSystemWatcher serversFileWatcher;
        private System.Windows.Forms.ToolTip toolTip;
        private ErrorProvider errorProvider;
    }
}
