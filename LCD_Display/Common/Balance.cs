/*
 * Holds one set of balance figures as Int64 amounts and as strings, and copies the whole set
 * through a shallow clone.
 */
using System;

namespace LCD_Display.Common
{
    public class Balance : ICloneable
    {
        public Balance()
        {
            BalanceStr = "";
            BalanceNotReservedStr = "";
            BalanceRStr = "";
            BalanceNRStr = "";
            PointsStr = "";
            BalanceTotal = 0;
            BalanceR = 0;
            BalanceRPromo = 0;
            BalanceNR = 0;
            BalanceRReserved = 0;
            // Points starts at -1, unlike the zeroed amounts; BalanceRReservedStr is the only
            // string left null.
            Points = -1;
        }

        public String BalanceStr;
        public String BalanceRStr;
        public String BalanceNRStr;
        public String BalanceNotReservedStr;
        public String BalanceRReservedStr;
        public String PointsStr;
        public Int64 BalanceTotal;
        public Int64 BalanceR;
        public Int64 BalanceRPromo;
        public Int64 BalanceNR;
        public Int64 BalanceRReserved;
        public Int64 Points;

        #region ICloneable Members

        /// <summary>
        /// Fields are Int64 or immutable strings, so changing the clone's fields leaves the
        /// original unchanged.
        /// </summary>
        public object Clone()
        {

            // Create a shallow copy 
            return this.MemberwiseClone();
        }

        #endregion
    }
}
