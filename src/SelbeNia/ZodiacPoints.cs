using System;
using System.Globalization;
using System.Windows.Forms;
using MelnoDex_BaseForms;

namespace SelbeNia
{
    /// <summary>
    /// Zodiac Points tool: the sign, star, sub and sub-sub lords of a longitude of the zodiac.
    /// The longitude is typed as decimal degrees or as degrees, minutes and seconds; the SensitivePoint
    /// engine finds the lords and fills the list.
    /// </summary>
    public partial class ZodiacPoints : ToolWindow
    {
        #region Constructor

        /// <summary>
        /// Creates the screen with the decimal degrees input selected.
        /// </summary>
        public ZodiacPoints()
        {
            InitializeComponent();
        }

        #endregion

        #region Input

        /// <summary>
        /// Enables the boxes of the chosen way of typing the longitude.
        /// </summary>
        private void rbLongitudeForm_CheckedChanged(object sender, EventArgs e)
        {
            txtDecimalDegrees.Enabled = rbDecimalDegrees.Checked;
            txtDegrees.Enabled = txtMinutes.Enabled = txtSeconds.Enabled = rbDegreesMinutesSeconds.Checked;
        }

        /// <summary>
        /// Reads the typed longitude and creates the sensitive point of it.
        /// </summary>
        /// <returns>The message for the user when the typed longitude cannot be taken, else null.</returns>
        private string CreateSensitivePoint()
        {
            if (rbDecimalDegrees.Checked)
            {
                double longitude;
                // The range test is written as a negation so that NaN, for which every comparison
                // is false, is refused along with values outside 0 to below 360. The text is read
                // with the user's culture, so the decimal separator follows the system settings.
                if (!double.TryParse(txtDecimalDegrees.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out longitude) ||
                    !(longitude >= 0.0 && longitude < 360.0))
                {
                    return "The longitude must be a number of degrees from 0 up to (not including) 360, e.g. 100.5";
                }
                // The point goes into the shared GUIManager field, and btnExecute_Click reads it
                // back from there rather than from a return value.
                GUIManager.sensitivePointOfZodiac = new SensitivePoint(longitude);
                return null;
            }

            // The three reads share one error slot by reference, and the point is made only when
            // it is still null after all of them. The limits are 359 degrees, 59 minutes and 59
            // seconds.
            string error = null;
            int degrees = ReadWholeNumber(txtDegrees, "Degrees", 359, ref error);
            int minutes = ReadWholeNumber(txtMinutes, "Minutes", 59, ref error);
            int seconds = ReadWholeNumber(txtSeconds, "Seconds", 59, ref error);
            if (error == null)
            {
                GUIManager.sensitivePointOfZodiac = new SensitivePoint(degrees, minutes, seconds);
            }
            return error;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Finds and shows the lords of the typed longitude.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            string error = CreateSensitivePoint();
            if (error != null)
            {
                MessageBox.Show(error, "Longitude Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SensitivePoint point = GUIManager.sensitivePointOfZodiac;
            // LongInRasi is converted to degrees, minutes and seconds within the sign, so the
            // label shows the full longitude first and then the position inside the named sign.
            double[] inSign = BasicCalculator.DecimalToDMSHMS(point.LongInRasi);
            lblPointDetails.Text = "Longitude " + point.SensitivePointDMS[0] + "\u00B0 " + point.SensitivePointDMS[1] + "' " + point.SensitivePointDMS[2] +
                                   "\" = " + point.RasiOfPoint.RasiSanskritName + " " + inSign[0] + "\u00B0 " + inSign[1] + "' " + inSign[2] + "\", " +
                                   point.NakOfPoint.NakshatraSanskritName + " pada " + point.NakPada;
            point.FillListViewWithSensitivePointRulerInfo(lvZodiacPointLords);
        }

        /// <summary>
        /// Frees the tool's slot so that the launcher creates a new window next time.
        /// </summary>
        private void ZodiacPoints_FormClosed(object sender, FormClosedEventArgs e)
        {
            GUIManager.zodiacPointFinder = null;
        }

        #endregion
    }
}
