using System;

namespace SelbeNia
{
    /// <summary>
    /// Basic sub Sub Structure containing the sub Sub Lord name the start and end times in Decimal and DMS format
    /// </summary>
    public struct subSubStartEnd
    {
        /// <summary>
        /// Decimal Sub Sub Start longitude
        /// </summary>
        public double subSubStart;
        /// <summary>
        /// Decimal Sub Sub End longitude
        /// </summary>
        public double subSubEnd;
        /// <summary>
        /// DMS in H.MMSS format SSSS
        /// </summary>
        private readonly double[] sssDMS;
        /// <summary>
        /// DMS in H.MMSS format SSEnd
        /// </summary>
        private double[] sseDMS;
        /// <summary>
        /// Name of the Sub Sub Lord in English
        /// </summary>
        public PlanetNames subSubLordName;

        /// <summary>
        /// Property containing the DMS of the sub substart in H.MMSS format
        /// </summary>
        public double[] SSSDMS
        {
            get { return sssDMS; }
        }
        /// <summary>
        /// Property containing the DMS of the sub subend in H.MMSS format
        /// </summary>
        public double[] SSEDMS
        {
            get { return sseDMS; }
        }
        /// <summary>
        /// Constructor of subSubStartEnd
        /// </summary>
        /// <param name="sslName">Sub Sub Lord name</param>
        /// <param name="a">Sub Sub start in decimal</param>
        /// <param name="b">Sub Sub end in decimal</param>
        public subSubStartEnd(PlanetNames sslName, double a, double b)
        {
            subSubLordName = sslName;
            // The start is raised by a further 0.00013885 on top of the 0.0002777 that the end
            // also gets. For example, a = 10.0 gives 10.00041655 while b = 10.5 gives 10.5002777.
            subSubStart = a + 0.0002777 + 0.00013885;
            subSubEnd = b + 0.0002777;
            sssDMS = new double[3];
            // The DMS arrays are derived from the shifted start and end, so they match subSubStart
            // and subSubEnd rather than a and b.
            sssDMS = BasicCalculator.DecimalToDMSHMS(subSubStart);
            sseDMS = new double[3];
            sseDMS = BasicCalculator.DecimalToDMSHMS(subSubEnd);
        }
    }
}
