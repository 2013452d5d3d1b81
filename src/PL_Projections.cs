/*
 * Fills a name-to-ProjectionInfo dictionary with the coordinate systems used in Poland, plus Web
 * Mercator, WGS-84 and UTM zones 33N to 35N. Each entry is created by DotSpatial's
 * ProjectionInfo.FromEpsgCode. Each key is a display label ending with the EPSG code in
 * parentheses. Lookups by label, by ProjectionInfo or by code are inherited from Projections and
 * search these entries.
 */
using DotSpatial.Projections;

namespace GIS
{
    /// <summary>
    /// PL_Projections (Klasa zawiera gotowe definicje odwowań geodezyjnych stosowane w Polsce)
    /// aktulano na 2018.01.04
    /// brak 1923 strefa 11
    /// brak 1923 strefa 12
    /// brak 1923 strefa 13
    /// brak 1923 strefa 14
    /// brak 1923 strefa 15
    /// </summary>
    public class PL_Projections : Projections
    {
        public PL_Projections()
        {
            // Dictionary.Add throws on a duplicate key, so every label here must be unique.
            this.Add("1965 strefa 3 (EPSG:2173)", ProjectionInfo.FromEpsgCode(2173));
            this.Add("1965 strefa 4 (EPSG:2174)", ProjectionInfo.FromEpsgCode(2174));
            this.Add("1965 strefa 5 (EPSG:2175)", ProjectionInfo.FromEpsgCode(2175));
            this.Add("2000 strefa 5 (EPSG:2176)", ProjectionInfo.FromEpsgCode(2176));
            this.Add("2000 strefa 6 (EPSG:2177)", ProjectionInfo.FromEpsgCode(2177));
            this.Add("2000 strefa 7 (EPSG:2178)", ProjectionInfo.FromEpsgCode(2178));
            this.Add("2000 strefa 8 (EPSG:2179)", ProjectionInfo.FromEpsgCode(2179));
           this.Add("1992 (EPSG:2180)", ProjectionInfo.FromEpsgCode(2180));
            this.Add("1942 3° 15°E (EPSG:3329)", ProjectionInfo.FromEpsgCode(3329));
            this.Add("1942 3° 18°E (EPSG:3330)", ProjectionInfo.FromEpsgCode(3330));
            this.Add("1942 3° 21°E (EPSG:3331)", ProjectionInfo.FromEpsgCode(3331));
            this.Add("1942 3° 24°E (EPSG:3332)", ProjectionInfo.FromEpsgCode(3332));
            this.Add("1942 6° 15°E (EPSG:3333)", ProjectionInfo.FromEpsgCode(3333));
            this.Add("1942 6° 21°E (EPSG:3334)", ProjectionInfo.FromEpsgCode(3334));
            this.Add("1942 6° 27°E (EPSG:3335)", ProjectionInfo.FromEpsgCode(3335));


            this.Add("Google Mercator (EPSG:3857)", ProjectionInfo.FromEpsgCode(3857));

            this.Add("WGS-84 (EPSG:4326)", ProjectionInfo.FromEpsgCode(4326));

            this.Add("UTM strefa 33N (EPSG:32633)", ProjectionInfo.FromEpsgCode(32633));
            this.Add("UTM strefa 34N (EPSG:32634)", ProjectionInfo.FromEpsgCode(32634));
            this.Add("UTM strefa 35N (EPSG:32635)", ProjectionInfo.FromEpsgCode(32635));
        }
    }
}
