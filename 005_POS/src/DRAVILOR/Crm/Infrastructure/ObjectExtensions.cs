using System;

namespace DRAVILOR.Crm.Infrastructure
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The value as a whole number; 0 when it is null, DBNull or no whole number (an order with
        /// no third platform has no ThirdPlatformId).
        /// </summary>
        public static int ToInt(this object value)
        {
            int result;
            if (value == null || value == DBNull.Value || !int.TryParse(value.ToString(), out result))
            {
                return 0;
            }
            return result;
        }
    }
}
