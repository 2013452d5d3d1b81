/*
 * Offers map libraries in a combo box bound to a name-to-folder map, showing each key and
 * returning its value as the path. Setting Libraries keeps the map, adds two localized option
 * entries when texts exist, and rebinds the list. Initialize must run first: it hooks committed
 * selections, which open the folder prompt or raise PathSelectionChanged, and PathSelected, which
 * adds the picked folder and selects it.
 */
using GIS.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GIS.Controls
{
    public partial class GisMapLibrary_FromList_control : GisMapLibrarySelector_ctrl
    {
        ILibrariesRepo _libs;
        public GisMapLibrary_FromList_control()
        {
            InitializeComponent();
        }

        void OnSelectionChanged(object sender, EventArgs e)
        {
        }
        public override ILibrariesRepo Libraries
        {
            set
            {
                _libs = value;
                if (Texts != null)
                {
                    // Both option entries map to an empty path, so choosing either makes
                    // MapLibraryPath return "".
                    _libs.Maps[Texts.get("IDS_ImportSHP_Library_Option_NoLibrary")] = "";
                    _libs.Maps[Texts.get("IDS_ImportSHP_Library_Option_Select")] = "";
                }
                DisplayLibraries();
            }
        }
        void DisplayLibraries()
        {
            // A new BindingSource is built on every call, so entries added to the map since the
            // last bind appear.
            MapsLibraries_list.DataSource = new BindingSource(_libs.Maps, null);
            MapsLibraries_list.DisplayMember = "Key";
            MapsLibraries_list.ValueMember = "Value";
        }
        public string SelectedPath
        {
            get
            {
                return MapLibraryPath;
            }
            set
            {
                MapsLibraries_list.SelectedValue = value;
            }
        }
        public override void Initialize()
        {
            MapsLibraries_list.SelectionChangeCommitted += MapsLibraries_list_SelectionChangeCommitted;
            this.PathSelected += onPathSelected;
        }

        void onPathSelected(EventArgs e)
        {
            var param = e as PathSelectedEventArgs;
            // The entry is named after the folder's last part, e.g. a path ending in \roads gets
            // the key roads.
            var key = System.IO.Path.GetFileName(param.Path);
            // A folder picked again keeps its entry; another folder of a listed name is listed
            // under its full path.
            if (_libs.Maps.ContainsKey(key) && _libs.Maps[key] != param.Path) key = param.Path;
            _libs.Maps[key] = param.Path;
            DisplayLibraries();
            SelectedPath = param.Path;
        }

        private void MapsLibraries_list_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var obj = MapsLibraries_list.SelectedItem;
            if (obj == null)
                return;
            var item = (KeyValuePair<string, string>)obj;
            // Matches on the displayed key, so this needs Texts set even when Libraries was given
            // without it.
            if (String.Compare(item.Key, Texts.get("IDS_ImportSHP_Library_Option_Select")) == 0)
            {
                AskForPath(sender, new EventArgs());
            } else
            {
                if (PathSelectionChanged != null)
                    PathSelectionChanged(new PathSelectedEventArgs(item.Value));
            }
        }

        public override string MapLibraryPath {
            get
            {
                // SelectedValue is null when nothing is selected, which is reported as "".
                var pth = MapsLibraries_list.SelectedValue;
                if (pth == null)
                    return "";
                return pth.ToString();
            }
            set
            {
                // Handlers run before the list moves, so during the event SelectedValue still
                // holds the previous path.
                if (PathSelectionChanged != null)
                    PathSelectionChanged(new PathSelectedEventArgs(value));
                MapsLibraries_list.SelectedValue = value;
            }
        }
    }
}
