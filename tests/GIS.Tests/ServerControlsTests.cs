/*
 * Tests the server import controls on real WinForms forms: the server list control, the config
 * cache in GisServers, the layer tree, the coordinate system picker, the range box editor, saving
 * and loading import settings, and the import log. Provider implements IGisConfigProvider for
 * these tests: it counts calls, records the config path and can be told to throw. Servers opens
 * GisServers on the test folder with cfg as the config subfolder. Host shows controls on a form so
 * they have window handles, and Pump runs the message loop until a condition holds or five seconds
 * pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DotSpatial.Projections;
using GIS.Controls;
using GIS.Dialog;
using GIS.Model;
using GIS.Utils;
using Library;
using Xunit;

namespace GIS.Tests
{
    public class ServerControlsTests
    {
        /// <summary>
        /// Server address used throughout. Configs for it come from Provider, not from the network.
        /// </summary>
        const string Wms = "http://127.0.0.1/wms";
        readonly Gis_Texts texts = new Gis_Texts();
        readonly GisImport_Log log = new TestDebug_GisImport_Log("test");
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder and files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "gis_srv_" + Guid.NewGuid().ToString("N"));

        public ServerControlsTests() { Directory.CreateDirectory(dir); }

        class Config : IGisDataConfig
        {
            /// <summary>
            /// Starts with an empty root group. IsValid is fixed to true so that a config from
            /// Provider counts as good.
            /// </summary>
            public GisLayers Layers { get; } = new GisLayers("root", "Root", false);
            public bool IsValid => true;
            public string Title { get; set; }
        }

        class Provider : IGisConfigProvider
        {
            /// <summary>
            /// Calls counts Get calls and Path keeps the last configPath. Fail makes Get throw an
            /// IOException whose message the error log test looks for.
            /// </summary>
            public int Calls;
            public string Path;
            public bool Fail;
            public readonly Config Cfg = new Config();
            public IGisDataConfig Get(string server, string configPath, ref GisImport_Log log)
            {
                Calls++;
                Path = configPath;
                if (Fail) throw new IOException("no answer");
                return Cfg;
            }
            public IGisDataConfig Load(string path) { return Cfg; }
        }

        class Servers : GisServers
        {
            /// <summary>
            /// The last argument names the config subfolder, which Config_is_asked_once_per_server
            /// expects to find at the start of configPath.
            /// </summary>
            public Servers(string list, IGisConfigProvider p, string dir) : base(list, p, dir, "cfg") { }
        }

        static GisLayers Layers()
        {
            var l = new GisLayers("root", "Root", false);
            l.Layers.Add(new GisLayer("a", "A"));
            // b is built with false as its third argument; the tree test expects this layer to
            // refuse checking.
            l.Layers.Add(new GisLayer("b", "B", false));
            return l;
        }

        static Form Host(params Control[] controls)
        {
            var f = new Form();
            f.Controls.AddRange(controls);
            // Showing the form creates the controls' window handles before the test uses them.
            f.Show();
            return f;
        }

        static void Pump(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            // DoEvents lets queued messages, such as the list reload checked in the first test,
            // run on this thread. The 5 second cap keeps a failing wait from hanging.
            while (!done() && sw.ElapsedMilliseconds < 5000) { Application.DoEvents(); Thread.Sleep(20); }
        }

        GisServers_control ServersControl(string list, Provider p)
        {
            var c = new GisServers_control(texts);
            c.SetServers(new Servers(list, p, dir));
            c.Log = log;
            return c;
        }

        [Fact]
        public void Server_list_is_read_reloaded_and_entries_checked()
        {
            var list = Path.Combine(dir, "servers.txt");
            File.WriteAllLines(list, new[] { Wms, "http://127.0.0.1/wfs" });
            var c = ServersControl(list, new Provider());
            string valid = null; int invalid = 0;
            c.ValidServerSelected += (s, e) => valid = e.Adress;
            c.InvalidServerSelected += (s, e) => invalid++;
            using (Host(c))
            {
                var combo = Ui.Get<ComboBox>(c, "server_adress");
                Assert.Equal(2, combo.Items.Count);
                // The file is rewritten with a third address, and the combo box must pick it up
                // with no call from the test. Pump waits for that.
                File.WriteAllLines(list, new[] { Wms, "http://127.0.0.1/wfs", "http://127.0.0.1/wcs" });
                Pump(() => combo.Items.Count == 3);
                Assert.Equal(3, combo.Items.Count);

                // An address with another scheme counts as invalid and raises
                // InvalidServerSelected once.
                c.Server = "ftp://x";
                Assert.Equal(1, invalid);
                // The trailing question mark is dropped: the valid event reports the bare address.
                c.Server = Wms + "?";
                Assert.Equal(Wms, valid);
            }
        }

        [Fact]
        public void Config_is_asked_once_per_server()
        {
            var p = new Provider();
            // none.txt is never written, so the server list is empty and only GetConfig is
            // exercised.
            var c = ServersControl(Path.Combine(dir, "none.txt"), p);
            Assert.Same(p.Cfg, c.GetConfig(Wms));
            Assert.Same(p.Cfg, c.GetConfig(Wms));
            // Two GetConfig calls for one server reach the provider once, so the first result is
            // cached.
            Assert.Equal(1, p.Calls);
            // The provider receives a path under dir/cfg, the folder named in the Servers
            // constructor.
            Assert.StartsWith(Path.Combine(dir, "cfg"), p.Path);
        }

        [Fact]
        public void Failed_config_is_logged_and_asked_again()
        {
            var p = new Provider { Fail = true };
            var file = Path.Combine(dir, "log.txt");
            // The log writes to a text file so the error line can be read back.
            var repo = new Servers("", p, dir) { Log = new GisImport_Log(new Logger_TxtFile(file), "cfg") };
            // A throwing provider yields an invalid ErrorConfigProvider instead of an exception,
            // and the exception message goes to the log.
            var cfg = repo.GetConfig(Wms) as ErrorConfigProvider;
            Assert.False(cfg.IsValid);
            Assert.Contains("Invalid config found: no answer", File.ReadAllLines(file));
            p.Fail = false;
            // After a failure the server is asked again, so failures are not cached; the good
            // result that follows is.
            Assert.Same(p.Cfg, repo.GetConfig(Wms));
            Assert.Equal(2, p.Calls);
        }

        [Fact]
        public void Layer_tree_refuses_greyed_reverses_and_gives_checked_names()
        {
            var c = new GisData_control(texts, log);
            var layers = Layers();
            // Thirty more layers make the tree taller than the control, so it can be scrolled.
            for (int i = 0; i < 30; i++)
                layers.Layers.Add(new GisLayer("c" + i, "C" + i));
            using (Host(c))
            {
                c.Display(Wms, layers);
                // Nothing is checked yet, so the data is not valid.
                Assert.False(c.IsValidData());
                var tree = Ui.Get<TreeView>(c, "Capabilities_tree");
                var root = tree.Nodes[0];
                // Checking b is undone at once, so this layer stays unchecked.
                root.Nodes["b"].Checked = true;
                Assert.False(root.Nodes["b"].Checked);
                // The tree is scrolled away from the root before the reverse click.
                root.LastNode.EnsureVisible();
                Assert.NotSame(root, tree.TopNode);
                Ui.Click(c, "SelDataReverse_btn");
                // Reversing an empty selection checks each layer that can be checked: a and c0 to
                // c29, 31 names, with b left out.
                Assert.Equal(31, c.Data().Count);
                Assert.DoesNotContain("b", c.Data());
                Assert.True(c.IsValidData());
            }
        }

        [Fact]
        public void Server_systems_offer_named_ones_and_fixed_one_wins()
        {
            // The named systems the picker may offer, keyed by display name.
            var named = new Projections { { "PL-1992", ProjectionInfo.FromEpsgCode(2180) }, { "PL-2000/6", ProjectionInfo.FromEpsgCode(2177) } };
            // The server lists EPSG:2180 twice, to check that the duplicate gives a single entry.
            var server = new List<ProjectionInfo> { ProjectionInfo.FromEpsgCode(2180), ProjectionInfo.FromEpsgCode(2180) };
            var l = log;
            // free has no fixed system. fixd is fixed to EPSG:2177.
            var free = new GisCRCs_control(texts, named, null, ref l);
            var fixd = new GisCRCs_control(texts, named, ProjectionInfo.FromEpsgCode(2177), ref l);
            free.LANSARAEnter += (s, e) => { };
            using (Host(free, fixd))
            {
                free.Display(server, server[0]);
                var combo = Ui.Get<ComboBox>(free, "Crs_combo");
                // Only named systems that the server offers are listed. 2177 is named, but the
                // server lacks it, and 2180 appears once.
                Assert.Equal(new[] { "PL-1992" }, combo.Items.Cast<KeyValuePair<string, ProjectionInfo>>().Select(i => i.Key));
                // LANSARA follows the server default given as the second argument of Display.
                Assert.Equal(2180, free.LANSARA.AuthorityCode);
                combo.SelectedIndex = 0;
                Assert.Same(named["PL-1992"], free.SelectedProjection);

                // With a fixed system, LANSARA stays 2177 although the server default is 2180, and
                // the control is disabled.
                fixd.Display(server, server[0]);
                Assert.Equal(2177, fixd.LANSARA.AuthorityCode);
                Assert.False(fixd.Enabled);
            }
        }

        [Fact]
        public void Range_rejects_outside_entry_and_clamps_bbox()
        {
            var c = new GisRange_control(texts, log);
            using (Host(c))
            {
                // Bbox is clamped to Range: x from -5 to 20 becomes 0 to 10, while y from 2 to 8
                // already fits.
                c.Range = new BBox(0, 0, 10, 10);
                c.Bbox = new BBox(-5, 2, 20, 8);
                var box = c.Bbox;
                Assert.Equal(new[] { 0d, 2, 10, 8 }, new[] { box.Min.X, box.Min.Y, box.Max.X, box.Max.Y });
                Assert.True(c.IsBBoxInRange());
                // A typed north value of 20 lies outside 0 to 10 and is not clamped; the range
                // check fails instead.
                Ui.Get<TextBox>(c, "N_txt").Text = "20";
                Assert.False(c.IsBBoxInRange());
                // Text that is not a number also fails the range check.
                Ui.Get<TextBox>(c, "N_txt").Text = "-";
                Assert.False(c.IsBBoxInRange());
            }
        }

        [Fact]
        public void Range_reads_back_the_grouped_numbers_it_writes()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma for decimals and a dot for grouping, so 1234.5 written with
            // grouping reads 1.234,5 and must parse back to 1234.5.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var c = new GisRange_control(texts, log);
                using (Host(c))
                {
                    c.Range = new BBox(0, 0, 10000, 10000);
                    c.Bbox = new BBox(1234.5, 2, 5000, 8);
                    Assert.Equal(new[] { 1234.5, 2, 5000, 8 }, new[] { c.Bbox.Min.X, c.Bbox.Min.Y, c.Bbox.Max.X, c.Bbox.Max.Y });
                    Assert.True(c.IsBBoxInRange());
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void Import_settings_are_saved_and_read_back()
        {
            var file = Path.Combine(dir, "mem.xml");
            var servers = ServersControl(Path.Combine(dir, "none.txt"), new Provider());
            servers.ValidServerSelected += (s, e) => { };
            servers.InvalidServerSelected += (s, e) => { };
            var data = new GisData_control(texts, log);
            var mem = new Gis_Import_mem_ctrl(texts);
            // The Save and Load buttons only raise events. These handlers do the host's work,
            // gathering Gis_Import_dlg_mem from both controls into the file and giving it back to
            // them.
            mem.Import_Mem_Save_Clicked += (s, e) =>
            {
                var m = new Gis_Import_dlg_mem();
                servers.GetMem(ref m);
                data.GetMem(ref m);
                Gis_Import_dlg_memStore.Save(m, file);
            };
            mem.Import_Mem_Load_Clicked += (s, e) =>
            {
                var m = Gis_Import_dlg_memStore.Read(file);
                servers.Mem = m;
                data.Mem = m;
            };
            using (Host(servers, data, mem))
            {
                var group = new GisLayers("budynki", "Budynki");
                group.Layers.Add(new GisLayer("bud_gosp", "bud_gosp"));
                var layers = Layers();
                layers.Layers.Add(group);
                servers.Server = Wms;
                data.Display(servers.Server, layers);
                var root = Ui.Get<TreeView>(data, "Capabilities_tree").Nodes[0];
                root.Nodes["a"].Checked = true;
                // A layer inside the budynki group is checked too, so the saved state covers
                // nested layers.
                root.Nodes["budynki"].Nodes["bud_gosp"].Checked = true;
                Ui.Click(mem, "Import_Settings_Save_btn");

                // Clearing the server and redisplaying the tree drops both choices, so the load
                // must restore both.
                servers.Server = "";
                data.Display(Wms, layers);
                Ui.Click(mem, "Import_Settings_Load_btn");
                Assert.Equal(Wms, servers.Server);
                // Only the checked layer names come back, without the group's name.
                Assert.Equal(new[] { "a", "bud_gosp" }, data.Data());
            }
        }

        [Fact]
        public void Import_log_writes_its_lines_to_a_fresh_file()
        {
            var file = Path.Combine(dir, "import.log");
            // Old content is written first, to show that the log starts a fresh file.
            File.WriteAllText(file, "old run\n");
            var l = new GisImport_Log(new SingleCommandLogger_TxtFile(file), "import");
            l.ServerSelected(Wms);
            // The command line comes first, then the server line, and the old content is gone.
            Assert.Equal(new[] { "Command run: import", "Server selected: " + Wms }, File.ReadAllLines(file));
        }
    }
}
