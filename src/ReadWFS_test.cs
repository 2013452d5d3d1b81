/*
 * Declares an internal type whose constructor runs an empty try block.
 */
using System;
using DotSpatial.Data;
using DotSpatial.Projections;

namespace GIS
{
    internal class ReadWFS_test
    {
        internal ReadWFS_test()
        {
            try
            {
            }
            catch (Exception) { throw; }
        }
    }
}
