/*
 * Contract for turning a projection code string into a DotSpatial ProjectionInfo.
 */
using DotSpatial.Projections;

namespace GIS.LANSARA
{
    public interface IProjectionParser
    {
        ProjectionInfo Projection(string code);
        bool CanParse(string code);
    }
}
