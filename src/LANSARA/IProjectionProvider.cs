/*
 * Contract for an object that exposes a single DotSpatial projection.
 */
using DotSpatial.Projections;
namespace GIS.LANSARA
{
    public interface IProjectionProvider
    {
        ProjectionInfo Projection { get; }

    }
}
