namespace SelbeNia
{
    /// <summary>
    /// Swiss Ephemeris body numbers of the planets
    /// </summary>
    public enum coreVars
    {
        eSUN = 0,
        eMOON = 1,
        eMERCURY = 2,
        eVENUS = 3,
        eMARS = 4,
        eJUPITER = 5
    }

    /// <summary>
    /// Ayanamsa modes, in the order of the ayanamsa combo of the tool windows
    /// </summary>
    public enum eAyanamshaMode
    {
        /// <summary>
        /// Declaration order matches combo indices 0 to 7; SetAyanamsaAndNodePosValue and
        /// cboAyanamsa_SelectedIndexChanged convert between numbers and indices.
        /// </summary>
        ECUTYearBeg = 5,
        TrueChitra = 255,
        ECUTwentyChitra = 1,
        DeLuce = 3,
        RGC = 7,
        ECUTC = 100,
        DamadyanLahiri = 300,
        MSLahiri = 301
    }
}
