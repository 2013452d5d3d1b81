using DotSpatial.Projections;

namespace GIS
{
    /// <summary>
    /// Take only some most popular projections for poligons
    /// </summary>
    public class Mock_Projections: Projections
    {
        /// <summary>
        /// Display names pair with EPSG codes; a code the library does not know makes FromEpsgCode
        /// fail and stops construction.
        /// </summary>
        public Mock_Projections()
        {
            // 1965 Polska CS65 Układ 1965 
            Add("1965 strefa 3 (EPSG:2173)", ProjectionInfo.FromEpsgCode(2173)); // Poland CS65 zone 3
            Add("1965 strefa 4 (EPSG:2174)", ProjectionInfo.FromEpsgCode(2174)); // Poland CS65 zone 4
            Add("1965 strefa 5 (EPSG:2175)", ProjectionInfo.FromEpsgCode(2175)); // Poland CS65 zone 5
            Add("2000 strefa 5 (EPSG:2176)", ProjectionInfo.FromEpsgCode(2176)); // Poland CS2000 zone 5
            Add("2000 strefa 6 (EPSG:2177)", ProjectionInfo.FromEpsgCode(2177)); // Poland CS2000 zone 6
            Add("2000 strefa 7 (EPSG:2178)", ProjectionInfo.FromEpsgCode(2178)); // Poland CS2000 zone 7
            Add("2000 strefa 8 (EPSG:2179)", ProjectionInfo.FromEpsgCode(2179)); // Poland CS2000 zone 8
            Add("1992 (EPSG:2180)", ProjectionInfo.FromEpsgCode(2180)); // Poland CS92

            Add("1942 3° 15°E (EPSG:3329)", ProjectionInfo.FromEpsgCode(3329)); // Poland CS42 zone 3
            Add("1942 3° 18°E (EPSG:3330)", ProjectionInfo.FromEpsgCode(3330)); // Poland CS42 zone 4

            Add("1942 3° 21°E (EPSG:3331)", ProjectionInfo.FromEpsgCode(3331)); // Poland CS42 zone 5

            Add("1942 3° 24°E (EPSG:3332)", ProjectionInfo.FromEpsgCode(3332)); // Poland CS42 zone 6
            Add("1942 6° 15°E (EPSG:3333)", ProjectionInfo.FromEpsgCode(3333)); // Poland CS42 zone 9
            Add("1942 6° 21°E (EPSG:3334)", ProjectionInfo.FromEpsgCode(3334)); // Poland CS42 zone 11

            Add("1942 6° 27°E (EPSG:3335)", ProjectionInfo.FromEpsgCode(3335)); // Poland CS42 zone 13

            Add("Google Mercator (EPSG:3857)", ProjectionInfo.FromEpsgCode(3857)); // Google Mercator

            Add("WGS-84 (EPSG:4326)", ProjectionInfo.FromEpsgCode(4326)); // WGS-84

            Add("UTM strefa 33N (EPSG:32633)", ProjectionInfo.FromEpsgCode(32633)); // UTM zone 33 N

            Add("UTM strefa 34N (EPSG:32634)", ProjectionInfo.FromEpsgCode(32634)); //  UTM zone 34 N

            Add("UTM strefa 35N (EPSG:32635)", ProjectionInfo.FromEpsgCode(32635)); // UTM zone 35 N



        }

    }
}
