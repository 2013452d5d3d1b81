// Small replacement of the AdvancedWizardControl library (not served by any registry): the wizard control
// and its button layout kind, with only what Gis_Export_dlg uses.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AdvancedWizardControl.Enums;
using AdvancedWizardControl.EventArguments;
using AdvancedWizardControl.WizardPages;

namespace AdvancedWizardControl.Enums
{
    public enum ButtonLayoutKind
    {
        Default
    }
}

namespace AdvancedWizardControl.Wizard
{
    /// <summary>
    /// Shows its WizardPages one at a time, in order, above a row of Help, Back, Next, Finish and Cancel buttons.
    /// </summary>
    public class AdvancedWizard : Panel
    {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        readonly Button back = new Button(), next = new Button(), finish = new Button(), cancel = new Button(), help = new Button();
        bool finishButton = true, helpButton = true, buttonsVisible = true;
        int current = -1;

        public AdvancedWizard()
        {
            back.Name = "backButton";
            next.Name = "nextButton";
            finish.Name = "finishButton";
            cancel.Name = "cancelButton";
            help.Name = "helpButton";
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 40;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.AddRange(new Control[] { cancel, finish, next, back, help });
            Controls.Add(buttons);
            back.Click += (s, e) => ShowPage(WizardPages[current].PreviousPage);
            next.Click += OnNextClick;
            finish.Click += (s, e) => Finish?.Invoke(this, EventArgs.Empty);
            cancel.Click += (s, e) => Cancel?.Invoke(this, EventArgs.Empty);
        }

        public List<AdvancedWizardPage> WizardPages { get; } = new List<AdvancedWizardPage>();

        public event EventHandler<WizardEventArgs> Next;
        public event EventHandler<WizardPageChangedEventArgs> PageChanged;
        public event EventHandler Finish;
        public event EventHandler Cancel;
        public event EventHandler LastPage;

        public string BackButtonText { get { return back.Text; } set { back.Text = value; } }
        public string NextButtonText { get { return next.Text; } set { next.Text = value; } }
        public string FinishButtonText { get { return finish.Text; } set { finish.Text = value; } }
        public string CancelButtonText { get { return cancel.Text; } set { cancel.Text = value; } }
        public string HelpButtonText { get { return help.Text; } set { help.Text = value; } }
        public bool BackButtonEnabled { get { return back.Enabled; } set { back.Enabled = value; } }
        public bool NextButtonEnabled { get { return next.Enabled; } set { next.Enabled = value; } }
        public bool FinishButtonEnabled { get { return finish.Enabled; } set { finish.Enabled = value; } }
        public bool FinishButton { get { return finishButton; } set { finishButton = finish.Visible = value; } }
        public bool HelpButton { get { return helpButton; } set { helpButton = help.Visible = value; } }
        public bool ButtonsVisible { get { return buttonsVisible; } set { buttonsVisible = buttons.Visible = value; } }
        public ButtonLayoutKind ButtonLayout { get; set; }
        public bool CurrentPageIsFinishPage { get; set; }
        public bool ProcessKeys { get; set; }
        public bool TouchScreen { get; set; }

        public FlatStyle FlatStyle
        {
            get { return next.FlatStyle; }
            set { foreach (Button b in buttons.Controls) b.FlatStyle = value; }
        }

        // Pages are docked Fill, so the button row must stay last in Controls to be docked first.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            buttons.SendToBack();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (current < 0 && WizardPages.Count > 0)
                ShowPage(0);
        }

        void OnNextClick(object sender, EventArgs e)
        {
            WizardEventArgs args = new WizardEventArgs(current, current + 1);
            Next?.Invoke(this, args);
            if (!args.AllowPageChange)
                return;
            WizardPages[args.NextPageIndex].PreviousPage = current;
            ShowPage(args.NextPageIndex);
        }

        void ShowPage(int index)
        {
            current = index;
            for (int i = 0; i < WizardPages.Count; i++)
                WizardPages[i].Visible = i == index;
            back.Enabled = index > 0;
            next.Enabled = index < WizardPages.Count - 1;
            PageChanged?.Invoke(this, new WizardPageChangedEventArgs(WizardPages[index]));
            if (index == WizardPages.Count - 1)
                LastPage?.Invoke(this, EventArgs.Empty);
        }
    }
}
