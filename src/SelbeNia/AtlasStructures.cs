/*
 * Stores the nested planetary period tree and cusp link records as plain public fields, with no
 * logic of their own. A Mahadasha holds nine Antara values, each Antara holds nine Pratyantara,
 * and each Pratyantara holds nine Sookshma, so one Mahadasha carries 729 sookshma periods. Every
 * level records its lord, a duration and begin and end times.
 */
namespace SelbeNia
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This is a class, but its nine Antara fields are structs stored by value. Changing a copy
    /// read into a local leaves the stored period unchanged until it is assigned back.
    /// </summary>
    public class Mahadasha // A planetary mahadasha with its nine antaradashas
    {
        public PlanetNames DashaLord;
        public double Duration;
        public double Balanceatbirth;
        public DateTime Begins;
        public DateTime Ends;
        public Antara IAnt;
        public Antara IIAnt;
        public Antara IIIAnt;
        public Antara IVAnt;
        public Antara VAnt;
        public Antara VIAnt;
        public Antara VIIAnt;
        public Antara VIIIAnt;
        public Antara IXAnt;
    }

    /// <summary>
    /// An unfilled period has Lord equal to 0, which names no PlanetNames member because Sun starts
    /// at 1. Its Begins and Ends are DateTime.MinValue.
    /// </summary>
    public struct Antara // An antaradasha with its nine pratyantaradashas
    {
        public PlanetNames Lord;
        public double Duration;
        public DateTime Begins;
        public DateTime Ends;
        public Pratyantara IPrat;
        public Pratyantara IIPrat;
        public Pratyantara IIIPrat;
        public Pratyantara IVPrat;
        public Pratyantara VPrat;
        public Pratyantara VIPrat;
        public Pratyantara VIIPrat;
        public Pratyantara VIIIPrat;
        public Pratyantara IXPrat;
    }

    public struct Pratyantara // A pratyantaradasha with its nine sookshmas
    {
        public PlanetNames Lord;
        public double Duration;
        public DateTime Begins;
        public DateTime Ends;
        public Sookshma ISook;
        public Sookshma IISook;
        public Sookshma IIISook;
        public Sookshma IVSook;
        public Sookshma VSook;
        public Sookshma VISook;
        public Sookshma VIISook;
        public Sookshma VIIISook;
        public Sookshma IXSook;
    }

    public struct Sookshma // A sookshma period
    {
        public PlanetNames Lord;
        public double Duration;
        public DateTime Begins;
        public DateTime Ends;
    }

    /// <summary>
    /// The List fields stay null until assigned. Copying this struct shares the same list instances
    /// between both copies.
    /// </summary>
    public struct CuspalInterLinks // The links of a cusp through its sub lord
    {
        public int CuspNum;
        public Planet CuspSL;
        public Planet StarLordOfCuspSL;
        public Planet SubLordOfCuspSL;
        public List<int> StarLordOfCuspSLIsSubLordFor;
        public List<int> SubLordOfCuspSLIsSubLordFor;
        public List<int> StarLordOfCuspSLIsSSLordFor;
        public List<int> SubLordOfCuspSLIsSSLordFor;
        public List<int> TypeOneLinksThroughStarLord;
        public List<int> TypeOneLinksThroughSubLord;
        public bool StarLordOfCuspSLIsNotSubLordForAnyCusp;
        public bool SubLordOfCuspSLIsNotSubLordForAnyCusp;
    }
}
