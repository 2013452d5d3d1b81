using System.Drawing;
using System.Resources;

namespace GIS.Properties
{
    /// <summary>
    /// Accessor of Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        static readonly ResourceManager resourceManager = new ResourceManager("GIS.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap css_32
        {
            get { return (Bitmap)resourceManager.GetObject("css_32"); }
        }
    }
}
