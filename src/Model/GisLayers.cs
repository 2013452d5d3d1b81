/*
 * Describes a server's layers as a tree: GisLayer is a leaf and GisLayers is a group whose Layers
 * list holds both kinds through IGisLayer. Both classes keep the name and title editable. The
 * request flag, extent and projection are fixed at construction. Size reports the extent converted
 * into the projection the caller asks for.
 */
using System.Collections.Generic;
using DotSpatial.Projections;
using GIS.LANSARA;
using Library;

namespace GIS.Model
{
    /// <summary>
    /// One layer of a server; size is its extent in the given projection, if the server told it.
    /// </summary>
    public class GisLayer : IGisLayer
    {
        string _name;
        string _title;
        readonly bool _canBeRequested;
        readonly BBox _size;
        readonly ProjectionInfo _projection;

        /// <summary>
        /// canBeRequested defaults to true, and size and projection default to null when the server
        /// gave no extent.
        /// </summary>
        public GisLayer(string name, string title, bool canBeRequested = true, BBox size = null, ProjectionInfo projection = null)
        {
            _name = name;
            _title = title;
            _canBeRequested = canBeRequested;
            _size = size;
            _projection = projection;
        }

        public string Title() { return _title; }
        public string Name() { return _name; }
        public void SetName(string name) { _name = name; }
        public void SetTitle(string title) { _title = title; }
        /// <summary>
        /// Converts the extent from the projection given at construction to the one asked for.
        /// </summary>
        public BBox Size(ProjectionInfo projection) { return _size.Convert(_projection, projection); }
        public bool CanBeRequested() { return _canBeRequested; }
    }

    /// <summary>
    /// A group of layers, itself a layer (it can be requested only if the server says so).
    /// </summary>
    public class GisLayers : IGisLayer
    {
        string _name;
        string _title;
        readonly bool _canBeRequested;
        readonly BBox _size;
        readonly ProjectionInfo _projection;

        /// <summary>
        /// Children are added to this list after construction; the list itself cannot be replaced.
        /// </summary>
        public List<IGisLayer> Layers { get; } = new List<IGisLayer>();

        public GisLayers(string name, string title, bool canBeRequested = true, BBox size = null, ProjectionInfo projection = null)
        {
            _name = name;
            _title = title;
            _canBeRequested = canBeRequested;
            _size = size;
            _projection = projection;
        }

        public string Title() { return _title; }
        public string Name() { return _name; }
        public void SetName(string name) { _name = name; }
        public void SetTitle(string title) { _title = title; }
        /// <summary>
        /// Works as in GisLayer: the group's own extent, converted from its construction
        /// projection.
        /// </summary>
        public BBox Size(ProjectionInfo projection) { return _size.Convert(_projection, projection); }
        public bool CanBeRequested() { return _canBeRequested; }
    }
}
