/*
 * Fills the twelve per-sign text lists of a South Indian style chart control from one chart's
 * planets, house cusps and fortuna point, then repaints the control. DrawNewSouthBhavaKundali
 * turns every chart element into a HeavenlyBody, groups the bodies by the sign name each carries,
 * and orders each group by its degree within the sign. Each body becomes one coloured label,
 * "alias d:m:s". The finished lists replace the control's own lists before the control's inner
 * text is set and Refresh is called, so the control draws only after every sign has its entries.
 */
using System;
using System.Collections.Generic;
using Atlas_Descriptors;
using MelnoDex_Controls;
using System.Drawing;
using System.Windows.Forms;




namespace SelbeNia
{
		public static partial class GUIManager
		{
			

            #region Great Methods

            /// <summary>
            /// Rebuilds every sign's label list on kdl from givenChart and redraws kdl. Sign
            /// placement comes only from each element's stored sign name, and order within a sign
            /// only from its in-sign longitude. A sign with no bodies ends up with an empty list,
            /// not null. Both arguments are dereferenced with no null check, as are the chart's
            /// planet list, cusp list and fortuna.
            /// </summary>
            public static void DrawNewSouthBhavaKundali(New_South_Kundali kdl, Chart givenChart)
            {
                // Empties the lists kdl holds now, in place. Anything else still holding one of
                // these list objects sees it empty from here on, even before the new lists are
                // assigned at the end.
                kdl.MeshaStringList.Clear();
                kdl.VrishabhaStringList.Clear();
                kdl.MithunaStringList.Clear();
                kdl.KatakaStringList.Clear();
                kdl.SimhaStringList.Clear();
                kdl.KanyaStringList.Clear();
                kdl.TulaStringList.Clear();
                kdl.VrischikaStringList.Clear();
                kdl.DhanusStringList.Clear();
                kdl.MakaraStringList.Clear();
                kdl.KumbhaStringList.Clear();
                kdl.MeenaStringList.Clear();

                // New lists are built locally and only handed to kdl after all twelve are
                // complete, so kdl never holds a half-filled set of lists while they are being
                // built.
                List<SouthKundaliString> MeshaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> VrishabhaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> MithunaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> KatakaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> SimhaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> KanyaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> TulaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> VrischikaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> DhanusStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> MakaraStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> KumbhaStringList = new List<SouthKundaliString>();
                List<SouthKundaliString> MeenaStringList = new List<SouthKundaliString>();

                // Collects planets, cusps and the fortuna point in one list so the grouping and
                // sorting below treat them alike. The BodyType field is what later tells them
                // apart for colouring.
                List<HeavenlyBody> Bodies = new List<HeavenlyBody>();

                HeavenlyBody planet;
                HeavenlyBody cusp;
                // Each planet is copied with its name, alias, full longitude, longitude within its
                // sign, its DMS parts, the sign it falls in, and the Planet type tag.
                foreach (Planet P in givenChart.allNinePlanets)
                {
                    planet = new HeavenlyBody(P.PlanetEnglishName.ToString(), P.PlanetAlias.ToString(), P.PlanetDecimalLongitude, P.PlanetLongitudeInRasi, P.PlanetRasiD1LongitudeDMS, P.PlanetRasiD1.RasiSanskritName, (int)HoroscopeElementType.Planet);
                    Bodies.Add(planet);
                }
                // Cusps are copied the same way, using each cusp's start longitude and its own
                // sign, and are tagged as Cusp so their labels get the other colour.
                foreach (HouseCusp C in givenChart.allCusps)
                {
                    cusp = new HeavenlyBody(C.CuspName.ToString(), C.CuspAlias.ToString(), C.CuspDecimalStartLongitude, C.CuspRasiLongitude, C.CuspRasiLongitudeDMS, C.CuspRasiD1.RasiSanskritName, (int)HoroscopeElementType.Cusp);
                    Bodies.Add(cusp);

                }

                // The fortuna point is added as a single body and tagged as Planet, not Cusp, so
                // its label is drawn in the planet colour.
                HeavenlyBody chandralagna = new HeavenlyBody(givenChart.currentFortuna.Name.ToString(), givenChart.currentFortuna.FortunaAlias.ToString(), givenChart.currentFortuna.DecimalLongitude, givenChart.currentFortuna.RasiLongitude, givenChart.currentFortuna.RasiLongitudeDMSD1, givenChart.currentFortuna.RasiInD1.RasiSanskritName, (int)HoroscopeElementType.Planet);
                Bodies.Add(chandralagna);

                // One bucket per sign, filled from Bodies below; each bucket keeps bodies in the
                // order they were added: planets, then cusps, then the fortuna point.
                List<HeavenlyBody> MeshaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> VrishabhaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> MithunaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> KatakaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> SimhaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> KanyaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> TulaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> VrischikaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> DhanusBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> MakaraBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> KumbhaBodies = new List<HeavenlyBody>();
                List<HeavenlyBody> MeenaBodies = new List<HeavenlyBody>();

                // Places each body in the bucket whose sign name matches its own. The tests are
                // independent ifs, but the twelve names differ, so a body lands in at most one
                // bucket. A body whose sign name matches none of them is not shown at all.
                foreach (HeavenlyBody hb in Bodies)
                {
                    if (hb.BodyRasiName == RasiSanskritNames.Mesha)
                        MeshaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Vrishabha)
                        VrishabhaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Mithuna)
                        MithunaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Kataka)
                        KatakaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Simha)
                        SimhaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Kanya)
                        KanyaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Tula)
                        TulaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Vrischika)
                        VrischikaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Dhanus)
                        DhanusBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Makara)
                        MakaraBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Kumbha)
                        KumbhaBodies.Add(hb);
                    if (hb.BodyRasiName == RasiSanskritNames.Meena)
                        MeenaBodies.Add(hb);

                }



                // From here to the end, each sign repeats the same two steps: order its bodies by
                // in-sign longitude, then turn each into a label. The first six signs sort
                // ascending, and the last six sort descending.
                List<double> MeshaBodyLonsList = new List<double>();
                foreach (HeavenlyBody MeshaB in MeshaBodies)
                {
                    MeshaBodyLonsList.Add(MeshaB.BodyRasiLongitude);
                }
                // Ascending order, so the Mesha label list runs from the lowest degree in the sign
                // to the highest.
                MeshaBodyLonsList.Sort();
                List<HeavenlyBody> MeshaBodiesSorted = new List<HeavenlyBody>();
                // Walks the sorted longitudes and, for each one, adds every bucket body at exactly
                // that longitude. Sorting bare numbers and matching them back this way gives each
                // body's place without a comparer.
                for (int i = 0; i < MeshaBodyLonsList.Count; i++)
                {
                    // A repeated longitude is skipped, because the pass for its first copy has
                    // already added every body sharing it. For example, longitudes 12.5, 3.0, 12.5
                    // sort to 3.0, 12.5, 12.5: i=0 adds one body, i=1 adds both 12.5 bodies in
                    // bucket order, and i=2 is skipped. That gives three entries, the same count
                    // as the bucket.
                    if (i > 0 && MeshaBodyLonsList[i] == MeshaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody MeshaB in MeshaBodies)
                    {
                        // Matching uses exact double equality against values read from the same
                        // bodies, so each body matches its own entry. Bodies that tie keep their
                        // bucket order.
                        if (MeshaB.BodyRasiLongitude == MeshaBodyLonsList[i])
                        {
                            MeshaBodiesSorted.Add(MeshaB);
                        }
                    }
                }





                // Every sorted body gives one label, so the number of labels equals the number of
                // bodies in the sign.
                foreach (HeavenlyBody MB in MeshaBodiesSorted)
                {
                    SouthKundaliString MeshaKundaliString = new SouthKundaliString();
                    // Label text is the alias, a space, then the three DMS parts joined by colons,
                    // with no padding added here. For example, alias A with parts 15, 4, 30 gives
                    // "A 15:4:30".
                    MeshaKundaliString.TextContent = (MB.BodyAlias.ToString() + " " + MB.BodyLongitudeDMS[0].ToString() + ":" + MB.BodyLongitudeDMS[1].ToString() + ":" + MB.BodyLongitudeDMS[2].ToString());
                    // Anything tagged Planet, the fortuna point included, is blue, and everything
                    // else, which here means cusps, is dark red. Each label gets its own new
                    // brush.
                    if (MB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        MeshaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        MeshaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    // The label goes into the local Mesha list that kdl receives at the end.
                    MeshaStringList.Add(MeshaKundaliString);
                }

                // Vrishabha repeats the same steps: bucket longitudes are gathered and sorted
                // ascending.
                List<double> VrishabhaBodyLonsList = new List<double>();
                foreach (HeavenlyBody VrishabhaB in VrishabhaBodies)
                {
                    VrishabhaBodyLonsList.Add(VrishabhaB.BodyRasiLongitude);
                }
                VrishabhaBodyLonsList.Sort();
                List<HeavenlyBody> VrishabhaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < VrishabhaBodyLonsList.Count; i++)
                {
                    // Same duplicate skip as for Mesha: bodies that share a longitude are all
                    // added on that value's first pass.
                    if (i > 0 && VrishabhaBodyLonsList[i] == VrishabhaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody VrishabhaB in VrishabhaBodies)
                    {
                        if (VrishabhaB.BodyRasiLongitude == VrishabhaBodyLonsList[i])
                        {
                            VrishabhaBodiesSorted.Add(VrishabhaB);
                        }
                    }
                }
                foreach (HeavenlyBody VB in VrishabhaBodiesSorted)
                {
                    SouthKundaliString VrishabhaKundaliString = new SouthKundaliString();
                    // Same "alias d:m:s" text, built from index 0, 1 and 2 of the DMS parts.
                    VrishabhaKundaliString.TextContent = (VB.BodyAlias.ToString() + " " + VB.BodyLongitudeDMS[0].ToString() + ":" + VB.BodyLongitudeDMS[1].ToString() + ":" + VB.BodyLongitudeDMS[2].ToString());
                    if (VB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        VrishabhaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        VrishabhaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    VrishabhaStringList.Add(VrishabhaKundaliString);
                }

                // Mithuna repeats the ascending order used for the first signs.
                List<double> MithunaBodyLonsList = new List<double>();
                foreach (HeavenlyBody MithunaB in MithunaBodies)
                {
                    MithunaBodyLonsList.Add(MithunaB.BodyRasiLongitude);
                }
                MithunaBodyLonsList.Sort();
                List<HeavenlyBody> MithunaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < MithunaBodyLonsList.Count; i++)
                {
                    // Skipping repeated values keeps each Mithuna body from being added more than
                    // once.
                    if (i > 0 && MithunaBodyLonsList[i] == MithunaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody MithunaB in MithunaBodies)
                    {
                        if (MithunaB.BodyRasiLongitude == MithunaBodyLonsList[i])
                        {
                            MithunaBodiesSorted.Add(MithunaB);
                        }
                    }
                }
                foreach (HeavenlyBody MB in MithunaBodiesSorted)
                {
                    SouthKundaliString MithunaKundaliString = new SouthKundaliString();
                    MithunaKundaliString.TextContent = (MB.BodyAlias.ToString() + " " + MB.BodyLongitudeDMS[0].ToString() + ":" + MB.BodyLongitudeDMS[1].ToString() + ":" + MB.BodyLongitudeDMS[2].ToString());
                    // Planet-tagged bodies get blue, and all others get dark red.
                    if (MB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        MithunaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        MithunaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    MithunaStringList.Add(MithunaKundaliString);
                }

                // Kataka also sorts ascending, lowest in-sign degree first.
                List<double> KatakaBodyLonsList = new List<double>();
                foreach (HeavenlyBody KatakaB in KatakaBodies)
                {
                    KatakaBodyLonsList.Add(KatakaB.BodyRasiLongitude);
                }
                KatakaBodyLonsList.Sort();
                List<HeavenlyBody> KatakaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < KatakaBodyLonsList.Count; i++)
                {
                    // Tied longitudes are handled once, on their first occurrence.
                    if (i > 0 && KatakaBodyLonsList[i] == KatakaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody KatakaB in KatakaBodies)
                    {
                        if (KatakaB.BodyRasiLongitude == KatakaBodyLonsList[i])
                        {
                            KatakaBodiesSorted.Add(KatakaB);
                        }
                    }
                }
                foreach (HeavenlyBody KB in KatakaBodiesSorted)
                {
                    SouthKundaliString KatakaKundaliString = new SouthKundaliString();
                    // One label per Kataka body, in the sorted order.
                    KatakaKundaliString.TextContent = (KB.BodyAlias.ToString() + " " + KB.BodyLongitudeDMS[0].ToString() + ":" + KB.BodyLongitudeDMS[1].ToString() + ":" + KB.BodyLongitudeDMS[2].ToString());
                    if (KB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        KatakaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        KatakaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    KatakaStringList.Add(KatakaKundaliString);
                }

                // Simha follows the same ascending pattern.
                List<double> SimhaBodyLonsList = new List<double>();
                foreach (HeavenlyBody SimhaB in SimhaBodies)
                {
                    SimhaBodyLonsList.Add(SimhaB.BodyRasiLongitude);
                }
                SimhaBodyLonsList.Sort();
                List<HeavenlyBody> SimhaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < SimhaBodyLonsList.Count; i++)
                {
                    // The duplicate skip keeps the Simha label count equal to its bucket size.
                    if (i > 0 && SimhaBodyLonsList[i] == SimhaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody SimhaB in SimhaBodies)
                    {
                        if (SimhaB.BodyRasiLongitude == SimhaBodyLonsList[i])
                        {
                            SimhaBodiesSorted.Add(SimhaB);
                        }
                    }
                }
                foreach (HeavenlyBody SB in SimhaBodiesSorted)
                {
                    SouthKundaliString SimhaKundaliString = new SouthKundaliString();
                    // Label text and colour rules match the other signs exactly.
                    SimhaKundaliString.TextContent = (SB.BodyAlias.ToString() + " " + SB.BodyLongitudeDMS[0].ToString() + ":" + SB.BodyLongitudeDMS[1].ToString() + ":" + SB.BodyLongitudeDMS[2].ToString());
                    if (SB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        SimhaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        SimhaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    SimhaStringList.Add(SimhaKundaliString);
                }

                // Kanya is the last sign sorted ascending.
                List<double> KanyaBodyLonsList = new List<double>();
                foreach (HeavenlyBody KanyaB in KanyaBodies)
                {
                    KanyaBodyLonsList.Add(KanyaB.BodyRasiLongitude);
                }
                KanyaBodyLonsList.Sort();
                List<HeavenlyBody> KanyaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < KanyaBodyLonsList.Count; i++)
                {
                    // Duplicate longitudes are skipped here as in every other sign.
                    if (i > 0 && KanyaBodyLonsList[i] == KanyaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody KanyaB in KanyaBodies)
                    {
                        if (KanyaB.BodyRasiLongitude == KanyaBodyLonsList[i])
                        {
                            KanyaBodiesSorted.Add(KanyaB);
                        }
                    }
                }
                foreach (HeavenlyBody KB in KanyaBodiesSorted)
                {
                    SouthKundaliString KanyaKundaliString = new SouthKundaliString();
                    // Kanya labels use the same text format and colours as the rest.
                    KanyaKundaliString.TextContent = (KB.BodyAlias.ToString() + " " + KB.BodyLongitudeDMS[0].ToString() + ":" + KB.BodyLongitudeDMS[1].ToString() + ":" + KB.BodyLongitudeDMS[2].ToString());
                    if (KB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        KanyaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        KanyaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    KanyaStringList.Add(KanyaKundaliString);
                }

                // Tula starts the signs listed in descending order.
                List<double> TulaBodyLonsList = new List<double>();
                foreach (HeavenlyBody TulaB in TulaBodies)
                {
                    TulaBodyLonsList.Add(TulaB.BodyRasiLongitude);
                }
                TulaBodyLonsList.Sort();
                // Reversing the ascending sort puts the highest degree first. For example, 5.2 and
                // 20.1 sort to 5.2, 20.1, then reverse to 20.1, 5.2, so the 20.1 body's label
                // comes first. The duplicate check below still works after the reverse, because
                // equal values stay next to each other.
                TulaBodyLonsList.Reverse();
                List<HeavenlyBody> TulaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < TulaBodyLonsList.Count; i++)
                {
                    if (i > 0 && TulaBodyLonsList[i] == TulaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody TulaB in TulaBodies)
                    {
                        if (TulaB.BodyRasiLongitude == TulaBodyLonsList[i])
                        {
                            TulaBodiesSorted.Add(TulaB);
                        }
                    }
                }
                // Labels follow the descending order just built.
                foreach (HeavenlyBody TB in TulaBodiesSorted)
                {
                    SouthKundaliString TulaKundaliString = new SouthKundaliString();
                    TulaKundaliString.TextContent = (TB.BodyAlias.ToString() + " " + TB.BodyLongitudeDMS[0].ToString() + ":" + TB.BodyLongitudeDMS[1].ToString() + ":" + TB.BodyLongitudeDMS[2].ToString());
                    if (TB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        TulaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        TulaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    TulaStringList.Add(TulaKundaliString);
                }

                // Vrischika also sorts ascending and then reverses, giving highest degree first.
                List<double> VrischikaBodyLonsList = new List<double>();
                foreach (HeavenlyBody VrischikaB in VrischikaBodies)
                {
                    VrischikaBodyLonsList.Add(VrischikaB.BodyRasiLongitude);
                }
                VrischikaBodyLonsList.Sort();
                VrischikaBodyLonsList.Reverse();
                List<HeavenlyBody> VrischikaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < VrischikaBodyLonsList.Count; i++)
                {
                    // Equal values stay next to each other after the reverse, so comparing with
                    // the previous entry still catches every repeat.
                    if (i > 0 && VrischikaBodyLonsList[i] == VrischikaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody VrischikaB in VrischikaBodies)
                    {
                        if (VrischikaB.BodyRasiLongitude == VrischikaBodyLonsList[i])
                        {
                            VrischikaBodiesSorted.Add(VrischikaB);
                        }
                    }
                }
                foreach (HeavenlyBody VB in VrischikaBodiesSorted)
                {
                    SouthKundaliString VrischikaKundaliString = new SouthKundaliString();
                    // Same label text format as the other signs.
                    VrischikaKundaliString.TextContent = (VB.BodyAlias.ToString() + " " + VB.BodyLongitudeDMS[0].ToString() + ":" + VB.BodyLongitudeDMS[1].ToString() + ":" + VB.BodyLongitudeDMS[2].ToString());
                    if (VB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        VrischikaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        VrischikaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    VrischikaStringList.Add(VrischikaKundaliString);
                }

                // Dhanus uses the same descending order as Tula and Vrischika.
                List<double> DhanusBodyLonsList = new List<double>();
                foreach (HeavenlyBody DhanusB in DhanusBodies)
                {
                    DhanusBodyLonsList.Add(DhanusB.BodyRasiLongitude);
                }
                DhanusBodyLonsList.Sort();
                // Reversal after sorting gives descending longitudes.
                DhanusBodyLonsList.Reverse();
                List<HeavenlyBody> DhanusBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < DhanusBodyLonsList.Count; i++)
                {
                    if (i > 0 && DhanusBodyLonsList[i] == DhanusBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody DhanusB in DhanusBodies)
                    {
                        if (DhanusB.BodyRasiLongitude == DhanusBodyLonsList[i])
                        {
                            DhanusBodiesSorted.Add(DhanusB);
                        }
                    }
                }
                foreach (HeavenlyBody DB in DhanusBodiesSorted)
                {
                    SouthKundaliString DhanusKundaliString = new SouthKundaliString();
                    // One blue or dark red label per Dhanus body.
                    DhanusKundaliString.TextContent = (DB.BodyAlias.ToString() + " " + DB.BodyLongitudeDMS[0].ToString() + ":" + DB.BodyLongitudeDMS[1].ToString() + ":" + DB.BodyLongitudeDMS[2].ToString());
                    if (DB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        DhanusKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        DhanusKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    DhanusStringList.Add(DhanusKundaliString);
                }

                // Makara also lists from highest to lowest degree.
                List<double> MakaraBodyLonsList = new List<double>();
                foreach (HeavenlyBody MakaraB in MakaraBodies)
                {
                    MakaraBodyLonsList.Add(MakaraB.BodyRasiLongitude);
                }
                MakaraBodyLonsList.Sort();
                // Same sort-then-reverse as the other descending signs.
                MakaraBodyLonsList.Reverse();
                List<HeavenlyBody> MakaraBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < MakaraBodyLonsList.Count; i++)
                {
                    if (i > 0 && MakaraBodyLonsList[i] == MakaraBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody MakaraB in MakaraBodies)
                    {
                        if (MakaraB.BodyRasiLongitude == MakaraBodyLonsList[i])
                        {
                            MakaraBodiesSorted.Add(MakaraB);
                        }
                    }
                }
                foreach (HeavenlyBody MB in MakaraBodiesSorted)
                {
                    SouthKundaliString MakaraKundaliString = new SouthKundaliString();
                    // Makara labels use the shared format.
                    MakaraKundaliString.TextContent = (MB.BodyAlias.ToString() + " " + MB.BodyLongitudeDMS[0].ToString() + ":" + MB.BodyLongitudeDMS[1].ToString() + ":" + MB.BodyLongitudeDMS[2].ToString());
                    if (MB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        MakaraKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        MakaraKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    MakaraStringList.Add(MakaraKundaliString);
                }
                
                // Kumbha is sorted descending like the others from Tula on.
                List<double> KumbhaBodyLonsList = new List<double>();
                foreach (HeavenlyBody KumbhaB in KumbhaBodies)
                {
                    KumbhaBodyLonsList.Add(KumbhaB.BodyRasiLongitude);
                }
                KumbhaBodyLonsList.Sort();
                KumbhaBodyLonsList.Reverse();
                List<HeavenlyBody> KumbhaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < KumbhaBodyLonsList.Count; i++)
                {
                    // Ties are added once, on their first occurrence in the reversed list.
                    if (i > 0 && KumbhaBodyLonsList[i] == KumbhaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody KumbhaB in KumbhaBodies)
                    {
                        if (KumbhaB.BodyRasiLongitude == KumbhaBodyLonsList[i])
                        {
                            KumbhaBodiesSorted.Add(KumbhaB);
                        }
                    }
                }
                foreach (HeavenlyBody KB in KumbhaBodiesSorted)
                {
                    SouthKundaliString KumbhaKundaliString = new SouthKundaliString();
                    // Same text and colour rules.
                    KumbhaKundaliString.TextContent = (KB.BodyAlias.ToString() + " " + KB.BodyLongitudeDMS[0].ToString() + ":" + KB.BodyLongitudeDMS[1].ToString() + ":" + KB.BodyLongitudeDMS[2].ToString());
                    if (KB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        KumbhaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        KumbhaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    KumbhaStringList.Add(KumbhaKundaliString);
                }

                // Meena, the last sign, also lists highest degree first.
                List<double> MeenaBodyLonsList = new List<double>();
                foreach (HeavenlyBody MeenaB in MeenaBodies)
                {
                    MeenaBodyLonsList.Add(MeenaB.BodyRasiLongitude);
                }
                MeenaBodyLonsList.Sort();
                // Reverse after Sort, matching the other last six signs.
                MeenaBodyLonsList.Reverse();
                List<HeavenlyBody> MeenaBodiesSorted = new List<HeavenlyBody>();
                for (int i = 0; i < MeenaBodyLonsList.Count; i++)
                {
                    if (i > 0 && MeenaBodyLonsList[i] == MeenaBodyLonsList[i - 1]) continue;
                    foreach (HeavenlyBody MeenaB in MeenaBodies)
                    {
                        if (MeenaB.BodyRasiLongitude == MeenaBodyLonsList[i])
                        {
                            MeenaBodiesSorted.Add(MeenaB);
                        }
                    }
                }
                foreach (HeavenlyBody MB in MeenaBodiesSorted)
                {
                    SouthKundaliString MeenaKundaliString = new SouthKundaliString();
                    // Meena labels follow the same "alias d:m:s" form.
                    MeenaKundaliString.TextContent = (MB.BodyAlias.ToString() + " " + MB.BodyLongitudeDMS[0].ToString() + ":" + MB.BodyLongitudeDMS[1].ToString() + ":" + MB.BodyLongitudeDMS[2].ToString());
                    if (MB.BodyType == (int)HoroscopeElementType.Planet)
                    {
                        MeenaKundaliString.brushColor = new SolidBrush(Color.Blue);
                    }
                    else
                        MeenaKundaliString.brushColor = new SolidBrush(Color.DarkRed);
                    MeenaStringList.Add(MeenaKundaliString);
                }

                // All twelve finished lists are handed over together, replacing the lists emptied
                // at the start.
                kdl.MeshaStringList = MeshaStringList;
                kdl.VrishabhaStringList = VrishabhaStringList;
                kdl.MithunaStringList = MithunaStringList;
                kdl.KatakaStringList = KatakaStringList;
                kdl.SimhaStringList = SimhaStringList;
                kdl.KanyaStringList = KanyaStringList;
                kdl.TulaStringList = TulaStringList;
                kdl.VrischikaStringList = VrischikaStringList;
                kdl.DhanusStringList = DhanusStringList;
                kdl.MakaraStringList = MakaraStringList;
                kdl.KumbhaStringList = KumbhaStringList;
                kdl.MeenaStringList = MeenaStringList;

                // The inner text is taken from GetInnerText with a fixed title and the same chart,
                // after the lists are assigned.
                kdl.InnerText = GetInnerText("Cuspal Chart",givenChart);
                // Repaints the control only after every list and the inner text are in place, so
                // the drawing reflects this chart as a whole.
                kdl.Refresh();

		
		   }
		
            #endregion
						
		
	}
	
}
