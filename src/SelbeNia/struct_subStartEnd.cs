using System;

namespace SelbeNia
{
    /// <summary>
    /// Basic sub Structure containing the start and end times in Decimal and DMS format
    /// </summary>
    public struct subStartEnd
    {
        /// <summary>
        /// Decimal Sub Start longitude
        /// </summary>
        public double subStart;
        /// <summary>
        /// Decimal Sub End longitude
        /// </summary>
        public double subEnd;
        /// <summary>
        /// DMS in H.MMSS format Substart
        /// </summary>
        private double[] ssDMS;
        /// <summary>
        /// DMS in H.MMSS format subend
        /// </summary>
        private double[] seDMS;

        /// <summary>
        /// Property containing the DMS of the substart in H.MMSS format
        /// </summary>
        public double[] SSDMS
        {
            get { return ssDMS; }
        }
        /// <summary>
        /// Property containing the DMS of the subend in H.MMSS format
        /// </summary>
        public double[] SEDMS
        {
            get { return seDMS; }
        }
        /// <summary>
        /// Constructor for subStartEnd
        /// </summary>
        /// <param name="a">substart in decimal</param>
        /// <param name="b">subend in decimal</param>
        public subStartEnd(double a, double b)
        {
            // Both bounds are raised by the same 0.0002777. For example, a = 10.0 gives subStart
            // 10.0002777 and b = 10.5 gives subEnd 10.5002777.
            subStart = a + 0.0002777;
            subEnd = b + 0.0002777;
            ssDMS = new double[3];
            // The DMS arrays are built from the shifted values, not from the raw a and b, so they
            // always agree with subStart and subEnd.
            ssDMS = BasicCalculator.DecimalToDMSHMS(subStart);
            seDMS = new double[3];
            seDMS = BasicCalculator.DecimalToDMSHMS(subEnd);
        }
    }
}
