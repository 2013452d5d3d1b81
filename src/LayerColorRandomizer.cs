/*
 * Returns a pseudo-random short from two lazily seeded generators: 1..23 times 10, plus 0..2. For
 * example, 7 and 2 give 72, so results lie between 10 and 232.
 */
using System;
using System.Threading;

namespace GIS
{
    public class LayerColorRandomizer
    {
        private static Random BaseRandomizer;
        private static Random Subrandomizer;

        public static short Get()
        {
            if (BaseRandomizer == null)
            {
                BaseRandomizer = new Random((int)DateTime.Now.Ticks & 65535);
                // The pause lets the clock advance, so the second seed comes from a later tick
                // count.
                Thread.Sleep(20);
                Subrandomizer = new Random((int)DateTime.Now.Ticks & 65535);
            }
            int colorIndex = BaseRandomizer.Next(1, 24);
            colorIndex = colorIndex * 10 + Subrandomizer.Next(0, 3);
            return Convert.ToInt16(colorIndex);
        }
    }
}
