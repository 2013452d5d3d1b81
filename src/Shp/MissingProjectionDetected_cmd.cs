/*
 * Handles a shapefile that has no projection file. Evaluate shows a file dialog that starts in the
 * projections folder; if the user picks a file, it is copied next to the shapefile, under the
 * shapefile's base name with a .prj extension. Evaluate returns false when the dialog is cancelled
 * and true after the copy.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Library;


namespace GIS.Shp
{
    class MissingProjectionDetected_cmd
    {
        private string _shppath;
        private string _projectionsPath;
        private ITextProvider _txts;

        public MissingProjectionDetected_cmd(string shppath, string projectionsPath, ITextProvider txts)
        {
            _shppath = shppath;
            _projectionsPath = projectionsPath;
            _txts = txts;
        }

        public bool Evaluate()
        {
            string path = AskForProjection();
            if (String.IsNullOrEmpty(path)) return false;

            MissingProjectionSelected(path);
            return true;
        }

        private  string AskForProjection()
        {
            using OpenFileDialog dialog = new OpenFileDialog();
            dialog.AddExtension = true;
            dialog.CheckFileExists = true;
            dialog.InitialDirectory = _projectionsPath;
            dialog.Title = _txts.get("IDS_Export_LANSARAPage_Header");
            dialog.DefaultExt = "prj";
            dialog.Multiselect = false;
            DialogResult ret = dialog.ShowDialog();

            // An empty string signals cancellation, which Evaluate turns into false without
            // copying.
            if (ret != DialogResult.OK) return "";
            return dialog.FileName;
        }

        private void MissingProjectionSelected(string prjpath)
        {
            string shpdir = Path.GetDirectoryName(_shppath);
            // Always a .prj, whatever the chosen file's extension, e.g. "C:\d\roads.shp" and
            // "x.txt" give "C:\d\roads.prj".
            string copyTo = shpdir +Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(_shppath) + ".prj";
            // File.Copy without the overwrite flag throws an IOException if that .prj already
            // exists, and the exception passes out of Evaluate.
            File.Copy(prjpath, copyTo);
        }
    }
}
