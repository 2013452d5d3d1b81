/*
 * Base class for controls that pick a map library folder. Derived controls supply the path and the
 * library source, and AskForPath opens a folder browser at the current path. When the user
 * confirms, the chosen folder is passed as PathSelectedEventArgs to both delegate fields,
 * PathSelected first.
 */
using System;
using System.Windows.Forms;
using Library;

namespace GIS.ViewModel
{

    public class PathSelectedEventArgs : EventArgs
    {
        public string Path;

        public PathSelectedEventArgs(string path)
        {
            Path = path;
        }
    }

    public abstract class GisMapLibrarySelector_ctrl : UserControl
    {
        public delegate void LibrarySelected(EventArgs eventInfo);

        /// <summary>
        /// These are plain public delegate fields, so any holder can invoke or replace them; each
        /// call is skipped when its field is null.
        /// </summary>
        public LibrarySelected PathSelected;
        public LibrarySelected PathSelectionChanged;
        public ITextProvider Texts;

        public abstract ILibrariesRepo Libraries { set; }

        public abstract string MapLibraryPath { get; set; }

        public virtual void Initialize() { }

        protected virtual void AskForPath(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // MapLibraryPath is read before the dialog opens, so the derived getter must already
            // work at this point.
            dialog.SelectedPath = MapLibraryPath;
            DialogResult ret = dialog.ShowDialog();

            if (ret == DialogResult.OK)
            {
                PathSelected?.Invoke(new PathSelectedEventArgs(dialog.SelectedPath));
                PathSelectionChanged?.Invoke(new PathSelectedEventArgs(dialog.SelectedPath));
            }
        }
    }
}
