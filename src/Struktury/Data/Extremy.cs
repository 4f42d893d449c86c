/*
 * Holds four fixed float bounds, a minimum and a maximum for X and for Y, and returns each through
 * its own static getter; nothing here checks any point against them.
 */
namespace DiplomovaPrace.Data
{
    public static class Extremy{
        //Omezení prvků
        private const float xMin = 15.09855f; //15.09855000
        private const float xMax = 16.846746f;
        private const float yMin = 49.61004f;
        private const float yMax = 50.71402f;

        public static float GetXMin()
        {
            return xMin;
        }
        public static float GetXMax()
        {
            return xMax;
        }
        public static float GetYMin()
        {
            return yMin;
        }
        public static float GetYMax()
        {
            return yMax;
        }
    }
}
