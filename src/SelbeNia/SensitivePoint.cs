/*
 * Takes one zodiac longitude, given either as decimal degrees or as degree, minute and second. At
 * construction it derives the degree-minute-second split, the rasi and the offset within it, the
 * nakshatra and pada, and the sub lord and SSL from Nakshatra. All values are read-only afterwards
 * and can be shown as one row in a ListView.
 */
using System.Windows.Forms;

namespace SelbeNia
{
    public class SensitivePoint
    {
        private double sensitivePoint;
        public double SensitiveZodiacPoint
        {
            get { return sensitivePoint; }
        }

        private double[] sensitivePointDMS;
        public double[] SensitivePointDMS
        {
            get { return sensitivePointDMS; }
        }

        private Rasi rasiOfPoint;
        public Rasi RasiOfPoint
        {
            get { return rasiOfPoint; }
        }

        private double longInRasi;
        public double LongInRasi
        {
            get { return longInRasi; }
        }

        private Nakshatra nakOfPoint;
        public Nakshatra NakOfPoint
        {
            get { return nakOfPoint; }
        }

        private int nakPada;
        public int NakPada
        {
            get { return nakPada; }
        }

        private PlanetNames slOfPoint;

        public PlanetNames SLOfPoint
        {
            get { return slOfPoint; }
        }

        private PlanetNames sslOfPoint;

        public PlanetNames SSLOfPoint
        {
            get { return sslOfPoint; }
        }

        public SensitivePoint(double longitudeGiven)
        {
            sensitivePoint = longitudeGiven;

            sensitivePointDMS = new double[3];
            sensitivePointDMS = BasicCalculator.DecimalToDMSHMS(sensitivePoint);

            rasiOfPoint = Rasi.GetRasi(sensitivePoint, out longInRasi);
            nakOfPoint = Nakshatra.GetNakshatra(sensitivePoint, out nakPada);

            double dmslordlong, nl, diff;

            // GetSSL needs the three extra outputs of GetSubLordName, so the sub lord must be
            // computed first.
            slOfPoint = Nakshatra.GetSubLordName(sensitivePoint, out nl, out diff, out dmslordlong);

            sslOfPoint = Nakshatra.GetSSL(sensitivePoint, slOfPoint, nl, diff, dmslordlong);   
        }

        /// <summary>
        /// The parts are stored exactly as given and only converted for the lookups. There is no
        /// range check or normalisation here, so 75 minutes, for example, stays 75 in
        /// SensitivePointDMS.
        /// </summary>
        public SensitivePoint(int deg, int min, int sec)
        {
            sensitivePointDMS = new double[3];
            sensitivePointDMS[0] = deg;
            sensitivePointDMS[1] = min;
            sensitivePointDMS[2] = sec;

            sensitivePoint = BasicCalculator.ConvertToDecimal(deg, min, sec);
            rasiOfPoint = Rasi.GetRasi(sensitivePoint, out longInRasi);
            nakOfPoint = Nakshatra.GetNakshatra(sensitivePoint, out nakPada);

            double dmslordlong, nl, diff;

            slOfPoint = Nakshatra.GetSubLordName(sensitivePoint, out nl, out diff, out dmslordlong);

            sslOfPoint = Nakshatra.GetSSL(sensitivePoint, slOfPoint, nl, diff, dmslordlong);   
        }

        /// <summary>
        /// Rebuilds the list view from scratch with four columns and a single row for this point,
        /// then makes the view visible if it was hidden.
        /// </summary>
        public void FillListViewWithSensitivePointRulerInfo(ListView lv)
        {
            lv.BeginUpdate();
            // ListView.Clear removes columns as well as items, which is why the columns can be
            // added again on every call without piling up.
            lv.Clear();
            lv.Items.Clear();

            //NOW FILLNG THE LISTVIEW
            lv.View = View.Details;
            lv.Columns.Add("Rasi", 175, HorizontalAlignment.Left);
            lv.Columns.Add("Nakshatra", 175, HorizontalAlignment.Left);
            lv.Columns.Add("SL", 100, HorizontalAlignment.Left);
            lv.Columns.Add("SSL", 120, HorizontalAlignment.Left);

            // The first cell shows the rasi name followed by its lord in brackets. The other cells
            // are added after the item is in the list, in column order.
            ListViewItem lvi = new ListViewItem(rasiOfPoint.RasiSanskritName.ToString() + "[" + rasiOfPoint.RasiLord.ToString() + "]");
            lv.Items.Add(lvi);
            lvi.SubItems.Add(nakOfPoint.ToString());
            lvi.SubItems.Add(slOfPoint.ToString());
            lvi.SubItems.Add(sslOfPoint.ToString());

            // HeaderSize fits each column to its header text, replacing the widths passed to
            // Columns.Add above.
            lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lv.EndUpdate();
            if (!lv.Visible)
            {
                lv.Visible = true;
            }
        }       
    }
}
