#region reference

using System.Collections.Generic;


#endregion

namespace SelbeNia
{
    /// <summary>
    /// Class defines a natal chart constructed based on given birth data
    /// </summary>
    public partial class Chart
    {
        /// <summary>
        /// Method to set cuspal inter links for all cusps of chart
        /// </summary>
        public void SetCuspalLinksForAllCusps()
        {
            foreach (HouseCusp hcsp in allCusps)
            {
                // A new links object is created on each call, so rerunning rebuilds all links
                // instead of adding to earlier results.
                hcsp.LinksOfCusp = new CuspalInterLinks();
                hcsp.LinksOfCusp.CuspNum = hcsp.CuspNumber;
                hcsp.LinksOfCusp.CuspSL = GetPlanetReferenceFromName(hcsp.CuspSubLordName);
                // Both lookups read from CuspSL, so CuspSL must be assigned first.
                hcsp.LinksOfCusp.StarLordOfCuspSL = GetPlanetReferenceFromName(hcsp.LinksOfCusp.CuspSL.PlanetNakshatra.NakshatraLord);
                hcsp.LinksOfCusp.SubLordOfCuspSL = GetPlanetReferenceFromName(hcsp.LinksOfCusp.CuspSL.PlanetSubLordName);

                hcsp.LinksOfCusp.StarLordOfCuspSLIsSubLordFor = new List<int>();
                hcsp.LinksOfCusp.SubLordOfCuspSLIsSubLordFor = new List<int>();
                hcsp.LinksOfCusp.StarLordOfCuspSLIsSSLordFor = new List<int>();
                hcsp.LinksOfCusp.SubLordOfCuspSLIsSSLordFor = new List<int>();

                hcsp.LinksOfCusp.TypeOneLinksThroughStarLord = new List<int>();
                hcsp.LinksOfCusp.TypeOneLinksThroughSubLord = new List<int>();

                // Every cusp is compared against every cusp, itself included, so a cusp can appear
                // in its own lists. Matches are by exact string equality, so CuspSubLordName and
                // CuspSSLord must be spelled exactly like PlanetEnglishName. Numbers are added in
                // allCusps order.
                foreach (HouseCusp hcsp2 in allCusps)
                {
                    //FOR STAR LORD OF Cusp:

                    //IS STAR LORD OF CSL THE SUBLORD FOR ANY CUSP?
                    if (hcsp2.CuspSubLordName == hcsp.LinksOfCusp.StarLordOfCuspSL.PlanetEnglishName)
                    {
                        hcsp.LinksOfCusp.StarLordOfCuspSLIsSubLordFor.Add(hcsp2.CuspNumber);
                    }

                    //FOR SUB LORD OF cusp:

                    //IS SUB LORD OF CSL THE SUBLORD FOR ANY CUSP?
                    if (hcsp2.CuspSubLordName == hcsp.LinksOfCusp.SubLordOfCuspSL.PlanetEnglishName)
                    {
                        hcsp.LinksOfCusp.SubLordOfCuspSLIsSubLordFor.Add(hcsp2.CuspNumber);
                    }

                    //FOR STAR LORD OF Cusp:

                    //IS STAR LORD OF CSL THE SSLORD FOR ANY CUSP?
                    if (hcsp2.CuspSSLord == hcsp.LinksOfCusp.StarLordOfCuspSL.PlanetEnglishName)
                    {
                        hcsp.LinksOfCusp.StarLordOfCuspSLIsSSLordFor.Add(hcsp2.CuspNumber);
                    }

                    //FOR SUB LORD OF cusp:

                    //IS SUB LORD OF CSL THE SSLORD FOR ANY CUSP?
                    if (hcsp2.CuspSSLord == hcsp.LinksOfCusp.SubLordOfCuspSL.PlanetEnglishName)
                    {
                        hcsp.LinksOfCusp.SubLordOfCuspSLIsSSLordFor.Add(hcsp2.CuspNumber);
                    }
                }

                //FOR INTER LINKS OF CUSP

                //IS STAR LORD OF CSL NOT THE SUBLORD FOR ANY CUSP?
                if (hcsp.LinksOfCusp.StarLordOfCuspSLIsSubLordFor.Count == 0)
                {
                    // This flag is always equal to the list being empty.
                    hcsp.LinksOfCusp.StarLordOfCuspSLIsNotSubLordForAnyCusp = true;
                }
                else
                {
                    hcsp.LinksOfCusp.StarLordOfCuspSLIsNotSubLordForAnyCusp = false;
                }

                //IS SUB LORD OF CSL NOT THE SUBLORD FOR ANY CUSP?
                if (hcsp.LinksOfCusp.SubLordOfCuspSLIsSubLordFor.Count == 0)
                {
                    hcsp.LinksOfCusp.SubLordOfCuspSLIsNotSubLordForAnyCusp = true;
                }
                else
                {
                    hcsp.LinksOfCusp.SubLordOfCuspSLIsNotSubLordForAnyCusp = false;
                }

                //FOR TYPE ONE LINKS OF CUSP

                //FOR STAR LORD

                if (hcsp.LinksOfCusp.StarLordOfCuspSLIsNotSubLordForAnyCusp) //i.e, STAR LORD OF CSL NOT THE SUBLORD FOR ANY CUSP
                {
                    // If the star lord is sub lord for no cusp, fall back to the cusps where it is
                    // sub-sub lord. Otherwise only its sub lord cusps count. For example, sub lord
                    // of cusps 3 and 7 gives [3, 7], and any sub-sub matches are ignored. If it
                    // matches neither way, the list stays empty.
                    foreach (int num in hcsp.LinksOfCusp.StarLordOfCuspSLIsSSLordFor) //CHECK FOR SSL LORD
                    {
                        hcsp.LinksOfCusp.TypeOneLinksThroughStarLord.Add(num);
                    }
                }
                else
                {
                    foreach (int num in hcsp.LinksOfCusp.StarLordOfCuspSLIsSubLordFor) //CHECK FOR SUB LORD
                    {
                        hcsp.LinksOfCusp.TypeOneLinksThroughStarLord.Add(num);
                    }
                }

                //FOR SUBLORD

                if (hcsp.LinksOfCusp.SubLordOfCuspSLIsNotSubLordForAnyCusp) //i.e, SUB LORD OF CSL NOT THE SUBLORD FOR ANY CUSP
                {
                    // The same fallback rule applies through the sub lord of the cusp sub lord.
                    foreach (int num in hcsp.LinksOfCusp.SubLordOfCuspSLIsSSLordFor) //CHECK FOR SSL LORD
                    {
                        hcsp.LinksOfCusp.TypeOneLinksThroughSubLord.Add(num);
                    }
                }
                else
                {
                    foreach (int num in hcsp.LinksOfCusp.SubLordOfCuspSLIsSubLordFor) //CHECK FOR SUB LORD
                    {
                        hcsp.LinksOfCusp.TypeOneLinksThroughSubLord.Add(num);
                    }
                }
            }
        }
    }
}
