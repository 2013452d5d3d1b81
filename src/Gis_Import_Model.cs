using System;
using System.Collections.Generic;
using System.Linq;
using DotSpatial.Projections;
using GML.OGC;

namespace GIS {
    /// <summary>
    /// Zachowuje informacje o importowanych danych. 
    /// </summary>
    public abstract class Gis_Import_Model {
        protected abstract ProjectionInfo ResponseDefaultCRS { get; }
        protected abstract List<string> ResponseCRSs { get; }

        protected ProjectionInfo _fixedProjection = null;


        /// <param name="activeProjection">Jeśli jest podany to będzie wykorzystany.</param>
        protected Gis_Import_Model(ProjectionInfo activeProjection) {
            _fixedProjection = activeProjection;
        }

        /// <summary>
        /// Używane projekcje. Można wskazać żądaną. Jeżeli nie wskazano żądanej, zwracana jest domyślna z odpowiedzi.
        /// </summary>
        public ProjectionInfo LANSARA {
            get {
                if (_fixedProjection != null) return _fixedProjection;
                return ResponseDefaultCRS;
            }
            set => _fixedProjection = value;
        }
        /// <summary>
        /// Pobiera listę możliwych rzutowań w postaci projekcji
        /// </summary>
        public virtual List<ProjectionInfo> Projections {
            get {
                List<ProjectionInfo> result;
                var gmlProjs = ResponseCRSs;
                // A null list and an empty list both yield null, not an empty list.
                if (gmlProjs == null) return null;
                if (gmlProjs.Count == 0) return null;

                result = new List<ProjectionInfo>();
                gmlProjs.ForEach(key => {
                    // Codes that CRS.ByGMLCode rejects are dropped, so the result can be shorter
                    // than ResponseCRSs, or even empty.
                    try {
                        var code = CRS.ByGMLCode(key);
                        var proj = code.Projection;
                        result.Add(proj);
                    } catch (Exception) {

                    }
                });
                return result;
            }
        }
        /// <summary>
        /// Sprawdza czy nie zostało ustalone rzutowanie
        /// </summary>
        public bool ProjectionNotFixed => _fixedProjection == null;
        /// <returns>True jeśli odpowiedź zawiera ustalone rzutowanie</returns>
        public bool ResponseContainsFixedProjection() {
            // A substring match on the authority code, e.g. 2180 matches "EPSG:2180". It needs
            // _fixedProjection and ResponseCRSs to be non-null.
            int cContainsProjection = ResponseCRSs.Count(c => c.Contains(_fixedProjection.AuthorityCode.ToString()));
            return cContainsProjection > 0;
        }


    }
}
