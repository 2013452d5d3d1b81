using System.Windows.Forms;

namespace Library.Dialog
{
    /// <summary>
    /// Base of the maker's dialogs: keeps the text provider and fills the labels in Initialize.
    /// </summary>
    public class SzansaForm : Form
    {
        protected ITextProvider _txts;

        public SzansaForm(ITextProvider texts)
        {
            _txts = texts;
        }

        /// <summary>
        /// Called by the derived form once its controls exist.
        /// </summary>
        protected void Initialize()
        {
            InitLabels();
        }

        protected virtual void InitLabels()
        {
        }
    }
}
