using System.Windows.Forms;
using System.Drawing.Imaging;

namespace SelbeNia
{
    ///<summary>Controls calling windows, populating tree views etc</summary>
    public static partial class GUIManager
    {
        ///<summary>Fills the given TreeView with the Dasa's in the given chart for Vim Dasha and keeps in in hierarchy</summary>
        public static void FillTreeViewForVimDasha(TreeView tv, Chart givenChart)
        {
            // Ctr is used twice: first for the nine root nodes, then again as the Pratyantara
            // index in the sukshma pass, where its loop resets it to 0. SubCtr serves both the
            // Antara passes and the period index of the Pratyantara pass.
            int Ctr, SubCtr, SubSubCtr, SubSubSubCtr, SubSubSubSubCtr;

            //Clear the tree, Add the Mahadasha's first
            tv.Nodes.Clear();
            // The position of each period in this array becomes the index of its root node. Every
            // later pass addresses roots by that index, so this order must stay First to Ninth to
            // match the arrays built later from the same properties.
            Mahadasha[] Mahadashas = new Mahadasha[]{   givenChart.ChartVimDasha.FirstMD,givenChart.ChartVimDasha.SecondMD,givenChart.ChartVimDasha.ThirdMD,
                                                        givenChart.ChartVimDasha.FourthMD,givenChart.ChartVimDasha.FifthMD,givenChart.ChartVimDasha.SixthMD,
                                                        givenChart.ChartVimDasha.SeventhMD,givenChart.ChartVimDasha.EigthMD,givenChart.ChartVimDasha.NinthMD};

            // Root text is lord, two spaces, then both dates in "dd MMM yyyy". A lord X running
            // from 1 Jan 2000 to 3 Mar 2016 shows as "X  01 Jan 2000 TO 03 Mar 2016". The month
            // abbreviation follows the current culture. Clearing the tree first is what makes
            // these nine nodes occupy indices 0 to 8.
            for (Ctr = 0; Ctr < 9; Ctr++)
                tv.Nodes.Add(Mahadashas[Ctr].DashaLord + "  " + Mahadashas[Ctr].Begins.ToString("dd MMM yyyy") + " TO " + Mahadashas[Ctr].Ends.ToString("dd MMM yyyy"));

            //For the first MD/AD
            Antara[] FirstMDAnts = new Antara[]{givenChart.ChartVimDasha.FirstMD.IAnt,givenChart.ChartVimDasha.FirstMD.IIAnt,givenChart.ChartVimDasha.FirstMD.IIIAnt,
                                                             givenChart.ChartVimDasha.FirstMD.IVAnt,givenChart.ChartVimDasha.FirstMD.VAnt,givenChart.ChartVimDasha.FirstMD.VIAnt,
                                                              givenChart.ChartVimDasha.FirstMD.VIIAnt,givenChart.ChartVimDasha.FirstMD.VIIIAnt,givenChart.ChartVimDasha.FirstMD.IXAnt};

            // Adds the nine Antara of root 0 in IAnt to IXAnt order. That order fixes the child
            // indices 0 to 8 that the Pratyantara pass later looks up.
            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[0].Nodes.Add(FirstMDAnts[SubCtr].Lord + "  " + FirstMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + FirstMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //For Second MD/AD
            Antara[] SecondMDAnts = new Antara[]{   givenChart.ChartVimDasha.SecondMD.IAnt,givenChart.ChartVimDasha.SecondMD.IIAnt,givenChart.ChartVimDasha.SecondMD.IIIAnt,
                                                    givenChart.ChartVimDasha.SecondMD.IVAnt,givenChart.ChartVimDasha.SecondMD.VAnt,givenChart.ChartVimDasha.SecondMD.VIAnt,
                                                    givenChart.ChartVimDasha.SecondMD.VIIAnt,givenChart.ChartVimDasha.SecondMD.VIIIAnt,givenChart.ChartVimDasha.SecondMD.IXAnt};

            // Same as the block above, for root 1. The hard-coded root index here must match the
            // position of SecondMD in the Mahadashas array.
            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[1].Nodes.Add(SecondMDAnts[SubCtr].Lord + "  " + SecondMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + SecondMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //For Third MD/AD
            Antara[] ThirdMDAnts = new Antara[]{    givenChart.ChartVimDasha.ThirdMD.IAnt,givenChart.ChartVimDasha.ThirdMD.IIAnt,givenChart.ChartVimDasha.ThirdMD.IIIAnt,
                                                    givenChart.ChartVimDasha.ThirdMD.IVAnt,givenChart.ChartVimDasha.ThirdMD.VAnt,givenChart.ChartVimDasha.ThirdMD.VIAnt,
                                                    givenChart.ChartVimDasha.ThirdMD.VIIAnt,givenChart.ChartVimDasha.ThirdMD.VIIIAnt,givenChart.ChartVimDasha.ThirdMD.IXAnt};

            // Root 2 receives ThirdMD's Antara. Each of these blocks pairs one literal index with
            // one named period, so reordering the Mahadashas array without changing these literals
            // would attach Antara to the wrong root.
            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[2].Nodes.Add(ThirdMDAnts[SubCtr].Lord + "  " + ThirdMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + ThirdMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //For Fourth MD/AD
            Antara[] FourthMDAnts = new Antara[]{   givenChart.ChartVimDasha.FourthMD.IAnt,givenChart.ChartVimDasha.FourthMD.IIAnt,givenChart.ChartVimDasha.FourthMD.IIIAnt,
                                                    givenChart.ChartVimDasha.FourthMD.IVAnt,givenChart.ChartVimDasha.FourthMD.VAnt,givenChart.ChartVimDasha.FourthMD.VIAnt,
                                                    givenChart.ChartVimDasha.FourthMD.VIIAnt,givenChart.ChartVimDasha.FourthMD.VIIIAnt,givenChart.ChartVimDasha.FourthMD.IXAnt};

            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[3].Nodes.Add(FourthMDAnts[SubCtr].Lord + "  " + FourthMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + FourthMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //For Fifth MD/AD
            Antara[] FifthMDAnts = new Antara[]{    givenChart.ChartVimDasha.FifthMD.IAnt,givenChart.ChartVimDasha.FifthMD.IIAnt,givenChart.ChartVimDasha.FifthMD.IIIAnt,
                                                    givenChart.ChartVimDasha.FifthMD.IVAnt,givenChart.ChartVimDasha.FifthMD.VAnt,givenChart.ChartVimDasha.FifthMD.VIAnt,
                                                    givenChart.ChartVimDasha.FifthMD.VIIAnt,givenChart.ChartVimDasha.FifthMD.VIIIAnt,givenChart.ChartVimDasha.FifthMD.IXAnt};

            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[4].Nodes.Add(FifthMDAnts[SubCtr].Lord + "  " + FifthMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + FifthMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //For Sixth MD/AD
            Antara[] SixthMDAnts = new Antara[]{    givenChart.ChartVimDasha.SixthMD.IAnt,givenChart.ChartVimDasha.SixthMD.IIAnt,givenChart.ChartVimDasha.SixthMD.IIIAnt,
                                                    givenChart.ChartVimDasha.SixthMD.IVAnt,givenChart.ChartVimDasha.SixthMD.VAnt,givenChart.ChartVimDasha.SixthMD.VIAnt,
                                                    givenChart.ChartVimDasha.SixthMD.VIIAnt,givenChart.ChartVimDasha.SixthMD.VIIIAnt,givenChart.ChartVimDasha.SixthMD.IXAnt};

            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[5].Nodes.Add(SixthMDAnts[SubCtr].Lord + "  " + SixthMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + SixthMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //For Seventh MD/AD
            Antara[] SeventhMDAnts = new Antara[]{  givenChart.ChartVimDasha.SeventhMD.IAnt,givenChart.ChartVimDasha.SeventhMD.IIAnt,givenChart.ChartVimDasha.SeventhMD.IIIAnt,
                                                    givenChart.ChartVimDasha.SeventhMD.IVAnt,givenChart.ChartVimDasha.SeventhMD.VAnt,givenChart.ChartVimDasha.SeventhMD.VIAnt,
                                                    givenChart.ChartVimDasha.SeventhMD.VIIAnt,givenChart.ChartVimDasha.SeventhMD.VIIIAnt,givenChart.ChartVimDasha.SeventhMD.IXAnt};

            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[6].Nodes.Add(SeventhMDAnts[SubCtr].Lord + "  " + SeventhMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + SeventhMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //For Eighth MD/AD
            Antara[] EightMDAnts = new Antara[]{    givenChart.ChartVimDasha.EigthMD.IAnt,givenChart.ChartVimDasha.EigthMD.IIAnt,givenChart.ChartVimDasha.EigthMD.IIIAnt,
                                                    givenChart.ChartVimDasha.EigthMD.IVAnt,givenChart.ChartVimDasha.EigthMD.VAnt,givenChart.ChartVimDasha.EigthMD.VIAnt,
                                                    givenChart.ChartVimDasha.EigthMD.VIIAnt,givenChart.ChartVimDasha.EigthMD.VIIIAnt,givenChart.ChartVimDasha.EigthMD.IXAnt};

            // The property read here is EigthMD, the same one placed eighth in the Mahadashas
            // array, so root 7 lines up with it.
            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[7].Nodes.Add(EightMDAnts[SubCtr].Lord + "  " + EightMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + EightMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //For Ninth MD/AD
            Antara[] NinthMDAnts = new Antara[]{    givenChart.ChartVimDasha.NinthMD.IAnt,givenChart.ChartVimDasha.NinthMD.IIAnt,givenChart.ChartVimDasha.NinthMD.IIIAnt,
                                                    givenChart.ChartVimDasha.NinthMD.IVAnt,givenChart.ChartVimDasha.NinthMD.VAnt,givenChart.ChartVimDasha.NinthMD.VIAnt,
                                                    givenChart.ChartVimDasha.NinthMD.VIIAnt,givenChart.ChartVimDasha.NinthMD.VIIIAnt,givenChart.ChartVimDasha.NinthMD.IXAnt};

            // After this loop every root has exactly nine children, which the index path in the
            // next pass requires.
            for (SubCtr = 0; SubCtr < 9; SubCtr++)
                tv.Nodes[8].Nodes.Add(NinthMDAnts[SubCtr].Lord + "  " + NinthMDAnts[SubCtr].Begins.ToString("dd MMM yyyy") + " TO " + NinthMDAnts[SubCtr].Ends.ToString("dd MMM yyyy"));

            //Now fill in all Pratyantara Dashas
            for (SubCtr = 0; SubCtr < 9; SubCtr++)
            {
                // Builds the same Antara objects again, this time from Mahadashas[SubCtr] and not
                // from the named properties. Because the order matches the arrays used above,
                // Ants[k] belongs to the child node at index k.
                Antara[] Ants = new Antara[]{   Mahadashas[SubCtr].IAnt,Mahadashas[SubCtr].IIAnt,Mahadashas[SubCtr].IIIAnt,Mahadashas[SubCtr].IVAnt,
                                                Mahadashas[SubCtr].VAnt,Mahadashas[SubCtr].VIAnt,Mahadashas[SubCtr].VIIAnt,Mahadashas[SubCtr].VIIIAnt,Mahadashas[SubCtr].IXAnt};

                // Nodes[SubSubCtr] assumes the Antara pass already added that child. If fewer
                // children existed, the TreeNodeCollection indexer would throw
                // ArgumentOutOfRangeException.
                for (SubSubCtr = 0; SubSubCtr < 9; SubSubCtr++)//For each Antara
                {
                    // Pratyantara text uses a single space after the lord, unlike the two spaces
                    // at the upper levels, and shows dates only. The nine Add calls run IPrat to
                    // IXPrat, and that order gives each Pratyantara its index 0 to 8 under its
                    // Antara.
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].IPrat.Lord + " " + Ants[SubSubCtr].IPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].IPrat.Ends.ToString("dd MMM yyyy"));
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].IIPrat.Lord + " " + Ants[SubSubCtr].IIPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].IIPrat.Ends.ToString("dd MMM yyyy"));
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].IIIPrat.Lord + " " + Ants[SubSubCtr].IIIPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].IIIPrat.Ends.ToString("dd MMM yyyy"));
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].IVPrat.Lord + " " + Ants[SubSubCtr].IVPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].IVPrat.Ends.ToString("dd MMM yyyy"));
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].VPrat.Lord + " " + Ants[SubSubCtr].VPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].VPrat.Ends.ToString("dd MMM yyyy"));
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].VIPrat.Lord + " " + Ants[SubSubCtr].VIPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].VIPrat.Ends.ToString("dd MMM yyyy"));
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].VIIPrat.Lord + " " + Ants[SubSubCtr].VIIPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].VIIPrat.Ends.ToString("dd MMM yyyy"));
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].VIIIPrat.Lord + " " + Ants[SubSubCtr].VIIIPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].VIIIPrat.Ends.ToString("dd MMM yyyy"));
                    tv.Nodes[SubCtr].Nodes[SubSubCtr].Nodes.Add(Ants[SubSubCtr].IXPrat.Lord + " " + Ants[SubSubCtr].IXPrat.Begins.ToString("dd MMM yyyy") + " TO " + Ants[SubSubCtr].IXPrat.Ends.ToString("dd MMM yyyy"));
                }
            }

            //Finally the Sukshma dashas
            for (SubSubSubCtr = 0; SubSubSubCtr < 9; SubSubSubCtr++)
            {
                // A third rebuild of the Antara array for period SubSubSubCtr. It has to yield the
                // same order as the two earlier passes so that the index path below reaches the
                // right Antara node.
                Antara[] Ants = new Antara[]{   Mahadashas[SubSubSubCtr].IAnt,Mahadashas[SubSubSubCtr].IIAnt,Mahadashas[SubSubSubCtr].IIIAnt,Mahadashas[SubSubSubCtr].IVAnt,
                                                Mahadashas[SubSubSubCtr].VAnt,Mahadashas[SubSubSubCtr].VIAnt,Mahadashas[SubSubSubCtr].VIIAnt,Mahadashas[SubSubSubCtr].VIIIAnt,Mahadashas[SubSubSubCtr].IXAnt};

                // SubSubSubSubCtr is the Antara index here, so it selects the second level of the
                // path.
                for (SubSubSubSubCtr = 0; SubSubSubSubCtr < 9; SubSubSubSubCtr++)//for each Antara
                {
                    // The IPrat to IXPrat order matches the Add calls of the Pratyantara pass, so
                    // prats[Ctr] is the object behind Nodes[Ctr] at the third level.
                    Pratyantara[] prats = new Pratyantara[]{   Ants[SubSubSubSubCtr].IPrat,
                                                Ants[SubSubSubSubCtr].IIPrat,
                                                Ants[SubSubSubSubCtr].IIIPrat,
                                                Ants[SubSubSubSubCtr].IVPrat,
                                                Ants[SubSubSubSubCtr].VPrat,
                                                Ants[SubSubSubSubCtr].VIPrat,
                                                Ants[SubSubSubSubCtr].VIIPrat,
                                                Ants[SubSubSubSubCtr].VIIIPrat,
                                                Ants[SubSubSubSubCtr].IXPrat};

                    // Each iteration adds nine sukshma nodes under one Pratyantara. Over all loops
                    // that is 9 × 9 × 9 × 9 = 6561 leaf nodes, all added in this call.
                    for (Ctr = 0; Ctr < 9; Ctr++)
                    {
                        // Sukshma text adds ToShortTimeString after each date. With a culture
                        // whose short time is HH:mm, it reads like "X 01 Jan 2000 10:30 TO 02 Jan
                        // 2000 04:15". Time format and month name both come from the current
                        // culture. ISook to IXSook fixes the leaf order 0 to 8.
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].ISook.Lord + " " + prats[Ctr].ISook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].ISook.Begins.ToShortTimeString() + " TO " + prats[Ctr].ISook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].ISook.Ends.ToShortTimeString());
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].IISook.Lord + " " + prats[Ctr].IISook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].IISook.Begins.ToShortTimeString() + " TO " + prats[Ctr].IISook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].IISook.Ends.ToShortTimeString());
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].IIISook.Lord + " " + prats[Ctr].IIISook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].IIISook.Begins.ToShortTimeString() + " TO " + prats[Ctr].IIISook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].IIISook.Ends.ToShortTimeString());
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].IVSook.Lord + " " + prats[Ctr].IVSook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].IVSook.Begins.ToShortTimeString() + " TO " + prats[Ctr].IVSook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].IVSook.Ends.ToShortTimeString());
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].VSook.Lord + " " + prats[Ctr].VSook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].VSook.Begins.ToShortTimeString() + " TO " + prats[Ctr].VSook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].VSook.Ends.ToShortTimeString());
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].VISook.Lord + " " + prats[Ctr].VISook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].VISook.Begins.ToShortTimeString() + " TO " + prats[Ctr].VISook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].VISook.Ends.ToShortTimeString());
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].VIISook.Lord + " " + prats[Ctr].VIISook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].VIISook.Begins.ToShortTimeString() + " TO " + prats[Ctr].VIISook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].VIISook.Ends.ToShortTimeString());
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].VIIISook.Lord + " " + prats[Ctr].VIIISook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].VIIISook.Begins.ToShortTimeString() + " TO " + prats[Ctr].VIIISook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].VIIISook.Ends.ToShortTimeString());
                        tv.Nodes[SubSubSubCtr].Nodes[SubSubSubSubCtr].Nodes[Ctr].Nodes.Add(prats[Ctr].IXSook.Lord + " " + prats[Ctr].IXSook.Begins.ToString("dd MMM yyyy") + " " + prats[Ctr].IXSook.Begins.ToShortTimeString() + " TO " + prats[Ctr].IXSook.Ends.ToString("dd MMM yyyy") + " " + prats[Ctr].IXSook.Ends.ToShortTimeString());

                    }
                }
            }
        }
    }
}
