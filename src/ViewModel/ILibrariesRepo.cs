/*
 * Exposes a readable and replaceable string-to-string dictionary of maps.
 */
using Library;
using System.Collections.Generic;

namespace GIS.ViewModel
{
    public interface ILibrariesRepo
    {
        Dictionary<string, string> Maps { get; set; }
    }
}
