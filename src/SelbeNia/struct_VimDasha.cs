namespace SelbeNia
{
    /// <summary>
    /// Complete Vimsottari Dasha upto the Pratyantar level
    /// </summary>
    public class VimDasha
    {
        /// <summary>
        /// First mahadasha
        /// </summary>
        public Mahadasha FirstMD;
        /// <summary>
        /// Second mahadasha
        /// </summary>
        public Mahadasha SecondMD;
        /// <summary>
        /// Third mahadasha
        /// </summary>
        public Mahadasha ThirdMD;
        /// <summary>
        /// Fourth mahadasha
        /// </summary>
        public Mahadasha FourthMD;
        /// <summary>
        /// Fifth mahadasha
        /// </summary>
        public Mahadasha FifthMD;
        /// <summary>
        /// Sixth Mahadasha
        /// </summary>
        public Mahadasha SixthMD;
        /// <summary>
        /// Seventh Mahadasha
        /// </summary>
        public Mahadasha SeventhMD;
        /// <summary>
        /// Eigth Mahadasha
        /// </summary>
        public Mahadasha EigthMD;
        /// <summary>
        /// Ninth Mahadasha
        /// </summary>
        public Mahadasha NinthMD;

        public VimDasha()
        {
            // All nine mahadashas are created here so a new VimDasha has none of them null. They
            // are public fields, though, so a caller can still replace one, null included. Nothing
            // here ties FirstMD to NinthMD to any order beyond their names.
            FirstMD = new Mahadasha();
            SecondMD = new Mahadasha();
            ThirdMD = new Mahadasha();
            FourthMD = new Mahadasha();
            FifthMD = new Mahadasha();
            SixthMD = new Mahadasha();
            SeventhMD = new Mahadasha();
            EigthMD = new Mahadasha();
            NinthMD = new Mahadasha();
        }
    }
}
