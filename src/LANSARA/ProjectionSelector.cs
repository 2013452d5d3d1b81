/*
 * Contracts for converting from a source to a target DotSpatial projection, and for picking one
 * projection from a set.
 */
using DotSpatial.Data;
using DotSpatial.Projections;
using System;
using System.Windows.Forms;

namespace GIS.LANSARA
{
    public interface ICRCConverter
    {
        ProjectionInfo Target { get; set; }

        ProjectionInfo Source { get; set; }

        void Convert();
    }

    public interface ICRCSelector
    {
        Projections Projections { get; set; }

        ProjectionInfo Ask();
    }
}
