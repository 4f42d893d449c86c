/*
 * Returns the midpoint of two boxed float values: max 10, min 4 gives (10−4)/2+4 = 7.
 */
using System;

namespace DiplomovaPrace.Delegat
{
    public static class RozdelovacStatic
    {
        public static IComparable Rozdelovac(IComparable max, IComparable min)
        {
            float a = (float)max;
            float b = (float)min;
            return (a - b) / 2 + b;
        }
    }
}
