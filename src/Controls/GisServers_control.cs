/*
 * A Windows Forms control for choosing or typing a GIS server address from a list of server names
 * held by a shared repository. SetServers stores the repository, fills the combo box and, if its
 * file exists, watches that file so edits made through the "=" button reload the list. Each text
 * change logs the address, checks it with GisServers.IsServerName, sets or clears an error icon,
 * and raises ValidServerSelected or InvalidServerSelected. SetServers must run before Log is
 * assigned, and Log before any text change, since those paths dereference both.
 */
namespace GIS.Controls
{
    using System.Windows.Forms;
    using Utils;
    using GIS.Model;
    using Library;
    using System.Threading.Tasks;
    using Dialog;
    using System;
    using System.IO;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;

    public partial class GisServers_control : UserControl
    {
        ITextProvider _texts;

        public GIS.Dialog.Gis_Import_dlg_mem Mem { set => Server = value.Server; }

        /// <summary>
        /// Static, so every instance shares one repository and SetServers on any instance replaces
        /// it for all; it is null until then, and GetConfig fails before it.
        /// </summary>
        public static GisServers Servers;

        private GisImport_Log _log;

        public event EventHandler<ServerEventArgs> ValidServerSelected;

        public event EventHandler InvalidServerSelected;

        public delegate Task AsyncEventHandler(object sender, ServerEventArgs e);

        /// <summary>
        /// TrimEnd removes every trailing '?', so "host/wfs??" is read as "host/wfs". Setting the
        /// text raises TextChanged, so OnTextChanged logs, validates and raises an event.
        /// </summary>
        public string Server { get => server_adress.Text.TrimEnd(new[] { '?' });  set => server_adress.Text = value; }

        public IGisDataConfig GetConfig(string server)
        {
            return Servers.GetConfig(server);
        }

        public void GetMem(ref GIS.Dialog.Gis_Import_dlg_mem result)
        {
            result.Server = Server;
        }

        public GisServers_control(ITextProvider texts)
        {
            _texts = texts;
            // Controls must exist before initLabels reads them, and _texts must already be set.
            InitializeComponent();

            Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Left = DefaultMargin.Left;

            initLabels();
        }

        public void SetServers(GisServers servers)
        {
            Servers = servers;
            initValues();
            initFileWatcher(servers.Path);
        }

        public IServersRepository GetServers()
        {
            return Servers;

        }

        private void initLabels()
        {
            server_group.Text = _texts.get("IDS_server_group_label");
            toolTip.SetToolTip(server_adress, _texts.get("IDS_Servers_list_tooltip"));
            toolTip.SetToolTip(ServersCfg_btn, _texts.get("IDS_ServersCfg_btn_tooltip"));

        }

        private void initFileWatcher(string path)
        {
            // With no file at the path, nothing is watched and the list only changes on a new
            // SetServers call.
            if (!File.Exists(path))
                return;

            serversFileWatcher.Path = Path.GetDirectoryName(path);
            serversFileWatcher.Filter = Path.GetFileName(path);
            serversFileWatcher.Changed += OnServersChanged;
            serversFileWatcher.EnableRaisingEvents = true;
        }

        private void OnServersChanged(object sender, FileSystemEventArgs e)
        {
            try
            {
                // Raising is switched off during the reload and back on in finally, so an
                // exception from initValues still leaves the watcher running.
                serversFileWatcher.EnableRaisingEvents = false;
                initValues();
            }
            finally
            {
                serversFileWatcher.EnableRaisingEvents = true;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        private void initValues()
        {
            // Without a repository or names the list is left as it is.
            if (Servers == null || Servers.ServersNames == null)
                return;

            // Clearing first keeps repeated reloads from duplicating entries.
            clear();

            server_adress.Items.AddRange(Servers.ServersNames.ToArray());
        }

        protected virtual void ServersList_Edit_OnClick(object sender, EventArgs e)
        {
            // Passes the repository's file path straight to Process.Start; saved changes come back
            // through the file watcher.
            Process.Start(Servers.Path);
        }
        
        private void clear()
        {
            server_adress.Items.Clear();
        }

        private void OnChanged(object sender, System.IO.FileSystemEventArgs e)
        {
            try
            {
                Servers.Path = Servers.Path;
                // Any exception from the reload is caught and discarded, so it never leaves this
                // watcher event.
                initValues();
            }
            catch { }
            
        }

        private void OnValidating(object sender, CancelEventArgs e)
        {
            Log.Print("On adress Validating");
            if (IsValidServer())
            {
                UnSetError();
            }
            else
            {
                // The event is not cancelled; an invalid address only pulls focus back, the error
                // icon having been set by IsValidServer.
                server_adress.Focus();
            }
        }

        /// <summary>
        /// Not a pure check: it logs and sets or clears the error icon as a side effect.
        /// </summary>
        public bool IsValidServer()
        {
            if (!GisServers.IsServerName(Server))
            {
                SetServerError();
                return false;
            }
            else
            {
                this.UnSetError();
                return true;
            }
        }

        public void SetServerError()
        {
            Log.InValidServerSelected(Server);
            errorProvider.SetError(server_adress, _texts.get("IDS_Server_Validation_message"));
        }

        public void UnSetError()
        {
            Log.ValidServerSelected(Server);
            errorProvider.SetError(server_adress, null);
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            Log.ServerSelected(Server);
            // Each text change raises exactly one of the two events; the invalid one passes null
            // event data.
            if (!IsValidServer())
            {
                InvalidServerSelected.Invoke(this, null);
            }
            else
            {
                ValidServerSelected.Invoke(this, new ServerEventArgs(Server));
            }
        }

        /// <summary>
        /// The setter also forwards the log to Servers, so it fails if SetServers has not run.
        /// </summary>
        public GisImport_Log Log { get => _log; set { _log = value; Servers.Log = value; } }
    }
}
