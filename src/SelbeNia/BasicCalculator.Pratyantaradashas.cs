/*
 * Builds the third level of a nested timeline held in a VimDasha. For each of nine top-level
 * periods and each of the nine Antara values inside it, it fills nine further pieces (IPrat
 * through IXPrat) with a lord, a length in days, and begin and end instants. Lords come from
 * GetOrderOfDashaPortion, keyed by the Antara's Lord. Lengths come from GetAntaraDuration, given
 * the Antara's Duration and Lord, and the pieces are laid end to end from the Antara's Begins.
 * Each per-period method reads nine Antara values from one field of NVID into a local array, fills
 * them, and assigns them back before returning NVID. GetAllPratyantaradashas runs the nine
 * per-period methods in turn, and GetFullyFormedVimDashaObject chains the top-level, second-level
 * and third-level steps.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;

namespace SelbeNia
{
    static public partial class BasicCalculator
    {
        /// <summary>
        /// Fills the nine pieces inside each of the nine Antara values held in NVID.ThirdMD and
        /// returns NVID with ThirdMD updated. Each Antara must already hold Lord, Duration and
        /// Begins. The Antara's own Ends is neither read nor changed here.
        /// </summary>
        static public VimDasha GetAllPratyantaradashasIIIMD(VimDasha NVID, double YC)
        {
            // The nine fields IAnt to IXAnt are gathered into one array so a single loop can treat
            // them alike. Array index i is the Roman numeral minus one, so Intervals[0] is IAnt
            // and Intervals[8] is IXAnt.
            Antara[] Intervals = new Antara[9];
            Intervals[0] = NVID.ThirdMD.IAnt;
            Intervals[1] = NVID.ThirdMD.IIAnt;
            Intervals[2] = NVID.ThirdMD.IIIAnt;
            Intervals[3] = NVID.ThirdMD.IVAnt;
            Intervals[4] = NVID.ThirdMD.VAnt;
            Intervals[5] = NVID.ThirdMD.VIAnt;
            Intervals[6] = NVID.ThirdMD.VIIAnt;
            Intervals[7] = NVID.ThirdMD.VIIIAnt;
            Intervals[8] = NVID.ThirdMD.IXAnt;

            // Each pass handles one Antara on its own. Its nine pieces depend only on that
            // Antara's Lord, Duration and Begins, never on a neighbouring Antara.
            for (int i = 0; i < 9; i++)
            {
                PlanetNames[] Order = new PlanetNames[9];
                // GetOrderOfDashaPortion maps the Antara's lord to the sequence of lords for its
                // pieces. Indices 0 through 8 are read below, so the returned array needs at least
                // nine entries; otherwise an IndexOutOfRangeException leaves the method before the
                // write-back lines run.
                Order = GetOrderOfDashaPortion(Intervals[i].Lord);
                // GetAntaraDuration turns the Antara's Duration and Lord into per-piece lengths.
                // Each value goes straight into AddDays, so it is read as a count of days,
                // fractions included. Order[k] and IntervalOfT[k] always belong to the same piece
                // k.
                double[] IntervalOfT = GetAntaraDuration(Intervals[i].Duration, Intervals[i].Lord);

                // The first piece starts exactly where the Antara starts, which anchors the whole
                // chain of nine pieces.
                Intervals[i].IPrat.Lord = Order[0];
                Intervals[i].IPrat.Duration = IntervalOfT[0];
                Intervals[i].IPrat.Begins = Intervals[i].Begins;
                // Example: if Begins is instant T and IntervalOfT starts {12.5, 30, ...}, IPrat
                // runs from T to T+12.5 days and IIPrat from T+12.5 to T+42.5 days. AddDays throws
                // ArgumentOutOfRangeException if the result leaves the DateTime range. A negative
                // length would put Ends before Begins, since nothing here checks the sign.
                Intervals[i].IPrat.Ends = Intervals[i].IPrat.Begins.AddDays(Intervals[i].IPrat.Duration);
                Intervals[i].IIPrat.Lord = Order[1];
                Intervals[i].IIPrat.Duration = IntervalOfT[1];
                // Each later piece begins at the previous piece's Ends, so these assignments must
                // keep their order. Moving a Begins line above the Ends line it reads would pick
                // up whatever that Ends held before this pass.
                Intervals[i].IIPrat.Begins = Intervals[i].IPrat.Ends;
                Intervals[i].IIPrat.Ends = Intervals[i].IIPrat.Begins.AddDays(Intervals[i].IIPrat.Duration);
                Intervals[i].IIIPrat.Lord = Order[2];
                Intervals[i].IIIPrat.Duration = IntervalOfT[2];
                Intervals[i].IIIPrat.Begins = Intervals[i].IIPrat.Ends;
                Intervals[i].IIIPrat.Ends = Intervals[i].IIIPrat.Begins.AddDays(Intervals[i].IIIPrat.Duration);
                Intervals[i].IVPrat.Lord = Order[3];
                Intervals[i].IVPrat.Duration = IntervalOfT[3];
                Intervals[i].IVPrat.Begins = Intervals[i].IIIPrat.Ends;
                Intervals[i].IVPrat.Ends = Intervals[i].IVPrat.Begins.AddDays(Intervals[i].IVPrat.Duration);
                Intervals[i].VPrat.Lord = Order[4];
                Intervals[i].VPrat.Duration = IntervalOfT[4];
                Intervals[i].VPrat.Begins = Intervals[i].IVPrat.Ends;
                Intervals[i].VPrat.Ends = Intervals[i].VPrat.Begins.AddDays(Intervals[i].VPrat.Duration);
                Intervals[i].VIPrat.Lord = Order[5];
                Intervals[i].VIPrat.Duration = IntervalOfT[5];
                Intervals[i].VIPrat.Begins = Intervals[i].VPrat.Ends;
                Intervals[i].VIPrat.Ends = Intervals[i].VIPrat.Begins.AddDays(Intervals[i].VIPrat.Duration);
                Intervals[i].VIIPrat.Lord = Order[6];
                Intervals[i].VIIPrat.Duration = IntervalOfT[6];
                Intervals[i].VIIPrat.Begins = Intervals[i].VIPrat.Ends;
                Intervals[i].VIIPrat.Ends = Intervals[i].VIIPrat.Begins.AddDays(Intervals[i].VIIPrat.Duration);
                Intervals[i].VIIIPrat.Lord = Order[7];
                Intervals[i].VIIIPrat.Duration = IntervalOfT[7];
                Intervals[i].VIIIPrat.Begins = Intervals[i].VIIPrat.Ends;
                Intervals[i].VIIIPrat.Ends = Intervals[i].VIIIPrat.Begins.AddDays(Intervals[i].VIIIPrat.Duration);
                Intervals[i].IXPrat.Lord = Order[8];
                Intervals[i].IXPrat.Duration = IntervalOfT[8];
                // The last piece ends at the Antara's Begins plus the sum of all nine lengths.
                // That end is neither compared with nor written to the Antara's own Ends.
                Intervals[i].IXPrat.Begins = Intervals[i].VIIIPrat.Ends;
                Intervals[i].IXPrat.Ends = Intervals[i].IXPrat.Begins.AddDays(Intervals[i].IXPrat.Duration);
            }
            // The write-back stores each filled entry in its ThirdMD field again, which is what
            // carries the edits into NVID if Antara is a value type. With a reference type it
            // reassigns the same objects.
            NVID.ThirdMD.IAnt = Intervals[0];
            NVID.ThirdMD.IIAnt = Intervals[1];
            NVID.ThirdMD.IIIAnt = Intervals[2];
            NVID.ThirdMD.IVAnt = Intervals[3];
            NVID.ThirdMD.VAnt = Intervals[4];
            NVID.ThirdMD.VIAnt = Intervals[5];
            NVID.ThirdMD.VIIAnt = Intervals[6];
            NVID.ThirdMD.VIIIAnt = Intervals[7];
            NVID.ThirdMD.IXAnt = Intervals[8];
            // NVID is returned so the call can be chained. Period fields other than ThirdMD leave
            // this method as they came in.
            return NVID;
        }
        /// <summary>
        /// Same procedure as GetAllPratyantaradashasIIIMD but over NVID.FourthMD. For each of its
        /// nine Antara values, it lays nine consecutive pieces from that Antara's Begins, using the
        /// lord sequence and day lengths derived from that Antara.
        /// </summary>
        static public VimDasha GetAllPratyantaradashasIVMD(VimDasha NVID, double YC)
        {
            // Index i again stands for the Roman numeral minus one, from FourthMD.IAnt at 0 to
            // FourthMD.IXAnt at 8.
            Antara[] Intervals = new Antara[9];
            Intervals[0] = NVID.FourthMD.IAnt;
            Intervals[1] = NVID.FourthMD.IIAnt;
            Intervals[2] = NVID.FourthMD.IIIAnt;
            Intervals[3] = NVID.FourthMD.IVAnt;
            Intervals[4] = NVID.FourthMD.VAnt;
            Intervals[5] = NVID.FourthMD.VIAnt;
            Intervals[6] = NVID.FourthMD.VIIAnt;
            Intervals[7] = NVID.FourthMD.VIIIAnt;
            Intervals[8] = NVID.FourthMD.IXAnt;

            for (int i = 0; i < 9; i++)
            {
                PlanetNames[] Order = new PlanetNames[9];
                // The lord sequence is looked up afresh for every Antara because its input, the
                // Antara's Lord, changes from slot to slot.
                Order = GetOrderOfDashaPortion(Intervals[i].Lord);
                // Each returned length is used by position. IntervalOfT[k] sets the k-th piece's
                // Duration and moves that piece's Ends forward by that many days.
                double[] IntervalOfT = GetAntaraDuration(Intervals[i].Duration, Intervals[i].Lord);

                Intervals[i].IPrat.Lord = Order[0];
                Intervals[i].IPrat.Duration = IntervalOfT[0];
                // With Begins T and lengths L0 to L8, piece k begins at T plus L0 through L(k-1)
                // and ends at T plus L0 through Lk.
                Intervals[i].IPrat.Begins = Intervals[i].Begins;
                Intervals[i].IPrat.Ends = Intervals[i].IPrat.Begins.AddDays(Intervals[i].IPrat.Duration);
                Intervals[i].IIPrat.Lord = Order[1];
                Intervals[i].IIPrat.Duration = IntervalOfT[1];
                // Example for the second piece: lengths {6, 18, ...} give IIPrat.Begins = T+6 days
                // and IIPrat.Ends = T+24 days.
                Intervals[i].IIPrat.Begins = Intervals[i].IPrat.Ends;
                Intervals[i].IIPrat.Ends = Intervals[i].IIPrat.Begins.AddDays(Intervals[i].IIPrat.Duration);
                Intervals[i].IIIPrat.Lord = Order[2];
                Intervals[i].IIIPrat.Duration = IntervalOfT[2];
                Intervals[i].IIIPrat.Begins = Intervals[i].IIPrat.Ends;
                Intervals[i].IIIPrat.Ends = Intervals[i].IIIPrat.Begins.AddDays(Intervals[i].IIIPrat.Duration);
                Intervals[i].IVPrat.Lord = Order[3];
                Intervals[i].IVPrat.Duration = IntervalOfT[3];
                Intervals[i].IVPrat.Begins = Intervals[i].IIIPrat.Ends;
                Intervals[i].IVPrat.Ends = Intervals[i].IVPrat.Begins.AddDays(Intervals[i].IVPrat.Duration);
                Intervals[i].VPrat.Lord = Order[4];
                Intervals[i].VPrat.Duration = IntervalOfT[4];
                Intervals[i].VPrat.Begins = Intervals[i].IVPrat.Ends;
                Intervals[i].VPrat.Ends = Intervals[i].VPrat.Begins.AddDays(Intervals[i].VPrat.Duration);
                Intervals[i].VIPrat.Lord = Order[5];
                Intervals[i].VIPrat.Duration = IntervalOfT[5];
                Intervals[i].VIPrat.Begins = Intervals[i].VPrat.Ends;
                Intervals[i].VIPrat.Ends = Intervals[i].VIPrat.Begins.AddDays(Intervals[i].VIPrat.Duration);
                Intervals[i].VIIPrat.Lord = Order[6];
                Intervals[i].VIIPrat.Duration = IntervalOfT[6];
                Intervals[i].VIIPrat.Begins = Intervals[i].VIPrat.Ends;
                Intervals[i].VIIPrat.Ends = Intervals[i].VIIPrat.Begins.AddDays(Intervals[i].VIIPrat.Duration);
                Intervals[i].VIIIPrat.Lord = Order[7];
                Intervals[i].VIIIPrat.Duration = IntervalOfT[7];
                Intervals[i].VIIIPrat.Begins = Intervals[i].VIIPrat.Ends;
                Intervals[i].VIIIPrat.Ends = Intervals[i].VIIIPrat.Begins.AddDays(Intervals[i].VIIIPrat.Duration);
                Intervals[i].IXPrat.Lord = Order[8];
                Intervals[i].IXPrat.Duration = IntervalOfT[8];
                // The ninth piece reads the eighth's Ends, so all eight earlier pieces must be
                // complete before it is set.
                Intervals[i].IXPrat.Begins = Intervals[i].VIIIPrat.Ends;
                Intervals[i].IXPrat.Ends = Intervals[i].IXPrat.Begins.AddDays(Intervals[i].IXPrat.Duration);
            }
            // These assignments return the filled entries to FourthMD, so changes made to
            // value-type copies inside the array are not lost.
            NVID.FourthMD.IAnt = Intervals[0];
            NVID.FourthMD.IIAnt = Intervals[1];
            NVID.FourthMD.IIIAnt = Intervals[2];
            NVID.FourthMD.IVAnt = Intervals[3];
            NVID.FourthMD.VAnt = Intervals[4];
            NVID.FourthMD.VIAnt = Intervals[5];
            NVID.FourthMD.VIIAnt = Intervals[6];
            NVID.FourthMD.VIIIAnt = Intervals[7];
            NVID.FourthMD.IXAnt = Intervals[8];
            return NVID;
        }
        /// <summary>
        /// For NVID.FifthMD, fills IPrat through IXPrat of each of its nine Antara values, chained
        /// end to start from the Antara's Begins, and returns NVID.
        /// </summary>
        static public VimDasha GetAllPratyantaradashasVMD(VimDasha NVID, double YC)
        {
            // All nine slots are read before any is changed, and none is written back until the
            // loop has finished.
            Antara[] Intervals = new Antara[9];
            Intervals[0] = NVID.FifthMD.IAnt;
            Intervals[1] = NVID.FifthMD.IIAnt;
            Intervals[2] = NVID.FifthMD.IIIAnt;
            Intervals[3] = NVID.FifthMD.IVAnt;
            Intervals[4] = NVID.FifthMD.VAnt;
            Intervals[5] = NVID.FifthMD.VIAnt;
            Intervals[6] = NVID.FifthMD.VIIAnt;
            Intervals[7] = NVID.FifthMD.VIIIAnt;
            Intervals[8] = NVID.FifthMD.IXAnt;

            // The fixed count of nine matches both the nine Antara fields and the nine piece
            // fields. The arrays from both helpers must be at least that long.
            for (int i = 0; i < 9; i++)
            {
                PlanetNames[] Order = new PlanetNames[9];
                Order = GetOrderOfDashaPortion(Intervals[i].Lord);
                // Duration and Lord are the only Antara inputs to the lengths. Begins only
                // positions the chain in time.
                double[] IntervalOfT = GetAntaraDuration(Intervals[i].Duration, Intervals[i].Lord);

                Intervals[i].IPrat.Lord = Order[0];
                Intervals[i].IPrat.Duration = IntervalOfT[0];
                // Because the first piece is anchored at the Antara's Begins, a wrong Begins
                // shifts all nine pieces by the same amount while their lengths stay the same.
                Intervals[i].IPrat.Begins = Intervals[i].Begins;
                Intervals[i].IPrat.Ends = Intervals[i].IPrat.Begins.AddDays(Intervals[i].IPrat.Duration);
                Intervals[i].IIPrat.Lord = Order[1];
                Intervals[i].IIPrat.Duration = IntervalOfT[1];
                Intervals[i].IIPrat.Begins = Intervals[i].IPrat.Ends;
                Intervals[i].IIPrat.Ends = Intervals[i].IIPrat.Begins.AddDays(Intervals[i].IIPrat.Duration);
                Intervals[i].IIIPrat.Lord = Order[2];
                Intervals[i].IIIPrat.Duration = IntervalOfT[2];
                Intervals[i].IIIPrat.Begins = Intervals[i].IIPrat.Ends;
                Intervals[i].IIIPrat.Ends = Intervals[i].IIIPrat.Begins.AddDays(Intervals[i].IIIPrat.Duration);
                Intervals[i].IVPrat.Lord = Order[3];
                Intervals[i].IVPrat.Duration = IntervalOfT[3];
                Intervals[i].IVPrat.Begins = Intervals[i].IIIPrat.Ends;
                Intervals[i].IVPrat.Ends = Intervals[i].IVPrat.Begins.AddDays(Intervals[i].IVPrat.Duration);
                Intervals[i].VPrat.Lord = Order[4];
                Intervals[i].VPrat.Duration = IntervalOfT[4];
                Intervals[i].VPrat.Begins = Intervals[i].IVPrat.Ends;
                Intervals[i].VPrat.Ends = Intervals[i].VPrat.Begins.AddDays(Intervals[i].VPrat.Duration);
                Intervals[i].VIPrat.Lord = Order[5];
                Intervals[i].VIPrat.Duration = IntervalOfT[5];
                Intervals[i].VIPrat.Begins = Intervals[i].VPrat.Ends;
                Intervals[i].VIPrat.Ends = Intervals[i].VIPrat.Begins.AddDays(Intervals[i].VIPrat.Duration);
                Intervals[i].VIIPrat.Lord = Order[6];
                Intervals[i].VIIPrat.Duration = IntervalOfT[6];
                Intervals[i].VIIPrat.Begins = Intervals[i].VIPrat.Ends;
                Intervals[i].VIIPrat.Ends = Intervals[i].VIIPrat.Begins.AddDays(Intervals[i].VIIPrat.Duration);
                Intervals[i].VIIIPrat.Lord = Order[7];
                Intervals[i].VIIIPrat.Duration = IntervalOfT[7];
                Intervals[i].VIIIPrat.Begins = Intervals[i].VIIPrat.Ends;
                Intervals[i].VIIIPrat.Ends = Intervals[i].VIIIPrat.Begins.AddDays(Intervals[i].VIIIPrat.Duration);
                Intervals[i].IXPrat.Lord = Order[8];
                Intervals[i].IXPrat.Duration = IntervalOfT[8];
                Intervals[i].IXPrat.Begins = Intervals[i].VIIIPrat.Ends;
                // Final piece. Its Ends equals the Antara's Begins plus all nine lengths,
                // regardless of what the Antara's own Ends holds.
                Intervals[i].IXPrat.Ends = Intervals[i].IXPrat.Begins.AddDays(Intervals[i].IXPrat.Duration);
            }


            // Writes the filled entries back into FifthMD in the same index order used when
            // reading them.
            NVID.FifthMD.IAnt = Intervals[0];
            NVID.FifthMD.IIAnt = Intervals[1];
            NVID.FifthMD.IIIAnt = Intervals[2];
            NVID.FifthMD.IVAnt = Intervals[3];
            NVID.FifthMD.VAnt = Intervals[4];
            NVID.FifthMD.VIAnt = Intervals[5];
            NVID.FifthMD.VIIAnt = Intervals[6];
            NVID.FifthMD.VIIIAnt = Intervals[7];
            NVID.FifthMD.IXAnt = Intervals[8];
            // Only FifthMD is touched. The fields of the other periods pass through unchanged.
            return NVID;
        }
        /// <summary>
        /// Applies the nine-piece split to each Antara in NVID.SixthMD. The inputs per Antara are
        /// Lord, Duration and Begins; the outputs are the Lord, Duration, Begins and Ends of IPrat
        /// through IXPrat.
        /// </summary>
        static public VimDasha GetAllPratyantaradashasVIMD(VimDasha NVID, double YC)
        {
            Antara[] Intervals = new Antara[9];
            Intervals[0] = NVID.SixthMD.IAnt;
            Intervals[1] = NVID.SixthMD.IIAnt;
            Intervals[2] = NVID.SixthMD.IIIAnt;
            Intervals[3] = NVID.SixthMD.IVAnt;
            Intervals[4] = NVID.SixthMD.VAnt;
            Intervals[5] = NVID.SixthMD.VIAnt;
            Intervals[6] = NVID.SixthMD.VIIAnt;
            Intervals[7] = NVID.SixthMD.VIIIAnt;
            Intervals[8] = NVID.SixthMD.IXAnt;

            for (int i = 0; i < 9; i++)
            {
                PlanetNames[] Order = new PlanetNames[9];
                // Order[k] names the lord of piece k. An array shorter than nine entries fails at
                // the first index past its end.
                Order = GetOrderOfDashaPortion(Intervals[i].Lord);
                // Example: if the returned lengths add up to 100 days, IXPrat.Ends lands 100 days
                // after the Antara's Begins.
                double[] IntervalOfT = GetAntaraDuration(Intervals[i].Duration, Intervals[i].Lord);

                Intervals[i].IPrat.Lord = Order[0];
                Intervals[i].IPrat.Duration = IntervalOfT[0];
                // The Antara's Begins is read once here, and every later piece hangs off the chain
                // that starts from it.
                Intervals[i].IPrat.Begins = Intervals[i].Begins;
                Intervals[i].IPrat.Ends = Intervals[i].IPrat.Begins.AddDays(Intervals[i].IPrat.Duration);
                Intervals[i].IIPrat.Lord = Order[1];
                Intervals[i].IIPrat.Duration = IntervalOfT[1];
                Intervals[i].IIPrat.Begins = Intervals[i].IPrat.Ends;
                Intervals[i].IIPrat.Ends = Intervals[i].IIPrat.Begins.AddDays(Intervals[i].IIPrat.Duration);
                Intervals[i].IIIPrat.Lord = Order[2];
                Intervals[i].IIIPrat.Duration = IntervalOfT[2];
                Intervals[i].IIIPrat.Begins = Intervals[i].IIPrat.Ends;
                Intervals[i].IIIPrat.Ends = Intervals[i].IIIPrat.Begins.AddDays(Intervals[i].IIIPrat.Duration);
                Intervals[i].IVPrat.Lord = Order[3];
                Intervals[i].IVPrat.Duration = IntervalOfT[3];
                Intervals[i].IVPrat.Begins = Intervals[i].IIIPrat.Ends;
                Intervals[i].IVPrat.Ends = Intervals[i].IVPrat.Begins.AddDays(Intervals[i].IVPrat.Duration);
                Intervals[i].VPrat.Lord = Order[4];
                Intervals[i].VPrat.Duration = IntervalOfT[4];
                Intervals[i].VPrat.Begins = Intervals[i].IVPrat.Ends;
                Intervals[i].VPrat.Ends = Intervals[i].VPrat.Begins.AddDays(Intervals[i].VPrat.Duration);
                Intervals[i].VIPrat.Lord = Order[5];
                Intervals[i].VIPrat.Duration = IntervalOfT[5];
                Intervals[i].VIPrat.Begins = Intervals[i].VPrat.Ends;
                Intervals[i].VIPrat.Ends = Intervals[i].VIPrat.Begins.AddDays(Intervals[i].VIPrat.Duration);
                Intervals[i].VIIPrat.Lord = Order[6];
                Intervals[i].VIIPrat.Duration = IntervalOfT[6];
                Intervals[i].VIIPrat.Begins = Intervals[i].VIPrat.Ends;
                Intervals[i].VIIPrat.Ends = Intervals[i].VIIPrat.Begins.AddDays(Intervals[i].VIIPrat.Duration);
                Intervals[i].VIIIPrat.Lord = Order[7];
                Intervals[i].VIIIPrat.Duration = IntervalOfT[7];
                Intervals[i].VIIIPrat.Begins = Intervals[i].VIIPrat.Ends;
                Intervals[i].VIIIPrat.Ends = Intervals[i].VIIIPrat.Begins.AddDays(Intervals[i].VIIIPrat.Duration);
                Intervals[i].IXPrat.Lord = Order[8];
                Intervals[i].IXPrat.Duration = IntervalOfT[8];
                Intervals[i].IXPrat.Begins = Intervals[i].VIIIPrat.Ends;
                // Zero lengths pass through unchanged. A piece of length 0 has Begins equal to
                // Ends, and the next piece starts at that same instant.
                Intervals[i].IXPrat.Ends = Intervals[i].IXPrat.Begins.AddDays(Intervals[i].IXPrat.Duration);
            }

            // Write-back into SixthMD, one field per array slot, after every slot has been filled.
            NVID.SixthMD.IAnt = Intervals[0];
            NVID.SixthMD.IIAnt = Intervals[1];
            NVID.SixthMD.IIIAnt = Intervals[2];
            NVID.SixthMD.IVAnt = Intervals[3];
            NVID.SixthMD.VAnt = Intervals[4];
            NVID.SixthMD.VIAnt = Intervals[5];
            NVID.SixthMD.VIIAnt = Intervals[6];
            NVID.SixthMD.VIIIAnt = Intervals[7];
            NVID.SixthMD.IXAnt = Intervals[8];
            return NVID;
        }
        /// <summary>
        /// Same split for NVID.SeventhMD, walking its nine Antara values from IAnt to IXAnt and
        /// filling nine pieces in each.
        /// </summary>
        static public VimDasha GetAllPratyantaradashasVIIMD(VimDasha NVID, double YC)
        {
            Antara[] Intervals = new Antara[9];
            Intervals[0] = NVID.SeventhMD.IAnt;
            Intervals[1] = NVID.SeventhMD.IIAnt;
            Intervals[2] = NVID.SeventhMD.IIIAnt;
            Intervals[3] = NVID.SeventhMD.IVAnt;
            Intervals[4] = NVID.SeventhMD.VAnt;
            Intervals[5] = NVID.SeventhMD.VIAnt;
            Intervals[6] = NVID.SeventhMD.VIIAnt;
            Intervals[7] = NVID.SeventhMD.VIIIAnt;
            Intervals[8] = NVID.SeventhMD.IXAnt;

            // Each pass calls both helpers once, so a full run of this method makes nine calls to
            // each of them.
            for (int i = 0; i < 9; i++)
            {
                PlanetNames[] Order = new PlanetNames[9];
                Order = GetOrderOfDashaPortion(Intervals[i].Lord);
                double[] IntervalOfT = GetAntaraDuration(Intervals[i].Duration, Intervals[i].Lord);

                Intervals[i].IPrat.Lord = Order[0];
                Intervals[i].IPrat.Duration = IntervalOfT[0];
                // Start of the chain for this Antara. Every later Begins and Ends in this pass is
                // an offset from this instant.
                Intervals[i].IPrat.Begins = Intervals[i].Begins;
                Intervals[i].IPrat.Ends = Intervals[i].IPrat.Begins.AddDays(Intervals[i].IPrat.Duration);
                Intervals[i].IIPrat.Lord = Order[1];
                Intervals[i].IIPrat.Duration = IntervalOfT[1];
                Intervals[i].IIPrat.Begins = Intervals[i].IPrat.Ends;
                Intervals[i].IIPrat.Ends = Intervals[i].IIPrat.Begins.AddDays(Intervals[i].IIPrat.Duration);
                Intervals[i].IIIPrat.Lord = Order[2];
                Intervals[i].IIIPrat.Duration = IntervalOfT[2];
                Intervals[i].IIIPrat.Begins = Intervals[i].IIPrat.Ends;
                Intervals[i].IIIPrat.Ends = Intervals[i].IIIPrat.Begins.AddDays(Intervals[i].IIIPrat.Duration);
                Intervals[i].IVPrat.Lord = Order[3];
                Intervals[i].IVPrat.Duration = IntervalOfT[3];
                Intervals[i].IVPrat.Begins = Intervals[i].IIIPrat.Ends;
                Intervals[i].IVPrat.Ends = Intervals[i].IVPrat.Begins.AddDays(Intervals[i].IVPrat.Duration);
                Intervals[i].VPrat.Lord = Order[4];
                Intervals[i].VPrat.Duration = IntervalOfT[4];
                Intervals[i].VPrat.Begins = Intervals[i].IVPrat.Ends;
                Intervals[i].VPrat.Ends = Intervals[i].VPrat.Begins.AddDays(Intervals[i].VPrat.Duration);
                Intervals[i].VIPrat.Lord = Order[5];
                Intervals[i].VIPrat.Duration = IntervalOfT[5];
                Intervals[i].VIPrat.Begins = Intervals[i].VPrat.Ends;
                Intervals[i].VIPrat.Ends = Intervals[i].VIPrat.Begins.AddDays(Intervals[i].VIPrat.Duration);
                Intervals[i].VIIPrat.Lord = Order[6];
                Intervals[i].VIIPrat.Duration = IntervalOfT[6];
                Intervals[i].VIIPrat.Begins = Intervals[i].VIPrat.Ends;
                Intervals[i].VIIPrat.Ends = Intervals[i].VIIPrat.Begins.AddDays(Intervals[i].VIIPrat.Duration);
                Intervals[i].VIIIPrat.Lord = Order[7];
                Intervals[i].VIIIPrat.Duration = IntervalOfT[7];
                Intervals[i].VIIIPrat.Begins = Intervals[i].VIIPrat.Ends;
                Intervals[i].VIIIPrat.Ends = Intervals[i].VIIIPrat.Begins.AddDays(Intervals[i].VIIIPrat.Duration);
                Intervals[i].IXPrat.Lord = Order[8];
                Intervals[i].IXPrat.Duration = IntervalOfT[8];
                Intervals[i].IXPrat.Begins = Intervals[i].VIIIPrat.Ends;
                // IXPrat.Ends is the last value set for this Antara, and nothing later in the pass
                // reads it.
                Intervals[i].IXPrat.Ends = Intervals[i].IXPrat.Begins.AddDays(Intervals[i].IXPrat.Duration);
            }

            // Stores the nine entries back into SeventhMD only after all nine have been filled.
            NVID.SeventhMD.IAnt = Intervals[0];
            NVID.SeventhMD.IIAnt = Intervals[1];
            NVID.SeventhMD.IIIAnt = Intervals[2];
            NVID.SeventhMD.IVAnt = Intervals[3];
            NVID.SeventhMD.VAnt = Intervals[4];
            NVID.SeventhMD.VIAnt = Intervals[5];
            NVID.SeventhMD.VIIAnt = Intervals[6];
            NVID.SeventhMD.VIIIAnt = Intervals[7];
            NVID.SeventhMD.IXAnt = Intervals[8];
            return NVID;
        }
        /// <summary>
        /// Same split for NVID.EigthMD (the field name is used as it stands), filling IPrat through
        /// IXPrat in each of its nine Antara values.
        /// </summary>
        static public VimDasha GetAllPratyantaradashasVIIIMD(VimDasha NVID, double YC)
        {
            Antara[] Intervals = new Antara[9];
            Intervals[0] = NVID.EigthMD.IAnt;
            Intervals[1] = NVID.EigthMD.IIAnt;
            Intervals[2] = NVID.EigthMD.IIIAnt;
            Intervals[3] = NVID.EigthMD.IVAnt;
            Intervals[4] = NVID.EigthMD.VAnt;
            Intervals[5] = NVID.EigthMD.VIAnt;
            Intervals[6] = NVID.EigthMD.VIIAnt;
            Intervals[7] = NVID.EigthMD.VIIIAnt;
            Intervals[8] = NVID.EigthMD.IXAnt;

            for (int i = 0; i < 9; i++)
            {
                PlanetNames[] Order = new PlanetNames[9];
                Order = GetOrderOfDashaPortion(Intervals[i].Lord);
                // The piece lengths are taken exactly as GetAntaraDuration returns them, with no
                // rounding and no check on their total.
                double[] IntervalOfT = GetAntaraDuration(Intervals[i].Duration, Intervals[i].Lord);

                Intervals[i].IPrat.Lord = Order[0];
                Intervals[i].IPrat.Duration = IntervalOfT[0];
                // The chain for each Antara starts at its own Begins. Adjacent Antaras are not
                // linked to each other here.
                Intervals[i].IPrat.Begins = Intervals[i].Begins;
                Intervals[i].IPrat.Ends = Intervals[i].IPrat.Begins.AddDays(Intervals[i].IPrat.Duration);
                Intervals[i].IIPrat.Lord = Order[1];
                Intervals[i].IIPrat.Duration = IntervalOfT[1];
                Intervals[i].IIPrat.Begins = Intervals[i].IPrat.Ends;
                Intervals[i].IIPrat.Ends = Intervals[i].IIPrat.Begins.AddDays(Intervals[i].IIPrat.Duration);
                Intervals[i].IIIPrat.Lord = Order[2];
                Intervals[i].IIIPrat.Duration = IntervalOfT[2];
                Intervals[i].IIIPrat.Begins = Intervals[i].IIPrat.Ends;
                Intervals[i].IIIPrat.Ends = Intervals[i].IIIPrat.Begins.AddDays(Intervals[i].IIIPrat.Duration);
                Intervals[i].IVPrat.Lord = Order[3];
                Intervals[i].IVPrat.Duration = IntervalOfT[3];
                Intervals[i].IVPrat.Begins = Intervals[i].IIIPrat.Ends;
                Intervals[i].IVPrat.Ends = Intervals[i].IVPrat.Begins.AddDays(Intervals[i].IVPrat.Duration);
                Intervals[i].VPrat.Lord = Order[4];
                Intervals[i].VPrat.Duration = IntervalOfT[4];
                Intervals[i].VPrat.Begins = Intervals[i].IVPrat.Ends;
                Intervals[i].VPrat.Ends = Intervals[i].VPrat.Begins.AddDays(Intervals[i].VPrat.Duration);
                Intervals[i].VIPrat.Lord = Order[5];
                Intervals[i].VIPrat.Duration = IntervalOfT[5];
                Intervals[i].VIPrat.Begins = Intervals[i].VPrat.Ends;
                Intervals[i].VIPrat.Ends = Intervals[i].VIPrat.Begins.AddDays(Intervals[i].VIPrat.Duration);
                Intervals[i].VIIPrat.Lord = Order[6];
                Intervals[i].VIIPrat.Duration = IntervalOfT[6];
                Intervals[i].VIIPrat.Begins = Intervals[i].VIPrat.Ends;
                Intervals[i].VIIPrat.Ends = Intervals[i].VIIPrat.Begins.AddDays(Intervals[i].VIIPrat.Duration);
                Intervals[i].VIIIPrat.Lord = Order[7];
                Intervals[i].VIIIPrat.Duration = IntervalOfT[7];
                Intervals[i].VIIIPrat.Begins = Intervals[i].VIIPrat.Ends;
                Intervals[i].VIIIPrat.Ends = Intervals[i].VIIIPrat.Begins.AddDays(Intervals[i].VIIIPrat.Duration);
                Intervals[i].IXPrat.Lord = Order[8];
                Intervals[i].IXPrat.Duration = IntervalOfT[8];
                Intervals[i].IXPrat.Begins = Intervals[i].VIIIPrat.Ends;
                // Ninth and last piece for this Antara. It closes the chain begun at IPrat.
                Intervals[i].IXPrat.Ends = Intervals[i].IXPrat.Begins.AddDays(Intervals[i].IXPrat.Duration);
            }

            // Returns the filled entries to EigthMD in index order.
            NVID.EigthMD.IAnt = Intervals[0];
            NVID.EigthMD.IIAnt = Intervals[1];
            NVID.EigthMD.IIIAnt = Intervals[2];
            NVID.EigthMD.IVAnt = Intervals[3];
            NVID.EigthMD.VAnt = Intervals[4];
            NVID.EigthMD.VIAnt = Intervals[5];
            NVID.EigthMD.VIIAnt = Intervals[6];
            NVID.EigthMD.VIIIAnt = Intervals[7];
            NVID.EigthMD.IXAnt = Intervals[8];
            return NVID;
        }
        /// <summary>
        /// Last of the per-period methods. It applies the same split to NVID.NinthMD, filling IPrat
        /// through IXPrat in each of its nine Antara values.
        /// </summary>
        static public VimDasha GetAllPratyantaradashasIXMD(VimDasha NVID, double YC)
        {
            Antara[] Intervals = new Antara[9];
            Intervals[0] = NVID.NinthMD.IAnt;
            Intervals[1] = NVID.NinthMD.IIAnt;
            Intervals[2] = NVID.NinthMD.IIIAnt;
            Intervals[3] = NVID.NinthMD.IVAnt;
            Intervals[4] = NVID.NinthMD.VAnt;
            Intervals[5] = NVID.NinthMD.VIAnt;
            Intervals[6] = NVID.NinthMD.VIIAnt;
            Intervals[7] = NVID.NinthMD.VIIIAnt;
            Intervals[8] = NVID.NinthMD.IXAnt;

            for (int i = 0; i < 9; i++)
            {
                PlanetNames[] Order = new PlanetNames[9];
                // The lord sequence for this Antara's pieces. Position k here pairs with length k
                // from the next call.
                Order = GetOrderOfDashaPortion(Intervals[i].Lord);
                // Lengths in days for the nine pieces, in the same order as the lords.
                double[] IntervalOfT = GetAntaraDuration(Intervals[i].Duration, Intervals[i].Lord);

                Intervals[i].IPrat.Lord = Order[0];
                Intervals[i].IPrat.Duration = IntervalOfT[0];
                // The first piece inherits the Antara's start instant. Example: lengths {3, 9,
                // ...} give IPrat from T to T+3 days and IIPrat from T+3 to T+12 days.
                Intervals[i].IPrat.Begins = Intervals[i].Begins;
                Intervals[i].IPrat.Ends = Intervals[i].IPrat.Begins.AddDays(Intervals[i].IPrat.Duration);
                Intervals[i].IIPrat.Lord = Order[1];
                Intervals[i].IIPrat.Duration = IntervalOfT[1];
                Intervals[i].IIPrat.Begins = Intervals[i].IPrat.Ends;
                Intervals[i].IIPrat.Ends = Intervals[i].IIPrat.Begins.AddDays(Intervals[i].IIPrat.Duration);
                Intervals[i].IIIPrat.Lord = Order[2];
                Intervals[i].IIIPrat.Duration = IntervalOfT[2];
                Intervals[i].IIIPrat.Begins = Intervals[i].IIPrat.Ends;
                Intervals[i].IIIPrat.Ends = Intervals[i].IIIPrat.Begins.AddDays(Intervals[i].IIIPrat.Duration);
                Intervals[i].IVPrat.Lord = Order[3];
                Intervals[i].IVPrat.Duration = IntervalOfT[3];
                Intervals[i].IVPrat.Begins = Intervals[i].IIIPrat.Ends;
                Intervals[i].IVPrat.Ends = Intervals[i].IVPrat.Begins.AddDays(Intervals[i].IVPrat.Duration);
                Intervals[i].VPrat.Lord = Order[4];
                Intervals[i].VPrat.Duration = IntervalOfT[4];
                Intervals[i].VPrat.Begins = Intervals[i].IVPrat.Ends;
                Intervals[i].VPrat.Ends = Intervals[i].VPrat.Begins.AddDays(Intervals[i].VPrat.Duration);
                Intervals[i].VIPrat.Lord = Order[5];
                Intervals[i].VIPrat.Duration = IntervalOfT[5];
                Intervals[i].VIPrat.Begins = Intervals[i].VPrat.Ends;
                Intervals[i].VIPrat.Ends = Intervals[i].VIPrat.Begins.AddDays(Intervals[i].VIPrat.Duration);
                Intervals[i].VIIPrat.Lord = Order[6];
                Intervals[i].VIIPrat.Duration = IntervalOfT[6];
                Intervals[i].VIIPrat.Begins = Intervals[i].VIPrat.Ends;
                Intervals[i].VIIPrat.Ends = Intervals[i].VIIPrat.Begins.AddDays(Intervals[i].VIIPrat.Duration);
                Intervals[i].VIIIPrat.Lord = Order[7];
                Intervals[i].VIIIPrat.Duration = IntervalOfT[7];
                Intervals[i].VIIIPrat.Begins = Intervals[i].VIIPrat.Ends;
                Intervals[i].VIIIPrat.Ends = Intervals[i].VIIIPrat.Begins.AddDays(Intervals[i].VIIIPrat.Duration);
                Intervals[i].IXPrat.Lord = Order[8];
                Intervals[i].IXPrat.Duration = IntervalOfT[8];
                Intervals[i].IXPrat.Begins = Intervals[i].VIIIPrat.Ends;
                // The end of the ninth piece is the sum of all nine lengths added to the Antara's
                // Begins.
                Intervals[i].IXPrat.Ends = Intervals[i].IXPrat.Begins.AddDays(Intervals[i].IXPrat.Duration);
            }

            // Write-back into NinthMD so the filled entries reach NVID.
            NVID.NinthMD.IAnt = Intervals[0];
            NVID.NinthMD.IIAnt = Intervals[1];
            NVID.NinthMD.IIIAnt = Intervals[2];
            NVID.NinthMD.IVAnt = Intervals[3];
            NVID.NinthMD.VAnt = Intervals[4];
            NVID.NinthMD.VIAnt = Intervals[5];
            NVID.NinthMD.VIIAnt = Intervals[6];
            NVID.NinthMD.VIIIAnt = Intervals[7];
            NVID.NinthMD.IXAnt = Intervals[8];
            // NVID goes back to the caller with NinthMD updated.
            return NVID;
        }
        /// <summary>
        /// Fills the pieces of all nine top-level periods by calling the per-period methods in turn
        /// on the same NVID, then returns NVID.
        /// </summary>
        static public VimDasha GetAllPratyantaradashas(VimDasha NVID, double YC)
        {
            // The calls run in order from the first period to the ninth.
            // GetAllPratyantaradashasIIIMD through GetAllPratyantaradashasIXMD each read and write
            // only their own period field, so their order among themselves does not change what
            // they compute.
            GetAllPratyantaradashasIMD(NVID, YC);
            GetAllPratyantaradashasIIMD(NVID, YC);
            GetAllPratyantaradashasIIIMD(NVID, YC);
            GetAllPratyantaradashasIVMD(NVID, YC);
            GetAllPratyantaradashasVMD(NVID, YC);
            GetAllPratyantaradashasVIMD(NVID, YC);
            GetAllPratyantaradashasVIIMD(NVID, YC);
            GetAllPratyantaradashasVIIIMD(NVID, YC);
            GetAllPratyantaradashasIXMD(NVID, YC);
            // The same NVID that was passed in is returned.
            return NVID;
        }
        /// <summary>
        /// Produces a three-level VimDasha from a Moon longitude and a birth instant, forwarding YC
        /// to every step.
        /// </summary>
        static public VimDasha GetFullyFormedVimDashaObject(double MoonLongitude, DateTime DOB, double YC)
        {
            // The top-level periods are built first, from MoonLongitude, DOB and YC.
            VimDasha vD = GetVimMahadashas(MoonLongitude, DOB, YC);
            // GetDashaBhuktis must run before the third step, because that step reads the Lord,
            // Duration and Begins of every Antara. Each step's result replaces vD.
            vD = GetDashaBhuktis(vD, YC);
            // The last step fills IPrat through IXPrat inside every Antara of all nine periods.
            vD = GetAllPratyantaradashas(vD, YC);
            return vD;
        }
    }
}
