/*
 * Dialog state holding one flag: whether coordinates are treated as inverted.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;

using Library;
using GIS.Controls;
using GIS.Utils;
using DotSpatial.Projections;

namespace GIS.Dialog
{
    public struct Gis_Import_dlg_state
    {
        public bool InvertedCoordinates;
    }
}
