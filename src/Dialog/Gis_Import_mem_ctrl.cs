/*
 * A settings panel with load and save buttons that does no file work itself: each click is
 * forwarded as an event for the hosting dialog to handle.
 */
using Library;
using System;
using System.Windows.Forms;

namespace GIS.Dialog
{
    public partial class Gis_Import_mem_ctrl : UserControl
    {
        ITextProvider _txts;

        public Gis_Import_mem_ctrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also stretches the panel horizontally, places it at the default margin and swaps the
        /// designer's placeholder labels for provider texts.
        /// </summary>
        public Gis_Import_mem_ctrl(ITextProvider texts) : this()
        {
            _txts = texts;

            Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Left = DefaultMargin.Left;
            Top = DefaultMargin.Top;

            initLabels();
        }

        void initLabels()
        {
            Import_Settings_Load_btn.Text = _txts.get("IDS_Import_Settings_Load_btn_label");
            Import_Settings_Save_btn.Text = _txts.get("IDS_Import_Settings_Save_btn_label");
            group.Text = _txts.get("IDS_Import_Settings_group");
        }

        public event EventHandler<EventArgs> Import_Mem_Load_Clicked;
        public event EventHandler<EventArgs> Import_Mem_Save_Clicked;

        private void Import_Settings_Load_btn_Click(object sender, EventArgs e)
        {
            // Raises the event with null args, so handlers must not read e; it is invoked
            // directly, so a subscriber must be attached first.
            Import_Mem_Load_Clicked.Invoke(this, null);
        }

        private void Import_Settings_Save_btn_Click(object sender, EventArgs e)
        {
            Import_Mem_Save_Clicked.Invoke(this, null);
        }
    }
}
