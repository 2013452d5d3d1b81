using System;
using System.Collections.Generic;
using System.Linq;
using DotSpatial.Projections;

namespace GIS
{
    /// <summary>
    /// Class to simpilify and make a list with a name of every DotSpatial.Projections.ProjectionInfo object.
    /// Provides names and gives a api to fetch every stored ProjectionInfo from the list by name
    /// </summary>
    public class Projections : Dictionary<string, ProjectionInfo>
    {
        //method to get ProjectionInfo in dotspatial.projectionfo by Name
        public ProjectionInfo Get(string name)
        {
            // Null or empty names return null. Any other name that is absent throws from First
            // instead of returning null.
            if (String.IsNullOrEmpty(name))
            {
                return null;
            }
            return this.First(s => s.Key == name).Value;
        }
        // return name of projection given ProjectionInfo
        public string Name(ProjectionInfo projection)
        {
            // A null projection gives an empty string, while an unmatched one gives null, the
            // default key. Callers that need to tell the two apart must test both cases.
            if (projection == null) return "";
            var kvp = this.FirstOrDefault(s => s.Value.Equals(projection));
            return kvp.Key;
        }

        /// <summary>
        /// This returns the first name whose authority code matches, or null when none matches.
        /// </summary>
        public string ByEpsgCode(int epsgCode)
        {
            var kvp = this.FirstOrDefault(s => s.Value.AuthorityCode == epsgCode);
            return kvp.Key;
        }
        /// <summary>
        /// PL_Projections = (new PL_Projections().CopyOf(Projections,ProjectionInfo>))
        /// </summary>
        public Projections CopyOf(List<ProjectionInfo> projectionInfos)
        {
            Projections projections = new Projections();
            foreach (var projection in projectionInfos)
            {
                string name = Name(projection);
                // Projections without a name in this list are stored under their own Name. Named
                // ones are stored only once, and later equal projections are skipped.
                if (name == null) projections.Add(projection.Name, projection);
                else
                {
                    if (!projections.Keys.Contains(name)) projections.Add(name, projection);
                }
            }
            return projections;
        }
        /// <summary>
        /// The copy is built from names found in this instance, not in the source. Entries unknown
        /// here keep their name in the source.
        /// </summary>
        public Projections CopyOf(Projections projectionInfos)
        {
            Projections projections = new Projections();
            foreach (var projection in projectionInfos)
            {
                string name = Name(projection.Value) ?? projection.Key;
                if (!projections.Keys.Contains(name))
                {
                    projections.Add(name, projection.Value);
                }
            }
            return projections;
        }
        public bool Contains(ProjectionInfo projection)
        {
            foreach (var p in this)
            {
               if (p.Value.Equals(projection))
               {
                   return true;
               }
            }
            return false;
        }
        /// <summary>
        /// This returns the position in enumeration order, or -1. ElementAt rescans the dictionary
        /// on each step, so the lookup costs O(n²).
        /// </summary>
        public int Find (ProjectionInfo projection)
        {
            if (projection == null) return -1;
            for (int i = 0; i < Count; i++)
            {
                if (this.ElementAt(i).Value.Equals(projection)) return i;
            }
            return -1;
        }
        public static bool Contains(List<ProjectionInfo> projections,ProjectionInfo projection)
        {
            foreach (var p in projections)
            {
                if (p.Equals(projection))
                {
                    return true;
                }
            }
            return false;
        }
        // returns a list of all names in Projections(name
        public List<string> Names {  get {
                return this.Keys.ToList();               
        }                                   }

    }
}
