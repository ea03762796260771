/*
 * Splits every pratyantara of a dasha tree into nine sookshma periods, and also offers
 * local-mean-time conversion, angular conjunction tests and a sign-to-degree lookup.
 * GetSooksForAllMDs walks the tree top-down: it hands each of nine Mahadasha values to
 * GetSooksForAllAnts, which hands each of nine Antara values to GetSooksForAllPrats, which hands
 * each of nine Pratyantara values to GetSookshmas. Every level writes the returned value back into
 * its parent before returning the parent. GetSookshmas reads only Lord, Begins and Duration (in
 * days) from a pratyantara. The time, conjunction and sign helpers depend only on their arguments,
 * while the public static fields at the top are writable state shared across the whole partial
 * class.
 */
using System;

namespace SelbeNia
{
  public static partial class BasicCalculator
  {
    /// <summary>
    /// Public, static and not readonly, so any code can change it and every reader in the process
    /// sees the change; it starts at 0, as does the value field below.
    /// </summary>
    public static double UserDefinedAyanamsaOffSet = 0;
    public static double UserDefinedAyanamsaValue = 0;


    /// <summary>
    /// Each K field holds a planet's share of a 120-unit whole, as the fractions beside them show.
    /// The counts 7, 20, 6, 10, 7, 18, 16, 19 and 17 add to 120, so the nine shares add to 1 apart
    /// from rounding; KKetu is 7/120 written to fewer decimals than the rest.
    /// </summary>
    public static double KKetu = 0.0583333;
    public static double KVenus = 0.166666666; //20 / 120 ;
    public static double KSun = 0.050000000; //6 / 120 ;
    public static double KMoon = 0.0833333333; //10 / 120 ;
    public static double KMars = 0.058333333; //7 / 120 ;
    public static double KRahu = 0.15; // 18 / 120 ;
    public static double KJupiter = 0.133333333; // 16 / 120 ;
    public static double KSaturn = 0.15833333333; // 19 / 120 ;
    public static double KMercury = 0.14166666666; // 17 / 120 ;

    /// <summary>
    /// Fills the nine sookshma slots of prat and returns it. Each slot's length is prat.Duration
    /// times its lord's ratio, and the slots are laid end to end from prat.Begins, so the caller
    /// must use the returned value to see the result.
    /// </summary>
    public static Pratyantara GetSookshmas(Pratyantara prat)
    {
      // The same nine shares as the K fields, cut to fewer decimals. Together they add to
      // 0.999985, so the nine spans cover that fraction of prat.Duration, starting at prat.Begins.
      double SookKetuRatio = 0.05833;
      double SookVenusRatio = 0.16666;
      double SookSunRatio = 0.05;
      double SookMoonRatio = 0.083333;
      double SookMarsRatio = 0.05833;
      double SookRahuRatio = 0.15;
      double SookJupRatio = 0.133333;
      double SookSatRatio = 0.158333;
      double SookMerRatio = 0.141666;

      // Filled in place and copied into prat's nine sookshma fields at the end; index 0 is always
      // the sookshma whose lord matches prat.Lord.
      Sookshma[] sooks = new Sookshma[9];
      // Every case uses one fixed cycle, Ketu, Venus, Sun, Moon, Mars, Rahu, Jupiter, Saturn,
      // Mercury. The cycle starts at prat.Lord, and the lords that come before it wrap round to
      // the end. Only the order changes between cases; each lord keeps its own ratio.
      switch (prat.Lord)
      {
        // Ketu begins the cycle, so no lords wrap and the order is the cycle exactly as listed.
        case PlanetNames.Ketu:
          sooks[0].Lord = PlanetNames.Ketu;
          // Duration is in days. With prat.Duration = 12, this slot gets 12 × 0.05833 = 0.69996
          // days, and the Venus slot after it gets 12 × 0.16666 = 1.99992 days.
          sooks[0].Duration = prat.Duration * SookKetuRatio;
          sooks[0].Begins = prat.Begins;
          // AddDays takes fractional days, so a sub-day span still moves Ends forward. It throws
          // ArgumentOutOfRangeException if the result falls outside the DateTime range.
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Venus;
          sooks[1].Duration = prat.Duration * SookVenusRatio;
          // Each slot begins at the previous slot's Ends, so there is no gap or overlap between
          // slots. This means the steps must run in index order.
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Sun;
          sooks[2].Duration = prat.Duration * SookSunRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Moon;
          sooks[3].Duration = prat.Duration * SookMoonRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Mars;
          sooks[4].Duration = prat.Duration * SookMarsRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);

          sooks[5].Lord = PlanetNames.Rahu;
          sooks[5].Duration = prat.Duration * SookRahuRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Jupiter;
          sooks[6].Duration = prat.Duration * SookJupRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Saturn;
          sooks[7].Duration = prat.Duration * SookSatRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Mercury;
          sooks[8].Duration = prat.Duration * SookMerRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;

        // The cycle starts at Venus; Ketu, which comes before Venus, moves to the last slot.
        case PlanetNames.Venus:
          sooks[0].Lord = PlanetNames.Venus;
          sooks[0].Duration = prat.Duration * SookVenusRatio;
          sooks[0].Begins = prat.Begins;
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Sun;
          sooks[1].Duration = prat.Duration * SookSunRatio;
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Moon;
          sooks[2].Duration = prat.Duration * SookMoonRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Mars;
          sooks[3].Duration = prat.Duration * SookMarsRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Rahu;
          sooks[4].Duration = prat.Duration * SookRahuRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);

          sooks[5].Lord = PlanetNames.Jupiter;
          sooks[5].Duration = prat.Duration * SookJupRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Saturn;
          sooks[6].Duration = prat.Duration * SookSatRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Mercury;
          sooks[7].Duration = prat.Duration * SookMerRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Ketu;
          sooks[8].Duration = prat.Duration * SookKetuRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;

        // The cycle starts at Sun; Ketu and Venus wrap to slots 7 and 8.
        case PlanetNames.Sun:
          sooks[0].Lord = PlanetNames.Sun;
          sooks[0].Duration = prat.Duration * SookSunRatio;
          sooks[0].Begins = prat.Begins;
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Moon;
          sooks[1].Duration = prat.Duration * SookMoonRatio;
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Mars;
          sooks[2].Duration = prat.Duration * SookMarsRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Rahu;
          sooks[3].Duration = prat.Duration * SookRahuRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Jupiter;
          sooks[4].Duration = prat.Duration * SookJupRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);

          sooks[5].Lord = PlanetNames.Saturn;
          sooks[5].Duration = prat.Duration * SookSatRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Mercury;
          sooks[6].Duration = prat.Duration * SookMerRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Ketu;
          sooks[7].Duration = prat.Duration * SookKetuRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Venus;
          sooks[8].Duration = prat.Duration * SookVenusRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;
        // The cycle starts at Moon; Ketu, Venus and Sun wrap to slots 6, 7 and 8.
        case PlanetNames.Moon:
          sooks[0].Lord = PlanetNames.Moon;
          sooks[0].Duration = prat.Duration * SookMoonRatio;
          sooks[0].Begins = prat.Begins;
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Mars;
          sooks[1].Duration = prat.Duration * SookMarsRatio;
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Rahu;
          sooks[2].Duration = prat.Duration * SookRahuRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Jupiter;
          sooks[3].Duration = prat.Duration * SookJupRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Saturn;
          sooks[4].Duration = prat.Duration * SookSatRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);

          sooks[5].Lord = PlanetNames.Mercury;
          sooks[5].Duration = prat.Duration * SookMerRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Ketu;
          sooks[6].Duration = prat.Duration * SookKetuRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Venus;
          sooks[7].Duration = prat.Duration * SookVenusRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Sun;
          sooks[8].Duration = prat.Duration * SookSunRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;

        case PlanetNames.Mars:
          sooks[0].Lord = PlanetNames.Mars;
          sooks[0].Duration = prat.Duration * SookMarsRatio;
          sooks[0].Begins = prat.Begins;
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Rahu;
          sooks[1].Duration = prat.Duration * SookRahuRatio;
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Jupiter;
          sooks[2].Duration = prat.Duration * SookJupRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Saturn;
          sooks[3].Duration = prat.Duration * SookSatRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Mercury;
          sooks[4].Duration = prat.Duration * SookMerRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);

          sooks[5].Lord = PlanetNames.Ketu;
          sooks[5].Duration = prat.Duration * SookKetuRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Venus;
          sooks[6].Duration = prat.Duration * SookVenusRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Sun;
          sooks[7].Duration = prat.Duration * SookSunRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Moon;
          sooks[8].Duration = prat.Duration * SookMoonRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;

        // The cycle starts at Rahu, so slots 4 to 8 hold the five lords from Ketu to Mars that
        // come before it.
        case PlanetNames.Rahu:

          sooks[0].Lord = PlanetNames.Rahu;
          sooks[0].Duration = prat.Duration * SookRahuRatio;
          sooks[0].Begins = prat.Begins;
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Jupiter;
          sooks[1].Duration = prat.Duration * SookJupRatio;
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Saturn;
          sooks[2].Duration = prat.Duration * SookSatRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Mercury;
          sooks[3].Duration = prat.Duration * SookMerRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Ketu;
          sooks[4].Duration = prat.Duration * SookKetuRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);

          sooks[5].Lord = PlanetNames.Venus;
          sooks[5].Duration = prat.Duration * SookVenusRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Sun;
          sooks[6].Duration = prat.Duration * SookSunRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Moon;
          sooks[7].Duration = prat.Duration * SookMoonRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Mars;
          sooks[8].Duration = prat.Duration * SookMarsRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;

        case PlanetNames.Jupiter:

          sooks[0].Lord = PlanetNames.Jupiter;
          sooks[0].Duration = prat.Duration * SookJupRatio;
          sooks[0].Begins = prat.Begins;
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Saturn;
          sooks[1].Duration = prat.Duration * SookSatRatio;
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Mercury;
          sooks[2].Duration = prat.Duration * SookMerRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Ketu;
          sooks[3].Duration = prat.Duration * SookKetuRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Venus;
          sooks[4].Duration = prat.Duration * SookVenusRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);

          sooks[5].Lord = PlanetNames.Sun;
          sooks[5].Duration = prat.Duration * SookSunRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Moon;
          sooks[6].Duration = prat.Duration * SookMoonRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Mars;
          sooks[7].Duration = prat.Duration * SookMarsRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Rahu;
          sooks[8].Duration = prat.Duration * SookRahuRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;
        case PlanetNames.Saturn:
          sooks[0].Lord = PlanetNames.Saturn;
          sooks[0].Duration = prat.Duration * SookSatRatio;
          sooks[0].Begins = prat.Begins;
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Mercury;
          sooks[1].Duration = prat.Duration * SookMerRatio;
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Ketu;
          sooks[2].Duration = prat.Duration * SookKetuRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Venus;
          sooks[3].Duration = prat.Duration * SookVenusRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Sun;
          sooks[4].Duration = prat.Duration * SookSunRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);

          sooks[5].Lord = PlanetNames.Moon;
          sooks[5].Duration = prat.Duration * SookMoonRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Mars;
          sooks[6].Duration = prat.Duration * SookMarsRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Rahu;
          sooks[7].Duration = prat.Duration * SookRahuRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Jupiter;
          sooks[8].Duration = prat.Duration * SookJupRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;

        // Mercury is last in the cycle, so every other lord wraps and Saturn fills slot 8.
        case PlanetNames.Mercury:
          sooks[0].Lord = PlanetNames.Mercury;
          sooks[0].Duration = prat.Duration * SookMerRatio;
          sooks[0].Begins = prat.Begins;
          sooks[0].Ends = sooks[0].Begins.AddDays(sooks[0].Duration);

          sooks[1].Lord = PlanetNames.Ketu;
          sooks[1].Duration = prat.Duration * SookKetuRatio;
          sooks[1].Begins = sooks[0].Ends;
          sooks[1].Ends = sooks[1].Begins.AddDays(sooks[1].Duration);

          sooks[2].Lord = PlanetNames.Venus;
          sooks[2].Duration = prat.Duration * SookVenusRatio;
          sooks[2].Begins = sooks[1].Ends;
          sooks[2].Ends = sooks[2].Begins.AddDays(sooks[2].Duration);

          sooks[3].Lord = PlanetNames.Sun;
          sooks[3].Duration = prat.Duration * SookSunRatio;
          sooks[3].Begins = sooks[2].Ends;
          sooks[3].Ends = sooks[3].Begins.AddDays(sooks[3].Duration);

          sooks[4].Lord = PlanetNames.Moon;
          sooks[4].Duration = prat.Duration * SookMoonRatio;
          sooks[4].Begins = sooks[3].Ends;
          sooks[4].Ends = sooks[4].Begins.AddDays(sooks[4].Duration);


          sooks[5].Lord = PlanetNames.Mars;
          sooks[5].Duration = prat.Duration * SookMarsRatio;
          sooks[5].Begins = sooks[4].Ends;
          sooks[5].Ends = sooks[5].Begins.AddDays(sooks[5].Duration);

          sooks[6].Lord = PlanetNames.Rahu;
          sooks[6].Duration = prat.Duration * SookRahuRatio;
          sooks[6].Begins = sooks[5].Ends;
          sooks[6].Ends = sooks[6].Begins.AddDays(sooks[6].Duration);

          sooks[7].Lord = PlanetNames.Jupiter;
          sooks[7].Duration = prat.Duration * SookJupRatio;
          sooks[7].Begins = sooks[6].Ends;
          sooks[7].Ends = sooks[7].Begins.AddDays(sooks[7].Duration);

          sooks[8].Lord = PlanetNames.Saturn;
          sooks[8].Duration = prat.Duration * SookSatRatio;
          sooks[8].Begins = sooks[7].Ends;
          sooks[8].Ends = sooks[8].Begins.AddDays(sooks[8].Duration);
          break;
      }
      // If prat.Lord is none of the nine cased values, the switch writes nothing. The nine fields
      // then receive the slots exactly as the array was created.
      prat.ISook = sooks[0];
      prat.IISook = sooks[1];
      prat.IIISook = sooks[2];
      prat.IVSook = sooks[3];
      prat.VSook = sooks[4];
      prat.VISook = sooks[5];
      prat.VIISook = sooks[6];
      prat.VIIISook = sooks[7];
      prat.IXSook = sooks[8];
      return prat;
    }

    /// <summary>
    /// Runs GetSookshmas on each of the ant's nine pratyantaras and returns ant with the results
    /// stored. One call yields 81 sookshmas.
    /// </summary>
    public static Antara GetSooksForAllPrats(Antara ant)
    {
      // The values are copied out, replaced with the returned values and then assigned back.
      // Because the result is reassigned rather than changed through the fields, the update is
      // kept even if Pratyantara is a struct.
      Pratyantara[] prats = new Pratyantara[9];

      prats[0] = ant.IPrat;
      prats[1] = ant.IIPrat;
      prats[2] = ant.IIIPrat;
      prats[3] = ant.IVPrat;
      prats[4] = ant.VPrat;
      prats[5] = ant.VIPrat;
      prats[6] = ant.VIIPrat;
      prats[7] = ant.VIIIPrat;
      prats[8] = ant.IXPrat;

      // Each pratyantara is split independently, using only its own Lord, Begins and Duration, so
      // the loop order does not change the result.
      for (int i = 0; i < 9; i++)
      {
        prats[i] = GetSookshmas(prats[i]);
      }
      // The slots are written back in the order they were read, so each result returns to the same
      // field it came from.
      ant.IPrat = prats[0];
      ant.IIPrat = prats[1];
      ant.IIIPrat = prats[2];
      ant.IVPrat = prats[3];
      ant.VPrat = prats[4];
      ant.VIPrat = prats[5];
      ant.VIIPrat = prats[6];
      ant.VIIIPrat = prats[7];
      ant.IXPrat = prats[8];

      return ant;
    }

    /// <summary>
    /// Applies GetSooksForAllPrats to each of the nine antaras of MD and stores the results back in
    /// MD. One call reaches 81 pratyantaras and 729 sookshmas.
    /// </summary>
    public static Mahadasha GetSooksForAllAnts(Mahadasha MD)
    {
      Antara[] ants = new Antara[9]; // anatars
      ants[0] = MD.IAnt;
      ants[1] = MD.IIAnt;
      ants[2] = MD.IIIAnt;
      ants[3] = MD.IVAnt;
      ants[4] = MD.VAnt;
      ants[5] = MD.VIAnt;
      ants[6] = MD.VIIAnt;
      ants[7] = MD.VIIIAnt;
      ants[8] = MD.IXAnt;

      // Each antara must already hold its nine pratyantaras with Lord, Begins and Duration set,
      // because this loop only adds the sookshma level below them.
      for (int i = 0; i < 9; i++)
      {
        ants[i] = GetSooksForAllPrats(ants[i]);
      }
      MD.IAnt = ants[0];
      MD.IIAnt = ants[1];
      MD.IIIAnt = ants[2];
      MD.IVAnt = ants[3];
      MD.VAnt = ants[4];
      MD.VIAnt = ants[5];
      MD.VIIAnt = ants[6];
      MD.VIIIAnt = ants[7];
      MD.IXAnt = ants[8];

      return MD;
    }

    /// <summary>
    /// Top of the walk: it processes nine mahadashas, 729 pratyantaras and 6561 sookshmas in all,
    /// and returns NVID with every level written back.
    /// </summary>
    public static VimDasha GetSooksForAllMDs(VimDasha NVID)
    {
      Mahadasha[] MDs = new Mahadasha[9];
      MDs[0] = NVID.FirstMD;
      MDs[1] = NVID.SecondMD;
      MDs[2] = NVID.ThirdMD;
      MDs[3] = NVID.FourthMD;
      MDs[4] = NVID.FifthMD;
      MDs[5] = NVID.SixthMD;
      MDs[6] = NVID.SeventhMD;
      MDs[7] = NVID.EigthMD;
      MDs[8] = NVID.NinthMD;
      // Same read, process and write-back pattern as the two lower levels, so the returned NVID,
      // not the argument, holds the results when these are value types.
      for (int i = 0; i < 9; i++)
      {
        MDs[i] = GetSooksForAllAnts(MDs[i]);
      }
      NVID.FirstMD = MDs[0];
      NVID.SecondMD = MDs[1];
      NVID.ThirdMD = MDs[2];
      NVID.FourthMD = MDs[3];
      NVID.FifthMD = MDs[4];
      NVID.SixthMD = MDs[5];
      NVID.SeventhMD = MDs[6];
      NVID.EigthMD = MDs[7];
      NVID.NinthMD = MDs[8];

      return NVID;
    }

    /// <summary>
    /// Converts a zone clock time to local mean time at Longitude by shifting it 4 minutes for each
    /// degree between Longitude and the zone's central meridian. East of that meridian the clock
    /// moves forward; west of it the clock moves back.
    /// </summary>
    public static DateTime GetLMT(DateTime givenDT, double Longitude, double GMTOffSet)
    {
      DateTime lmt = new DateTime();

      double diff = 0.0;
      // TirupatiLat is the zone's central meridian in degrees, 15 per hour of offset; for example,
      // an offset of 5.5 gives 82.5. Longitude is compared to it directly, so Longitude and
      // GMTOffSet must both count east as positive.
      double TirupatiLat = GMTOffSet * 15;
      diff = Math.Abs(TirupatiLat - Longitude);
      // The Earth turns 360 degrees in 1440 minutes, which is 4 minutes per degree. With a
      // meridian of 82.5 and a Longitude of 78.0, diff = 4.5 and the shift is 18 minutes.
      double diffinMinutes = diff * 4.00;
      // The three checks together cover every ordinary number. Only a NaN in Longitude or
      // GMTOffSet matches none of them, and then lmt keeps its initial value, DateTime.MinValue.
      if (Longitude > TirupatiLat)
      {
        lmt = givenDT.AddMinutes(diffinMinutes);
      }
      if (Longitude < TirupatiLat)
      {
        // West of the meridian local noon comes later, so local mean time is behind: in the 78.0
        // example the given time loses 18 minutes.
        lmt = givenDT.AddMinutes(-diffinMinutes);
      }
      if (Longitude == TirupatiLat)
      {
        lmt = givenDT;
      }

      return lmt;
    }

    /// <summary>
    /// The inverse of GetLMT: it turns a local mean time at Longitude back into zone time by
    /// shifting in the opposite direction. For the same inputs, GetStandardTime(GetLMT(t, lon,
    /// off), lon, off) gives back t.
    /// </summary>
    public static DateTime GetStandardTime(DateTime givenDT, double Longitude, double GMTOffSet)
    {
      DateTime stdTime = new DateTime();

      double diff = 0.0;
      double TirupatiLat = GMTOffSet * 15;
      diff = Math.Abs(TirupatiLat - Longitude);
      double diffinMinutes = diff * 4.00;
      if (Longitude > TirupatiLat)
      {
        // East of the meridian local mean time runs ahead of the zone clock, so the difference is
        // taken away here, while GetLMT adds it.
        stdTime = givenDT.AddMinutes(-diffinMinutes);
      }
      if (Longitude < TirupatiLat)
      {
        // In the 78.0 example with offset 5.5, a local mean time is moved 18 minutes forward to
        // reach zone time.
        stdTime = givenDT.AddMinutes(diffinMinutes);
      }
      if (Longitude == TirupatiLat)
      {
        stdTime = givenDT;
      }

      return stdTime;
    }

    /// <summary>
    /// True when the two planets lie within orbDef degrees of each other along the shorter arc of
    /// the circle. The bound is inclusive, so a gap equal to the orb counts.
    /// </summary>
    public static bool IsConjunctionTrue(Planet planetA, Planet planetB, double orbDef)
    {
      bool result = false;
      double diffPlntDec = Math.Abs(planetA.PlanetDecimalLongitude - planetB.PlanetDecimalLongitude);
      // Folding the gap above 180 gives the shorter arc. For 355 and 5 the raw gap is 350, which
      // becomes 10, so an orbDef of 10 returns true. The fold gives the shorter arc only when both
      // longitudes lie between 0 and 360.
      if (diffPlntDec > 180) diffPlntDec = 360 - diffPlntDec;
      // A negative orbDef never matches, because the folded gap is never below 0 for longitudes in
      // range. An orbDef of 0 matches only identical longitudes.
      if (diffPlntDec <= orbDef)
      {
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Applies the same shorter-arc, inclusive orb test as IsConjunctionTrue, measured from the
    /// planet to the cusp's start longitude rather than to a second planet.
    /// </summary>
    public static bool IsPlanetCuspConjunctionTrue(Planet planetA, HouseCusp hcsp, double orbDef)
    {
      bool result = false;
      //System.Math.Abs(value) method, 
      //which returns the magnitude, or absolute value, of a specified number, regardless of sign.
      double diffPlntCuspDec = Math.Abs(planetA.PlanetDecimalLongitude - hcsp.CuspDecimalStartLongitude);
      // For a planet at 2 and a cusp starting at 358, the raw gap of 356 folds to 4, so any orbDef
      // of 4 or more returns true.
      if (diffPlntCuspDec > 180) diffPlntCuspDec = 360 - diffPlntCuspDec;
      if (diffPlntCuspDec <= orbDef)
      {
        result = true;
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Returns the degree at which the given sign starts on the 0 to 360 zodiac, 30 degrees per
    /// sign from Mesha at 0 to Meena at 330. Adding a position within the sign gives an absolute
    /// longitude; for example, 15 degrees in Simha gives 120 + 15 = 135.
    /// </summary>
    public static double SignAbs(RasiSanskritNames nameOfrasi)
    {
      double PositionInRasi = 0.0;
      // The switch matches the enum's name as text, so each case label must spell a
      // RasiSanskritNames member exactly. Any value whose ToString matches no label, including an
      // undefined numeric value, falls through and gives 0, the same result as Mesha.
      switch (nameOfrasi.ToString())
      {
        case "Mesha":
          PositionInRasi = 0;
          break;
        case "Vrishabha":
          PositionInRasi = 30;
          break;
        case "Mithuna":
          PositionInRasi = 60;
          break;
        case "Kataka":
          PositionInRasi = 90;
          break;
        case "Simha":
          PositionInRasi = 120;
          break;
        case "Kanya":
          PositionInRasi = 150;
          break;
        case "Tula":
          PositionInRasi = 180;
          break;
        case "Vrischika":
          PositionInRasi = 210;
          break;
        case "Dhanus":
          PositionInRasi = 240;
          break;
        case "Makara":
          PositionInRasi = 270;
          break;
        case "Kumbha":
          PositionInRasi = 300;
          break;
        case "Meena":
          PositionInRasi = 330;
          break;
      }
      return PositionInRasi;
    }
  }
}
