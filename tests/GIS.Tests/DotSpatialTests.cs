/*
 * Checks how coordinate systems are recognised and converted. A .prj with other names and
 * parameter order must still get the PL_Projections name for EPSG:2180. A bare code, an EPSG link
 * and an OGC URN resolve through MultiFormatProjectionProvider, and legacy codes, .wkt files in a
 * folder and a tab-separated names file are read. The tests also convert a geographic box into
 * EPSG:2180 and read distinct, non-empty attribute values from a shapefile. Shapefile data comes
 * from ShpImportTests.Roads, which writes into a fresh temp folder on each call.
 */
using System;
using System.IO;
using DotSpatial.Data;
using DotSpatial.Projections;
using GIS.LANSARA;
using GIS.Shp.services;
using Library;
using Xunit;

namespace GIS.Tests
{
    public class DotSpatialTests
    {
        [Fact]
        public void PrjForEpsg2180IsNamedInPLProjections()
        {
            // The .prj as GDAL writes it: other names and parameter order than the shipped definition.
            string shp = ShpImportTests.Roads();
            // Overwriting the .prj before the shapefile is opened makes OpenFile read this text
            // instead of the one Roads wrote.
            File.WriteAllText(Path.ChangeExtension(shp, ".prj"), "PROJCS[\"ETRF2000-PL / CS92\",GEOGCS[\"ETRF2000-PL\",DATUM[\"ETRF2000_Poland\",SPHEROID[\"GRS 1980\",6378137,298.257222101]],PRIMEM[\"Greenwich\",0],UNIT[\"degree\",0.0174532925199433]],PROJECTION[\"Transverse_Mercator\"],PARAMETER[\"latitude_of_origin\",0],PARAMETER[\"central_meridian\",19],PARAMETER[\"scale_factor\",0.9993],PARAMETER[\"false_easting\",500000],PARAMETER[\"false_northing\",-5300000],UNIT[\"metre\",1]]");
            // The .shx path is given on purpose: the projection is still expected to come from the
            // .prj beside it.
            Shapefile sf = Shapefile.OpenFile(Path.ChangeExtension(shp, ".shx"));
            Assert.Equal("1992 (EPSG:2180)", new PL_Projections().Name(sf.Projection));
            // Changing only the scale factor from 0.9993 to 0.9996 must leave the system unnamed,
            // so the name depends on parameter values and not only on the projection's names.
            Assert.Null(new PL_Projections().Name(ProjectionInfo.FromEsriString(sf.Projection.ToEsriString().Replace("0.9993", "0.9996"))));
        }

        [Fact]
        public void ProviderReadsCodeLinkAndUrn()
        {
            var provider = new MultiFormatProjectionProvider();
            var cs92 = ProjectionInfo.FromEpsgCode(2180);
            // The same system must come back from a plain code, an EPSG definition link and an OGC
            // URN that carries a version part before the code.
            Assert.Equal(cs92, provider.Projection("2180"));
            Assert.Equal(cs92, provider.Projection("http://www.opengis.net/def/crs/EPSG/0/2180"));
            Assert.Equal(cs92, provider.Projection("urn:ogc:def:crs:EPSG:6.6:2180"));
            // Text with no code, and a code with no known system, both give null rather than an
            // exception.
            Assert.Null(provider.Projection("rubbish"));
            Assert.Null(provider.Projection("1234"));
        }

        [Fact]
        public void LegacyCodesWktFilesAndNamedSystemsAreRead()
        {
            var byCode = new ProjectionByEpsgCode();
            // Codes outside the EPSG registry are mapped to registered ones: 900913 to 3857 and
            // 102067 to 5514.
            Assert.Equal(ProjectionInfo.FromEpsgCode(3857), byCode.Projection("900913"));
            Assert.Equal(ProjectionInfo.FromEpsgCode(5514), byCode.Projection("102067"));

            // The trailing separator lets the file names below be appended to dir directly.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName + Path.DirectorySeparatorChar;
            File.WriteAllText(dir + "2177.wkt", ProjectionInfo.FromEpsgCode(2177).ToEsriString());
            var provider = new MultiFormatProjectionProvider();
            // The provider gets an extra parser for .wkt files in dir, so the link ending in 2177,
            // on a host other than the EPSG one, must still resolve to the system written above.
            provider.Parsers.Add(new ProjectionByESRI_wkt(dir));
            var fromFile = provider.Projection("http://example.org/crs/2177");
            Assert.Equal(2177, fromFile.AuthorityCode);

            // Two codes under one name make the whole file invalid, and a second read of the same
            // file must fail the same way.
            File.WriteAllLines(dir + "twice.txt", new[] { "2180\tPL-1992", "2177\tPL-1992" });
            Assert.Null(NamedProjections.Read(dir + "twice.txt"));
            Assert.Null(NamedProjections.Read(dir + "twice.txt"));
            // A line whose code is not a number and an empty line are skipped without failing the
            // read; the two good lines remain, in file order.
            File.WriteAllLines(dir + "names.txt", new[] { "2180\tPL-1992", "x\tbad", "", "2177\tPL-2000/6" });
            Projections named = NamedProjections.Read(dir + "names.txt");
            Assert.Equal(new[] { "PL-1992", "PL-2000/6" }, named.Names);
            Assert.Equal("PL-2000/6", named.Name(fromFile));
            Assert.Equal("PL-1992", named.ByEpsgCode(2180));
            // Find gives the position in Names, so 1 for the second entry.
            Assert.Equal(1, named.Find(fromFile));
            // CopyOf replaces each named entry with the PL_Projections name of the same system and
            // keeps the order.
            Assert.Equal(new[] { "1992 (EPSG:2180)", "2000 strefa 6 (EPSG:2177)" }, new PL_Projections().CopyOf(named).Names);
        }

        [Fact]
        public void BBoxOnCentralMeridianGoesTo500000()
        {
            // The box spans x 19 to 19 and y 50 to 54 in EPSG:4326. Longitude 19 is the central
            // meridian of EPSG:2180, where the false easting puts x at 500000.
            BBox box = new BBox(19, 50, 19, 54).Convert(ProjectionInfo.FromEpsgCode(4326), ProjectionInfo.FromEpsgCode(2180));
            Assert.InRange(box.Min.X, 499999.999, 500000.001);
            Assert.InRange(box.Max.X, 499999.999, 500000.001);
            // Four degrees of latitude is about 444 km, so the converted height must exceed 440000
            // metres.
            Assert.True(box.Max.Y - box.Min.Y > 440000);
        }

        [Fact]
        public void ShxCodesAreDistinctAndNotEmpty()
        {
            string shp = ShpImportTests.Roads();
            // Roads holds CODE values 10, 20, 10 and KIND values main, empty, side, so duplicates
            // and empty strings are dropped.
            Assert.Equal(new[] { "10", "20" }, new SHP_ReadCodesFromShxFile(shp, "CODE").Codes);
            Assert.Equal(new[] { "main", "side" }, new SHP_ReadCodesFromShxFile(Path.ChangeExtension(shp, ".shx"), "KIND").Codes);
            // The reader accepts the .shp path, the .shx path or an already opened Shapefile.
            Assert.Equal(new[] { "A1", "B2", "C3" }, new SHP_ReadCodesFromShxFile(Shapefile.OpenFile(shp), "NAME").Codes);
        }
    }
}
