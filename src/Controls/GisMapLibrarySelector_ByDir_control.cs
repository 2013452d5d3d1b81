/*
 * Shows one map library folder in a text box beside a browse button; the path is simply the box's
 * text, seeded from the library map.
 */
using System.Linq;
using System.Windows.Forms;

using GIS.ViewModel;

namespace GIS.Controls
{
    public partial class GisMapLibrarySelector_ByDir_control : GisMapLibrarySelector_ctrl
    {
        public GisMapLibrarySelector_ByDir_control()
        {
            InitializeComponent();
        }

        public override ILibrariesRepo Libraries
        {
            set
            {
                // An empty map clears the box; otherwise only the first entry's value is used.
                MapLibraryPath = value.Maps.Count > 0 ?  value.Maps.First().Value : "";
            }
        }
        public override void Initialize()
        {
            browseFroLibrary_btn.Click += AskForPath;
        }

        public override string MapLibraryPath {
            get
            {
                return LibraryLocation_edit.Text;
            }
            set
            {
                LibraryLocation_edit.Text = value;
            }
        }
    }
}
