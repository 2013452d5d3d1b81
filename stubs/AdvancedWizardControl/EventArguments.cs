// Small replacement of the AdvancedWizardControl library (not served by any registry): the wizard's
// event arguments, with only what Gis_Export_dlg uses.
using System;
using AdvancedWizardControl.WizardPages;

namespace AdvancedWizardControl.EventArguments
{
    /// <summary>Raised by Next before the page changes; a handler stops the change by clearing AllowPageChange.</summary>
    public class WizardEventArgs : EventArgs
    {
        public WizardEventArgs(int currentPageIndex, int nextPageIndex)
        {
            CurrentPageIndex = currentPageIndex;
            NextPageIndex = nextPageIndex;
        }

        public int CurrentPageIndex { get; }
        public int NextPageIndex { get; }
        public bool AllowPageChange { get; set; } = true;
    }

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(AdvancedWizardPage page)
        {
            Page = page;
        }

        public AdvancedWizardPage Page { get; }
    }
}
