/*
 * Base for shapefile import checks. Subclasses supply Path, and Import opens the matching .prj
 * projection, then the shapefile itself, and reads its shape index list. Any exception is written
 * to the console instead of being passed on.
 */
using DotSpatial.Data;
using DotSpatial.Projections;
using System;
using System.Collections.Generic;
using System.IO;


namespace GIS
{
    internal class T_Import
    {
        virtual protected string Path { get; }

        public void Import()
        {
            try 
            {
                var prjPath = System.IO.Path.ChangeExtension(Path, "prj");
                DotSpatial.Projections.ProjectionInfo.Open(prjPath);

                sf = DotSpatial.Data.Shapefile.OpenFile(Path);
                List<ShapeRange> indcies = sf.ShapeIndices;
            }
            catch (Exception es)
            {
                Console.Write(es.ToString());
            }
        }

        Shapefile sf;
      
    }
}
