/*
 * A combo box whose last entry is always a label item. Choosing that item opens an input box, and
 * a non-empty answer is inserted just before the label. The answer is then passed to the
 * NewItemNameSelected delegate, which the constructor points at onNewItemSelected so that the new
 * name becomes the selection. SetItems rebuilds the list and appends the label again, so the label
 * stays last.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Library;

namespace GIS.Controls
{
    public class ComboWithNewItem : ComboBox
    {
        public delegate void ItemSelected(ComboItemCreatedEventArgs eventInfo);

        private string NewItemLabel;
        private string NewItemPrompt;
        /// <summary>
        /// A public delegate field rather than an event, so a caller that assigns to it with =
        /// replaces the onNewItemSelected handler that the constructor adds.
        /// </summary>
        public ItemSelected NewItemNameSelected;

        public ComboWithNewItem(string newItemLabel, string newItemPrompt)
        {
            NewItemLabel = newItemLabel;
            NewItemPrompt = newItemPrompt;

            AddInsertNewItem();
            this.SelectedValueChanged += onSelectedValueChanged;
            this.NewItemNameSelected += onNewItemSelected;
        }

        private void onSelectedValueChanged(object sender, System.EventArgs e)
        {
            // SelectedItem is null when nothing is selected, for example right after Items.Clear
            // in SetItems.
            if (SelectedItem != null && SelectedItem.ToString() == NewItemLabel)
                askForLayerName();
        }

        protected void askForLayerName()
        {
            string newItemName = Microsoft.VisualBasic.Interaction.InputBox(NewItemPrompt, NewItemLabel);

            if (string.IsNullOrEmpty(newItemName))
                return;

            // Inserting at Count - 1 keeps the label last, so [A, label] becomes [A, new, label].
            this.Items.Insert(this.Items.Count - 1, newItemName);

            if (this.NewItemNameSelected != null)
                this.NewItemNameSelected(new ComboItemCreatedEventArgs(newItemName));
        }

        private void AddInsertNewItem()
        {
            this.Items.Add(NewItemLabel);
        }

        public void SetItems(List<string> items)
        {
            Items.Clear();

            foreach (var item in items)
                this.Items.Add(item);

            AddInsertNewItem();
        }

        private void onNewItemSelected(ComboItemCreatedEventArgs eventInfo)
        {
            this.SelectedItem = eventInfo.Name;
            // Mono keeps the selected index on the insert, so the box would keep the label's text.
            this.Text = eventInfo.Name;
        }
    }

    public class ComboItemCreatedEventArgs : System.EventArgs
    {
        public string Name;
        public ComboItemCreatedEventArgs(string name)
        {
            Name = name;
        }
    }



}
