/*
 * Tests the shapefile import dialog SHP_Import_dlg and its child dialogs by driving them through
 * the Ui helpers and then checking what lands in SHP_Import_options. Roads, which other test
 * classes also use, writes a three-feature line shapefile with a CS92 .prj into a fresh temp
 * folder. HostOptions supplies the sub-option objects the dialog fills, and HostLibraries supplies
 * one map library. ShowImport opens the dialog modally with a given options object, runs the test
 * actions while it is shown, and returns how it closed. The tests cover field lists, system
 * choice, validation colours on OK, the files beside the shapefile, the labeling and hatch
 * sub-dialogs, the new-layer entry and the map library list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GIS.Controls;
using GIS.Shp;
using GIS.ViewModel;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using Xunit;

namespace GIS.Tests
{
    public class ShpImportTests
    {
        /// <summary>
        /// The CS92 definition in a naming form other than the one DotSpatialTests writes. The
        /// import test expects the source system text to contain Poland_CS92.
        /// </summary>
        const string Cs92 = "PROJCS[\"ETRS_1989_Poland_CS92\",GEOGCS[\"GCS_ETRS_1989\",DATUM[\"D_ETRS_1989\",SPHEROID[\"GRS_1980\",6378137.0,298.257222101]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]],PROJECTION[\"Transverse_Mercator\"],PARAMETER[\"False_Easting\",500000.0],PARAMETER[\"False_Northing\",-5300000.0],PARAMETER[\"Central_Meridian\",19.0],PARAMETER[\"Scale_Factor\",0.9993],PARAMETER[\"Latitude_Of_Origin\",0.0],UNIT[\"Meter\",1.0]]";

        /// <summary>
        /// Writes roads.shp with NAME, CODE and KIND columns and a .prj for EPSG:2180.
        /// </summary>
        internal static string Roads(string dir = null)
        {
            // Each call without a dir gets its own folder, so several Roads calls in one test do
            // not overwrite each other.
            dir = dir ?? Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // Rows are NAME, CODE, KIND. B2 has an empty KIND and CODE 10 repeats, which the code
            // reading tests rely on. Feature i is shifted by i metres in x.
            var features = new[] { ("A1", "10", "main"), ("B2", "20", ""), ("C3", "10", "side") }.Select((r, i) =>
                (IFeature)new Feature(new LineString(new[] { new Coordinate(500000 + i, 400000), new Coordinate(500100 + i, 400100) }),
                    new AttributesTable { { "NAME", r.Item1 }, { "CODE", r.Item2 }, { "KIND", r.Item3 } }));
            string shp = Path.Combine(dir, "roads.shp");
            // Writes the .shp, .shx, .dbf and a .prj holding Cs92. The tests below delete or move
            // some of these files.
            NetTopologySuite.IO.Esri.Shapefile.WriteAllFeatures(features, shp, Cs92);
            return shp;
        }

        class HostLibraries : ILibrariesRepo
        {
            /// <summary>
            /// One library named mapy at /tmp/mapy. The library list test expects it to be listed
            /// first.
            /// </summary>
            public Dictionary<string, string> Maps { get; set; } = new Dictionary<string, string> { { "mapy", "/tmp/mapy" } };
        }

        static Shp.SHP_Import_options HostOptions()
        {
            // The dialog writes into these sub-objects, so each must already exist. The linear
            // label options receive the parallel-label choice.
            return new Shp.SHP_Import_options
            {
                LayerOptions = new SHP_Import_LayerOptions(),
                Labeling = new Label_options { Linear = new Linear_Label_options() },
                Hatching = new Hatch_Options()
            };
        }

        static DialogResult ShowImport(Shp.SHP_Import_options options, Action<SHP_Import_dlg> act, string projectionsPath = null)
        {
            // projectionsPath is where the dialog looks for .prj files. The test for a missing
            // .prj passes the folder that holds chosen.prj.
            var dlg = new SHP_Import_dlg(new PL_Projections(), new Gis_Texts(), projectionsPath, new HostLibraries());
            dlg.Options = options;
            // Ui.Show runs act while the dialog is modal and returns its DialogResult.
            return Ui.Show(dlg, () => act(dlg));
        }

        static List<string> Items(Control dlg, string name)
        {
            // Items are compared by their text, so lists of any item type can be checked as
            // strings.
            return Ui.Get<ComboBox>(dlg, name).Items.Cast<object>().Select(i => i.ToString()).ToList();
        }

        [Fact]
        public void PickedShapefileFillsTheDialog_AndOKClosesOnlyWhenValid()
        {
            string shp = Roads();
            var options = HostOptions();
            // Symbols use the CODE column and the /tmp/mapy library, which the dialog must pass on
            // as FormatColumn and FormatsPath.
            options.SymbolsOptions = new SHP_Import_Symbols_Options("/tmp/mapy", "CODE", true);
            List<string> layerFields = null, labelFields = null, symbolFields = null;
            string source = null, target = null;
            bool stayedOpen = false;
            Color emptyPathColor = Color.Empty;

            var result = ShowImport(options, dlg =>
            {
                // PickFile queues the answer for the next file dialog, which the Browse click
                // opens.
                Ui.PickFile(shp);
                Ui.Click(dlg, "browseForSHP_button");
                layerFields = Items(dlg, "layer_fields_list");
                labelFields = Items(dlg, "label_fields_list");
                symbolFields = Items(dlg, "library_symbols_list");
                // The source list shows the shapefile's own system name from its .prj, while the
                // target list is expected to show 1992 (EPSG:2180).
                source = Ui.Field<LANSARA_Combo>(dlg, "sourceLANSARA").Controls.Find("CRS_list", true)[0].Text;
                target = Ui.Field<LANSARA_Combo>(dlg, "targetLANSARA").Controls.Find("CRS_list", true)[0].Text;

                var path = Ui.Get<TextBox>(dlg, "shp_Localization_edit");
                // An empty path stops OK: the dialog stays visible and the path box turns
                // IndianRed.
                path.Text = "";
                Ui.Click(dlg, "OK_button");
                stayedOpen = dlg.Visible;
                emptyPathColor = path.BackColor;

                path.Text = shp;
                Ui.Get<CheckBox>(dlg, "label_check").Checked = true;
                Ui.Get<ComboBox>(dlg, "label_fields_list").SelectedItem = "NAME";
                // Typing into the layer combo selects layering by layer name, with drogi as the
                // layer.
                Ui.Field<ComboWithNewItem>(dlg, "layers_list").Text = "drogi";
                Ui.Get<CheckBox>(dlg, "aplyRandomColors_check").Checked = true;
                Ui.Click(dlg, "OK_button");
            });

            var columns = new List<string> { "NAME", "CODE", "KIND" };
            Assert.Equal(columns, layerFields);
            Assert.Equal(columns, labelFields);
            Assert.Equal(columns, symbolFields);
            Assert.Contains("Poland_CS92", source);
            Assert.Equal("1992 (EPSG:2180)", target);
            Assert.True(stayedOpen);
            Assert.Equal(Color.IndianRed, emptyPathColor);

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(shp, options.SelectedPath);
            Assert.True(options.DrawLabels);
            Assert.Equal("NAME", options.Labeling.SelectedAttribute);
            // Labeling.Attributes receives every column, not only the selected one.
            Assert.Equal(columns, options.Labeling.Attributes);
            Assert.Equal(SHP_Import_LayerOptions.LayeringMode.byLayerName, options.LayerOptions.Mode);
            Assert.Equal("drogi", options.LayerOptions.Layer);
            Assert.True(options.LayerOptions.RandomColors);
            Assert.Equal("1992 (EPSG:2180)", new PL_Projections().Name(options.Projection));
            // The symbols settings are copied into FormatsPath and FormatColumn and are also kept
            // in SymbolsOptions.
            Assert.Equal("/tmp/mapy", options.FormatsPath);
            Assert.Equal("CODE", options.FormatColumn);
            Assert.Equal("CODE", options.SymbolsOptions.SymbolsCode);
        }

        [Fact]
        public void LayerFieldModeRequiresAField()
        {
            string shp = Roads();
            var options = HostOptions();
            // With SelectedPath set beforehand, the dialog loads the shapefile's fields without
            // browsing.
            options.SelectedPath = shp;
            Color fieldColor = Color.Empty;

            var result = ShowImport(options, dlg =>
            {
                // Layering by field with no field chosen keeps the dialog open and colours the
                // field list IndianRed.
                Ui.Get<CheckBox>(dlg, "useFieldValuesForLayer_check").Checked = true;
                Ui.Click(dlg, "OK_button");
                fieldColor = Ui.Get<ComboBox>(dlg, "layer_fields_list").BackColor;
                Ui.Get<ComboBox>(dlg, "layer_fields_list").SelectedItem = "KIND";
                Ui.Click(dlg, "OK_button");
            });

            Assert.Equal(Color.IndianRed, fieldColor);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(SHP_Import_LayerOptions.LayeringMode.byField, options.LayerOptions.Mode);
            Assert.Equal("KIND", options.LayerOptions.Layer);
        }

        [Fact]
        public void BrowseChecksTheFilesBesideTheShapefile()
        {
            // Three separate Roads folders: one loses its .dbf, and one has its .prj moved to
            // chosen.prj in a third folder, which is passed as projectionsPath.
            string noDbf = Roads();
            File.Delete(Path.ChangeExtension(noDbf, "dbf"));
            string noPrj = Roads();
            string prj = Path.Combine(Path.GetDirectoryName(Roads()), "chosen.prj");
            File.Move(Path.ChangeExtension(noPrj, "prj"), prj);
            string message = null, pathAfterNoDbf = null, pathAfterNoPrj = null;
            List<string> fields = null;

            ShowImport(HostOptions(), dlg =>
            {
                Ui.PickFile(noDbf);
                // The message box that follows is answered with OK, and its text is captured.
                Ui.AnswerMessageBox("OK", text => message = text);
                Ui.Click(dlg, "browseForSHP_button");
                pathAfterNoDbf = Ui.Get<TextBox>(dlg, "shp_Localization_edit").Text;

                // Two picks are queued: the shapefile, then chosen.prj for the dialog that asks
                // for the missing projection.
                Ui.PickFile(noPrj, prj);
                Ui.Click(dlg, "browseForSHP_button");
                pathAfterNoPrj = Ui.Get<TextBox>(dlg, "shp_Localization_edit").Text;
                fields = Items(dlg, "layer_fields_list");
                Ui.Click(dlg, "cancel_button");
            }, Path.GetDirectoryName(prj));

            // A missing .dbf is reported with the IDS_WrongSHPVersion text, and the path stays
            // empty.
            Assert.Equal(new Gis_Texts().get("IDS_WrongSHPVersion"), message);
            Assert.Equal("", pathAfterNoDbf);
            // The chosen .prj is copied beside the shapefile under the shapefile's name. The path
            // is then accepted and its three fields are read.
            Assert.Equal(File.ReadAllText(prj), File.ReadAllText(Path.ChangeExtension(noPrj, "prj")));
            Assert.Equal(noPrj, pathAfterNoPrj);
            Assert.Equal(3, fields.Count);
        }

        [Fact]
        public void LabelingOptionsAreCopiedBackOnOK()
        {
            var options = HostOptions();
            ShowImport(options, dlg =>
            {
                // The labeling dialog is modal, so its actions are queued before the button that
                // opens it is clicked.
                Ui.OnNext<SHP_Import_Labeling_dlg>(f =>
                {
                    Ui.Get<TextBox>(f, "height_edit").Text = "2.5";
                    Ui.Get<ComboBox>(f, "style_list").SelectedItem = "test_2";
                    // Justify index 1 comes back as Attachment 2.
                    Ui.Get<ComboBox>(f, "justify_list").SelectedIndex = 1;
                    Ui.Get<CheckBox>(f, "paralellLabel_check").Checked = true;
                    Ui.Get<CheckBox>(f, "wipeout_check").Checked = true;
                    Ui.Get<CheckBox>(f, "_label_append_check").Checked = true;
                    Ui.Click(f, "OK_btn");
                });
                Ui.Click(dlg, "label_options");
                // Options set in the sub-dialog are kept even though the main dialog is cancelled.
                Ui.Click(dlg, "cancel_button");
            });

            Assert.Equal(2.5, options.Labeling.TextHeight);
            Assert.Equal("test_2", options.Labeling.StyleName);
            Assert.Equal(2, options.Labeling.Attachment);
            Assert.True(options.Labeling.Linear.LabelParalell);
            Assert.True(options.Labeling.Wipeout);
            // The append check is stored as JoinAsMText.
            Assert.True(options.Labeling.JoinAsMText);
        }

        [Fact]
        public void HatchDialogKeepsABadScaleOpen_AndOKReplacesTheOptions()
        {
            var options = HostOptions();
            bool openWithBadScale = false;
            ShowImport(options, dlg =>
            {
                Ui.OnNext<Hatch_Advanced_dlg>(f =>
                {
                    var scale = Ui.Get<TextBox>(f, "scale_edit");
                    scale.Text = "abc";
                    // A scale that is not a number keeps the hatch dialog open.
                    Ui.Click(f, "OK_button");
                    openWithBadScale = f.Visible;
                    scale.Text = "2";
                    Ui.Get<TrackBar>(f, "transparency_track").Value = 40;
                    Ui.Click(f, "OK_button");
                });
                Ui.Click(dlg, "hatch_advanced_button");
                Ui.Click(dlg, "cancel_button");
            });

            Assert.True(openWithBadScale);
            // OK replaces the hatching options with scale 2 and transparency 40.
            Assert.Equal(2, options.Hatching.Scale);
            Assert.Equal(40, options.Hatching.Transparency);
        }

        [Fact]
        public void NewLayerEntryAddsTheTypedNameBeforeItself()
        {
            List<string> layers = null;
            string selected = null;
            string newKey = new Gis_Texts().get("IDS_SHP_Import_Layer_NewKey");
            var options = HostOptions();
            ShowImport(options, dlg =>
            {
                var list = Ui.Field<ComboWithNewItem>(dlg, "layers_list");
                // Waits for a form titled with the new-layer key that holds a text box, which is
                // the name prompt.
                Ui.OnNext(f => f.Text == newKey && f.Controls.OfType<TextBox>().Any(), f =>
                {
                    f.Controls.OfType<TextBox>().First().Text = "drogi gminne";
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                // Selecting the new-layer item opens the prompt. The typed name is inserted before
                // that item and becomes the selection.
                list.SelectedItem = newKey;
                layers = list.Items.Cast<string>().ToList();
                selected = (string)list.SelectedItem;
                Ui.Click(dlg, "cancel_button");
            });

            Assert.Equal(new List<string> { "drogi gminne", newKey }, layers);
            Assert.Equal("drogi gminne", selected);
            // LayerOptions.Layer gets the typed name even though the dialog is cancelled.
            Assert.Equal("drogi gminne", options.LayerOptions.Layer);
        }

        [Fact]
        public void LibraryListHoldsTheHostMapsAndReportsTheChosenPath()
        {
            var texts = new Gis_Texts();
            List<string> keys = null;
            string reported = null, browsed = null;
            ShowImport(HostOptions(), dlg =>
            {
                var control = Ui.Field<GisMapLibrarySelector_ctrl>(dlg, "mapLibSelector_control");
                control.PathSelectionChanged += e => reported = ((PathSelectedEventArgs)e).Path;
                var list = control.Controls.OfType<ComboBox>().First();
                var listed = list.Items.Cast<KeyValuePair<string, string>>().Select(i => i.Key).ToList();
                list.SelectedIndex = listed.IndexOf("mapy");
                // Setting SelectedIndex does not raise SelectionChangeCommitted, which fires only
                // on a user's choice. Reflection calls its protected raiser so the control reports
                // the path.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                Assert.Equal("/tmp/mapy", reported);
                // A browsed folder named like a listed one, as the folder dialog hands it on.
                control.PathSelected(new PathSelectedEventArgs("/srv/mapy"));
                browsed = control.MapLibraryPath;
                keys = list.Items.Cast<KeyValuePair<string, string>>().Select(i => i.Key).ToList();
                Ui.Click(dlg, "cancel_button");
            });

            // The host map comes first, then the no-library and select entries. The browsed folder
            // is added as its own entry under its full path, although a library named mapy is
            // already listed.
            Assert.Equal(new[] { "mapy", texts.get("IDS_ImportSHP_Library_Option_NoLibrary"), texts.get("IDS_ImportSHP_Library_Option_Select"), "/srv/mapy" }, keys);
            Assert.Equal("/srv/mapy", browsed);
        }
    }
}
