/*
 * Drives the export wizard Gis_Export_dlg through its pages with the Ui helpers and checks what it
 * writes back into Gis_Export_options. The first test walks every page, showing that Next stays on
 * a page whose input is missing and that Finish copies mode, path, both systems and the split
 * choice into the options. The second shows that Cancel closes with DialogResult.Cancel while the
 * selection mode picked before cancelling is still stored.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DotSpatial.Projections;
using Xunit;

namespace GIS.Tests
{
    public class ExportWizardTests
    {
        [Fact]
        public void NextChecksEachPageAndFinishFillsOptions()
        {
            Gis_Export_options opts = new Gis_Export_options();
            // A target set here must appear preselected on the systems page.
            opts.TargetProjection = ProjectionInfo.FromEpsgCode(2177);
            PL_Projections crs = new PL_Projections();
            string path = Path.Combine(Path.GetTempPath(), "export.shp");
            Gis_Export_dlg dlg = new Gis_Export_dlg(opts, crs, new Gis_Texts(), null);
            DialogResult result = Ui.Show(dlg, () =>
            {
                // Choosing selection on a layer without picking a layer keeps the wizard on the
                // entities page and colours the layer list IndianRed.
                Ui.Get<RadioButton>(dlg, "selectOnLayer").Checked = true;
                Ui.Click(dlg, "nextButton");
                Assert.True(Ui.Get<Control>(dlg, "entities_page").Visible);
                Assert.Equal(Color.IndianRed, Ui.Get<ComboBox>(dlg, "layers_list").BackColor);
                Ui.Get<RadioButton>(dlg, "selectAll").Checked = true;
                // With all entities selected, this Next moves on to the systems page.
                Ui.Click(dlg, "nextButton");
                Ui.Click(dlg, "nextButton"); // no source system
                Assert.True(Ui.Get<Control>(dlg, "LANSARA_page").Visible);
                Assert.Equal("2000 strefa 6 (EPSG:2177)", Ui.Get<ComboBox>(Ui.Get<Control>(dlg, "LANSARA_Exported"), "CRS_list").Text);
                // The drawing's system is chosen by its PL_Projections name, which lets the next
                // Next leave the page.
                Ui.Get<ComboBox>(Ui.Get<Control>(dlg, "LANSARA_Drawing"), "CRS_list").SelectedItem = "1992 (EPSG:2180)";
                Ui.Click(dlg, "nextButton");
                Ui.Click(dlg, "nextButton"); // no path
                Assert.True(Ui.Get<Control>(dlg, "path_page").Visible);
                Ui.Get<TextBox>(dlg, "fileSave_Location_edit").Text = path;
                Ui.Click(dlg, "nextButton");
                Assert.True(Ui.Get<Control>(dlg, "advanced_page").Visible);
                // Split by layers starts checked. It is turned off so the test can see Finish copy
                // the change.
                Assert.True(Ui.Get<CheckBox>(dlg, "splitByLayers").Checked);
                Ui.Get<CheckBox>(dlg, "splitByLayers").Checked = false;
                Ui.Click(dlg, "finishButton");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(path, opts.Path);
            Assert.Equal(Gis_Export_options.SelectionMode.all, opts.Mode);
            // Assert.Same shows that the options receive the very ProjectionInfo objects held by
            // crs, not new ones.
            Assert.Same(crs["1992 (EPSG:2180)"], opts.CurentProjection);
            Assert.Same(crs["2000 strefa 6 (EPSG:2177)"], opts.TargetProjection);
            Assert.False(opts.SplitByLayers);
        }

        [Fact]
        public void CancelClosesWithCancel_AndTheAdvancedChoiceGivesTheSelectedMode()
        {
            // The options start in bylayer mode, so the final check proves that the radio choice
            // was written even though the dialog was cancelled.
            var opts = new Gis_Export_options { Mode = Gis_Export_options.SelectionMode.bylayer };
            Gis_Export_dlg dlg = new Gis_Export_dlg(opts, new PL_Projections(), new Gis_Texts(), null);
            Assert.Equal(DialogResult.Cancel, Ui.Show(dlg, () =>
            {
                Ui.Get<RadioButton>(dlg, "selectAdvanced").Checked = true;
                Ui.Click(dlg, "cancelButton");
            }));
            Assert.Equal(Gis_Export_options.SelectionMode.selected, opts.Mode);
        }
    }
}
