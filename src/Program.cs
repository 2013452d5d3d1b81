/*
 * Runs one dialog chosen by the first command-line argument and prints the results to the console;
 * an unknown or missing argument prints the accepted names. The shp-import case builds an options
 * object, gives it to the import dialog, and prints its fields after the dialog closes. The other
 * cases take the dlg of a test wrapper and print its DialogResult and the values chosen in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotSpatial.Projections;
using GIS.LANSARA;
using GIS.ViewModel;

namespace GIS
{
    /// <summary>
    /// Main plays the CAD host's part: it opens the dialog named by its first argument and
    /// prints what the host reads back when it closes.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Must run before any form is created for the styles to take effect.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A missing argument becomes "", which falls through to the usage line.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "shp-import":
                    var options = new Shp.SHP_Import_options
                    {
                        LayerOptions = new SHP_Import_LayerOptions(),
                        Labeling = new Label_options { Linear = new Linear_Label_options() },
                        Hatching = new Hatch_Options(),
                        SymbolsOptions = new Shp.SHP_Import_Symbols_Options(AppDomain.CurrentDomain.BaseDirectory, "", true)
                    };
                    var libraries = new HostLibraries();
                    // The "mapy" library and the symbol options both point at the program folder,
                    // so symbols are looked up beside the executable.
                    libraries.Maps["mapy"] = AppDomain.CurrentDomain.BaseDirectory;
                    var shp = new SHP_Import_dlg(new PL_Projections(), new Gis_Texts(), AppDomain.CurrentDomain.BaseDirectory, libraries);
                    shp.Options = options;
                    // Options is printed after ShowDialog returns, so it shows any values the
                    // dialog stored in it.
                    Console.WriteLine(shp.ShowDialog() + options.ToString());
                    Console.WriteLine("Projection: " + options.Projection + Environment.NewLine + "Labeling: " + options.Labeling.SelectedAttribute + " " + options.Labeling.TextHeight + " " + options.Labeling.StyleName);
                    Console.WriteLine("Hatching: " + options.Hatching.Pattern + " " + options.Hatching.Scale + " " + options.Hatching.color);
                    break;
                case "export":
                    var export = new Gis_Export_dlg_test().dlg;
                    var opts = export.Options;
                    Console.WriteLine(export.DialogResult + " " + opts.Path + " " + opts.Mode + " " + opts.CurentProjection + " -> " + opts.TargetProjection + " split: " + opts.SplitByLayers);
                    break;
                case "crs":
                    Console.WriteLine(new Gis_CRSSelector_dlg_test().dlg.DialogResult);
                    break;
                case "crs-list":
                    var projections = new PL_Projections();
                    // The selector gets no parent and an "OK" label. A null result prints as
                    // "null"; otherwise Name maps the ProjectionInfo back to its label.
                    ProjectionInfo selected = new LANSARASelector_ByDlg(new Gis_Texts(), projections, null, "OK").Ask();
                    Console.WriteLine(selected == null ? "null" : projections.Name(selected));
                    break;
                case "table-creator":
                    var creator = new Gis_TableCreator_dlg_test().dlg;
                    Console.WriteLine(creator.DialogResult);
                    foreach (DataTable table in creator.Tables)
                        foreach (DataColumn column in table.Columns)
                            Console.WriteLine(table.TableName + ": " + column.ColumnName + " " + column.DataType.Name + " " + column.DefaultValue);
                    break;
                case "table-selector":
                    var selector = new Gis_TableSelector_dlg_test().dlg;
                    Console.WriteLine(selector.DialogResult + " " + selector.SelectedTableName);
                    break;
                default:
                    Console.WriteLine("GIS.exe shp-import | export | crs | crs-list | table-creator | table-selector");
                    break;
            }
        }

        /// <summary>
        /// The host's symbol libraries: name and folder of each map.
        /// </summary>
        class HostLibraries : ILibrariesRepo
        {
            /// <summary>
            /// Initialised here so that Main can assign by key straight away.
            /// </summary>
            public Dictionary<string, string> Maps { get; set; } = new Dictionary<string, string>();
        }
    }
}
