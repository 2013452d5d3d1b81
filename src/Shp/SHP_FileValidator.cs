/*
 * Checks that a chosen shapefile path has its companion files and reports the first problem in a
 * fixed order: empty path, then missing .dbf, then missing .prj. Companions are found by swapping
 * the extension, so "a.shp" is checked against "a.dbf" and "a.prj" in the same folder.
 */
namespace GIS.Shp
{
    public class SHP_FileValidator
    {
        public enum Status
        {
            IsOK,
            NothingSelected,
            MissingDBF,
            MissingPRJ
        }

        string _fileName;

        public SHP_FileValidator(string fileName)
        {
            _fileName = fileName;
        }

        public Status Validate()
        {

            if (string.IsNullOrEmpty(_fileName)) return Status.NothingSelected;

            if (!hasCorrespondingDBf()) return Status.MissingDBF;

            if (!hasCorrespondingPRJ()) return Status.MissingPRJ;

            return Status.IsOK;
        }

        bool hasCorrespondingPRJ()
        {
            var prj = System.IO.Path.ChangeExtension(_fileName, "prj");
            return System.IO.File.Exists(prj);
        }

        bool hasCorrespondingDBf()
        {
            var dbf = System.IO.Path.ChangeExtension(_fileName, "dbf");
            return System.IO.File.Exists(dbf);
        }
    }
}
