using System;
using System.Windows.Forms;
using DotSpatial.Projections;

namespace GIS
{
    /// <summary>
    /// Main only sets up the rendering defaults and starts no form.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must come before any window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
