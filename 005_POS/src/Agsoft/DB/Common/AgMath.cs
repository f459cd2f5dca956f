using System;

namespace Agsoft.DB.Common
{
    public static class AgMath
    {
        /// <summary>
        /// Rounds half away from zero on the decimal value, so 10.005 gives 10.01.
        /// </summary>
        public static double Round(double value, int digits)
        {
            return (double)Math.Round((decimal)value, digits, MidpointRounding.AwayFromZero);
        }
    }
}
