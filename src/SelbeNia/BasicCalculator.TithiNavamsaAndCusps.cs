/*
 * Turns a date, time, GMT offset and place into sidereal (nirayana) chart values. These are twelve
 * body longitudes with Ketu set opposite Rahu, the current tithi and karana names, the time the
 * current tithi ends, navamsa signs, and house cusps both before and after the ayanamsha shift.
 * Positions and cusps come from WrapperClass calls fed a Julian day from JulDay. Each longitude
 * has the GetAyanamsha value subtracted and is passed through RevAll. Tithi naming slices the
 * Moon-minus-Sun angle into thirty 12-degree bands, and TithiDisplayName turns the chosen
 * TithiNames value into text. The cusp methods share one array layout: the library's slot 0 is
 * skipped and slots 1 to 12 become indexes 0 to 11.
 */
using System;
using System.Windows.Forms;


namespace SelbeNia
{
    public static partial class BasicCalculator
    {
        /// <summary>
        /// Fills a twelve-slot array of sidereal longitudes in a fixed order: 0 Sun, 1 Moon, 2
        /// Mercury, 3 Venus, 4 Mars, 5 Jupiter, 6 Saturn, 7 Rahu, 8 Ketu, 9 Uranus, 10 Neptune, 11
        /// Pluto. Each value is also handed back through its own out array made by DecimalToDMSHMS.
        /// Callers that index the return value rely on this order. It differs from the body codes
        /// sent to WrapperClass: Uranus, Neptune and Pluto use codes 7, 8 and 9 but land in slots
        /// 9, 10 and 11.
        /// </summary>
        public static double[] GetTwelvePlanets(DateTime refDT, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, bool NodesTruePos, //Input
            out double[] sunDMS, out double[] moonDMS, out double[] mercuryDMS, out double[] venusDMS, out double[] marsDMS, out double[] jupiterDMS, out double[] saturnDMS, 
            out double[] rahuDMS, out double[] ketuDMS, out double[] uranusDMS, out double[] neptuneDMS, out double[] plutoDMS)
        {
            // Only whole-second components are taken from refDT, so milliseconds are dropped, and
            // the time zone comes from GMTOffSet rather than from refDT.Kind.
            int Day = refDT.Day;
            int Month = refDT.Month;
            int Year = refDT.Year;
            int Hour = refDT.Hour;
            int Minute = refDT.Minute;
            int Second = refDT.Second;

            double[] nirayanaLongitudes = new double[12];

            // One Julian day serves every body below, so all positions refer to the same instant.
            double jDay = JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet);

            double currAyanamshaValue = 0.0;

            // Computed once from the same time components and subtracted from every tropical
            // longitude; e.g. a Sun value of 100.0 with an ayanamsha of 24.0 gives 76.0.
            currAyanamshaValue = GetAyanamsha(Hour, Minute, Second, Year, Month, Day, GMTOffSet, AyanamshaMode);

            // Six-slot output buffers for the wrapper; only element 0 of each is read afterwards.
            // There is no Ketu buffer because Ketu is derived from Rahu.
            double[] sunMd = new double[6];
            double[] moonMd = new double[6];
            double[] mercuryMd = new double[6];
            double[] venusMd = new double[6];
            double[] marsMd = new double[6];
            double[] jupiterMd = new double[6];
            double[] saturnMd = new double[6];
            double[] rahuMd = new double[6];
            double[] uranusMd = new double[6];
            double[] neptuneMd = new double[6];
            double[] plutoMd = new double[6];

            // Each call writes into its own buffer, and the same ephePath is passed every time.
            WrapperClass.GetPlanetaryPositions(jDay, 0, sunMd, ephePath);
            WrapperClass.GetPlanetaryPositions(jDay, 1, moonMd, ephePath);
            WrapperClass.GetPlanetaryPositions(jDay, 2, mercuryMd, ephePath);
            WrapperClass.GetPlanetaryPositions(jDay, 3, venusMd, ephePath);
            WrapperClass.GetPlanetaryPositions(jDay, 4, marsMd, ephePath);
            WrapperClass.GetPlanetaryPositions(jDay, 5, jupiterMd, ephePath);
            WrapperClass.GetPlanetaryPositions(jDay, 6, saturnMd, ephePath);

            // The flag picks which node code the wrapper is asked for, 11 when true and 10 when
            // false; either result fills the same rahuMd buffer.
            if (NodesTruePos)
                WrapperClass.GetPlanetaryPositions(jDay, 11, rahuMd, ephePath);
            else
                WrapperClass.GetPlanetaryPositions(jDay, 10, rahuMd, ephePath);

            WrapperClass.GetPlanetaryPositions(jDay, 7, uranusMd, ephePath);
            WrapperClass.GetPlanetaryPositions(jDay, 8, neptuneMd, ephePath);
            WrapperClass.GetPlanetaryPositions(jDay, 9, plutoMd, ephePath);

            //Convert to Nirayana

            nirayanaLongitudes[0] = sunMd[0] - currAyanamshaValue;
            // RevAll against 360 is applied because the difference can go below zero when a
            // longitude is smaller than the ayanamsha, e.g. 10.0 minus 24.0 gives -14.0.
            nirayanaLongitudes[0] = RevAll(nirayanaLongitudes[0], 360);

            nirayanaLongitudes[1] = moonMd[0] - currAyanamshaValue;
            nirayanaLongitudes[1] = RevAll(nirayanaLongitudes[1], 360);

            nirayanaLongitudes[2] = mercuryMd[0] - currAyanamshaValue;
            nirayanaLongitudes[2] = RevAll(nirayanaLongitudes[2], 360);

            nirayanaLongitudes[3] = venusMd[0] - currAyanamshaValue;
            nirayanaLongitudes[3] = RevAll(nirayanaLongitudes[3], 360);

            nirayanaLongitudes[4] = marsMd[0] - currAyanamshaValue;
            nirayanaLongitudes[4] = RevAll(nirayanaLongitudes[4], 360);

            nirayanaLongitudes[5] = jupiterMd[0] - currAyanamshaValue;
            nirayanaLongitudes[5] = RevAll(nirayanaLongitudes[5], 360);

            nirayanaLongitudes[6] = saturnMd[0] - currAyanamshaValue;
            nirayanaLongitudes[6] = RevAll(nirayanaLongitudes[6], 360);

            nirayanaLongitudes[7] = rahuMd[0] - currAyanamshaValue;
            nirayanaLongitudes[7] = RevAll(nirayanaLongitudes[7], 360);

            // Ketu is placed 180 degrees from the Rahu value already converted above, so the
            // ayanamsha is not subtracted a second time; e.g. Rahu at 250.0 gives 430.0 before
            // RevAll against 360.
            nirayanaLongitudes[8] = nirayanaLongitudes[7] + 180.0;
            nirayanaLongitudes[8] = RevAll(nirayanaLongitudes[8], 360);

            nirayanaLongitudes[9] = uranusMd[0] - currAyanamshaValue;
            nirayanaLongitudes[9] = RevAll(nirayanaLongitudes[9], 360);

            nirayanaLongitudes[10] = neptuneMd[0] - currAyanamshaValue;
            nirayanaLongitudes[10] = RevAll(nirayanaLongitudes[10], 360);

            nirayanaLongitudes[11] = plutoMd[0] - currAyanamshaValue;
            nirayanaLongitudes[11] = RevAll(nirayanaLongitudes[11], 360);

            // The DMS outputs are built from the converted and wrapped values, so they match the
            // returned array slot for slot.
            sunDMS = DecimalToDMSHMS(nirayanaLongitudes[0]);
            moonDMS = DecimalToDMSHMS(nirayanaLongitudes[1]);
            mercuryDMS = DecimalToDMSHMS(nirayanaLongitudes[2]);
            venusDMS = DecimalToDMSHMS(nirayanaLongitudes[3]);
            marsDMS = DecimalToDMSHMS(nirayanaLongitudes[4]);
            jupiterDMS = DecimalToDMSHMS(nirayanaLongitudes[5]);
            saturnDMS = DecimalToDMSHMS(nirayanaLongitudes[6]);
            rahuDMS = DecimalToDMSHMS(nirayanaLongitudes[7]);
            ketuDMS = DecimalToDMSHMS(nirayanaLongitudes[8]);
            uranusDMS = DecimalToDMSHMS(nirayanaLongitudes[9]);
            neptuneDMS = DecimalToDMSHMS(nirayanaLongitudes[10]);
            plutoDMS = DecimalToDMSHMS(nirayanaLongitudes[11]);

            return nirayanaLongitudes;
        }

        /// <summary>
        /// Returns the display text of the tithi at requiredDate. It measures how far the Moon is
        /// ahead of the Sun and splits that angle into thirty bands of 12 degrees: bands 1 to 14
        /// are Sukla, band 15 is Poornima, bands 16 to 29 are Krishna and band 30 is Amaavasya.
        /// </summary>
        public static string GetTodayTithiName(DateTime requiredDate, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, bool NodesTruePos)
        {
            double[] planetLongitudes = new double[9];

            // Only slots 0 and 1 of the GetNinePlanets result are read, as Sun and Moon; the
            // nine-slot array allocated above is replaced by the returned one.
            planetLongitudes = GetNinePlanets(requiredDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodesTruePos);

            double sunDegree = planetLongitudes[0];
            double moonDegree = planetLongitudes[1];

            double tithiDeg = 0.0;

            // The order Moon minus Sun matters. Reversing it would mirror the angle and put each
            // tithi in the opposite paksha.
            tithiDeg = moonDegree - sunDegree;
            tithiDeg = RevAll(tithiDeg, 360);


            // Poornima is the fallback: a tithiDeg outside 0 up to but not including 360 matches
            // no band below and keeps this value.
            TithiNames displayTithiName = TithiNames.Poornima;


            // Each band includes its lower bound and excludes its upper bound, and the checks run
            // one after another without else, so at most one matches. For example, Moon 200.0 and
            // Sun 50.0 give 150.0, which falls in 144 to 156 and yields SuklaPakshaTrayodashi.
            if (tithiDeg >= 0.0 & tithiDeg < 12.0)
                displayTithiName = TithiNames.SuklaPakshaPrathama;

            if (tithiDeg >= 12.0 & tithiDeg < 24.0)
                displayTithiName = TithiNames.SuklaPakshaDwiteeya;

            if (tithiDeg >= 24.0 & tithiDeg < 36.0)
                displayTithiName = TithiNames.SuklaPakshaTriteeya;

            if (tithiDeg >= 36.0 & tithiDeg < 48.0)
                displayTithiName = TithiNames.SuklaPakshaChaturthi;

            if (tithiDeg >= 48.0 & tithiDeg < 60.0)
                displayTithiName = TithiNames.SuklaPakshaPanchami;

            if (tithiDeg >= 60.0 & tithiDeg < 72.0)
                displayTithiName = TithiNames.SuklaPakshaShashti;

            if (tithiDeg >= 72.0 & tithiDeg < 84.0)
                displayTithiName = TithiNames.SuklaPakshaSaptami;

            if (tithiDeg >= 84.0 & tithiDeg < 96.0)
                displayTithiName = TithiNames.SuklaPakshaAshtami;

            if (tithiDeg >= 96.0 & tithiDeg < 108.0)
                displayTithiName = TithiNames.SuklaPakshaNavami;

            if (tithiDeg >= 108.0 & tithiDeg < 120.0)
                displayTithiName = TithiNames.SuklaPakshaDashami;

            if (tithiDeg >= 120.0 & tithiDeg < 132.0)
                displayTithiName = TithiNames.SuklaPakshaEkadashi;

            if (tithiDeg >= 132.0 & tithiDeg < 144.0)
                displayTithiName = TithiNames.SuklaPakshaDwadashi;

            if (tithiDeg >= 144.0 & tithiDeg < 156.0)
                displayTithiName = TithiNames.SuklaPakshaTrayodashi;

            if (tithiDeg >= 156.0 & tithiDeg < 168.0)
                displayTithiName = TithiNames.SuklaPakshaChaturdashi;

            // The fifteenth band, 168 to 180, is named Poornima rather than a fifteenth Sukla
            // tithi.
            if (tithiDeg >= 168.0 & tithiDeg < 180.0)
                displayTithiName = TithiNames.Poornima;

            if (tithiDeg >= 180.0 & tithiDeg < 192.0)
                displayTithiName = TithiNames.KrishnaPakshaPrathama;

            if (tithiDeg >= 192.0 & tithiDeg < 204.0)
                displayTithiName = TithiNames.KrishnaPakshaDwiteeya;

            if (tithiDeg >= 204.0 & tithiDeg < 216.0)
                displayTithiName = TithiNames.KrishnaPakshaTriteeya;

            if (tithiDeg >= 216.0 & tithiDeg < 228.0)
                displayTithiName = TithiNames.KrishnaPakshaChaturthi;

            if (tithiDeg >= 228.0 & tithiDeg < 240.0)
                displayTithiName = TithiNames.KrishnaPakshaPanchami;

            if (tithiDeg >= 240.0 & tithiDeg < 252.0)
                displayTithiName = TithiNames.KrishnaPakshaShashti;

            if (tithiDeg >= 252.0 & tithiDeg < 264.0)
                displayTithiName = TithiNames.KrishnaPakshaSaptami;

            if (tithiDeg >= 264.0 & tithiDeg < 276.0)
                displayTithiName = TithiNames.KrishnaPakshaAshtami;

            if (tithiDeg >= 276.0 & tithiDeg < 288.0)
                displayTithiName = TithiNames.KrishnaPakshaNavami;

            if (tithiDeg >= 288.0 & tithiDeg < 300.0)
                displayTithiName = TithiNames.KrishnaPakshaDashami;

            if (tithiDeg >= 300.0 & tithiDeg < 312.0)
                displayTithiName = TithiNames.KrishnaPakshaEkadashi;

            if (tithiDeg >= 312.0 & tithiDeg < 324.0)
                displayTithiName = TithiNames.KrishnaPakshaDwadashi;

            if (tithiDeg >= 324.0 & tithiDeg < 336.0)
                displayTithiName = TithiNames.KrishnaPakshaTrayodashi;

            if (tithiDeg >= 336.0 & tithiDeg < 348.0)
                displayTithiName = TithiNames.KrishnaPakshaChaturdashi;

            // The thirtieth band, 348 to 360, is named Amaavasya.
            if (tithiDeg >= 348.0 & tithiDeg < 360.0)
                displayTithiName = TithiNames.Amaavasya;

            string displayTithiNameText = TithiDisplayName(displayTithiName);
            
            return displayTithiNameText;
        }

        /// <summary>
        /// Does the same tithi computation as the overload above and also reports the karana
        /// through karanaNm. A karana spans 6 degrees, half a tithi, so sixty slots cover the full
        /// 360-degree cycle.
        /// </summary>
        public static string GetTodayTithiName(DateTime requiredDate, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, bool NodesTruePos, out string karanaNm)
        {
            double[] planetLongitudes = new double[9];

            planetLongitudes = GetNinePlanets(requiredDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, NodesTruePos);

            double sunDegree = planetLongitudes[0];
            double moonDegree = planetLongitudes[1];

            double tithiDeg = 0.0;

            tithiDeg = moonDegree - sunDegree;
            tithiDeg = RevAll(tithiDeg, 360);


            TithiNames displayTithiName = TithiNames.Poornima;


            // This band table is the same as in the one-output overload. Any change to band edges
            // or names has to be made in all four copies in this file.
            if (tithiDeg >= 0.0 & tithiDeg < 12.0)
                displayTithiName = TithiNames.SuklaPakshaPrathama;

            if (tithiDeg >= 12.0 & tithiDeg < 24.0)
                displayTithiName = TithiNames.SuklaPakshaDwiteeya;

            if (tithiDeg >= 24.0 & tithiDeg < 36.0)
                displayTithiName = TithiNames.SuklaPakshaTriteeya;

            if (tithiDeg >= 36.0 & tithiDeg < 48.0)
                displayTithiName = TithiNames.SuklaPakshaChaturthi;

            if (tithiDeg >= 48.0 & tithiDeg < 60.0)
                displayTithiName = TithiNames.SuklaPakshaPanchami;

            if (tithiDeg >= 60.0 & tithiDeg < 72.0)
                displayTithiName = TithiNames.SuklaPakshaShashti;

            if (tithiDeg >= 72.0 & tithiDeg < 84.0)
                displayTithiName = TithiNames.SuklaPakshaSaptami;

            if (tithiDeg >= 84.0 & tithiDeg < 96.0)
                displayTithiName = TithiNames.SuklaPakshaAshtami;

            if (tithiDeg >= 96.0 & tithiDeg < 108.0)
                displayTithiName = TithiNames.SuklaPakshaNavami;

            if (tithiDeg >= 108.0 & tithiDeg < 120.0)
                displayTithiName = TithiNames.SuklaPakshaDashami;

            if (tithiDeg >= 120.0 & tithiDeg < 132.0)
                displayTithiName = TithiNames.SuklaPakshaEkadashi;

            if (tithiDeg >= 132.0 & tithiDeg < 144.0)
                displayTithiName = TithiNames.SuklaPakshaDwadashi;

            if (tithiDeg >= 144.0 & tithiDeg < 156.0)
                displayTithiName = TithiNames.SuklaPakshaTrayodashi;

            if (tithiDeg >= 156.0 & tithiDeg < 168.0)
                displayTithiName = TithiNames.SuklaPakshaChaturdashi;

            if (tithiDeg >= 168.0 & tithiDeg < 180.0)
                displayTithiName = TithiNames.Poornima;

            if (tithiDeg >= 180.0 & tithiDeg < 192.0)
                displayTithiName = TithiNames.KrishnaPakshaPrathama;

            if (tithiDeg >= 192.0 & tithiDeg < 204.0)
                displayTithiName = TithiNames.KrishnaPakshaDwiteeya;

            if (tithiDeg >= 204.0 & tithiDeg < 216.0)
                displayTithiName = TithiNames.KrishnaPakshaTriteeya;

            if (tithiDeg >= 216.0 & tithiDeg < 228.0)
                displayTithiName = TithiNames.KrishnaPakshaChaturthi;

            if (tithiDeg >= 228.0 & tithiDeg < 240.0)
                displayTithiName = TithiNames.KrishnaPakshaPanchami;

            if (tithiDeg >= 240.0 & tithiDeg < 252.0)
                displayTithiName = TithiNames.KrishnaPakshaShashti;

            if (tithiDeg >= 252.0 & tithiDeg < 264.0)
                displayTithiName = TithiNames.KrishnaPakshaSaptami;

            if (tithiDeg >= 264.0 & tithiDeg < 276.0)
                displayTithiName = TithiNames.KrishnaPakshaAshtami;

            if (tithiDeg >= 276.0 & tithiDeg < 288.0)
                displayTithiName = TithiNames.KrishnaPakshaNavami;

            if (tithiDeg >= 288.0 & tithiDeg < 300.0)
                displayTithiName = TithiNames.KrishnaPakshaDashami;

            if (tithiDeg >= 300.0 & tithiDeg < 312.0)
                displayTithiName = TithiNames.KrishnaPakshaEkadashi;

            if (tithiDeg >= 312.0 & tithiDeg < 324.0)
                displayTithiName = TithiNames.KrishnaPakshaDwadashi;

            if (tithiDeg >= 324.0 & tithiDeg < 336.0)
                displayTithiName = TithiNames.KrishnaPakshaTrayodashi;

            if (tithiDeg >= 336.0 & tithiDeg < 348.0)
                displayTithiName = TithiNames.KrishnaPakshaChaturdashi;

            if (tithiDeg >= 348.0 & tithiDeg < 360.0)
                displayTithiName = TithiNames.Amaavasya;

            //Calculates Karana.

            double differenceDegree = moonDegree - sunDegree;

            // The karana uses the raw difference with a single +360 correction rather than the
            // RevAll result; e.g. Moon 20.0 and Sun 350.0 give -330.0, which becomes 30.0.
            if (differenceDegree < 0.0)
                differenceDegree += 360.0;

            // Dividing by 6 counts whole karanas, and adding 1 makes the slot number start at 1.
            // The int cast truncates, so 0.0 up to 6.0 gives slot 1, and 30.0 gives 6.0, which is
            // slot 6, Gara.
            double KaranaInMinutes = (differenceDegree / 6.0) + 1.0;

            int KaranaArraySize = (int)KaranaInMinutes;

            string KaranaName = "";

            // Slot 1 and slots 58 to 60 have fixed names. Slots 2 to 57 repeat seven names in
            // order, so slot n takes name (n minus 2) modulo 7; e.g. slot 30 gives 28 mod 7 = 0,
            // which is Bava. A slot outside 1 to 60 matches no case and leaves KaranaName as the
            // empty string.
            switch (KaranaArraySize)
            {
                case 1:
                    KaranaName = "Kimstughna";
                    break;

                case 2:
                case 9:
                case 16:
                case 23:
                case 30:
                case 37:
                case 44:
                case 51:
                    KaranaName = "Bava";
                    break;

                case 3:
                case 10:
                case 17:
                case 24:
                case 31:
                case 38:
                case 45:
                case 52:
                    KaranaName = "Valava";
                    break;

                case 4:
                case 11:
                case 18:
                case 25:
                case 32:
                case 39:
                case 46:
                case 53:
                    KaranaName = "Kaulava";
                    break;

                case 5:
                case 12:
                case 19:
                case 26:
                case 33:
                case 40:
                case 47:
                case 54:
                    KaranaName = "Taitila";
                    break;

                case 6:
                case 13:
                case 20:
                case 27:
                case 34:
                case 41:
                case 48:
                case 55:
                    KaranaName = "Gara";
                    break;

                case 7:
                case 14:
                case 21:
                case 28:
                case 35:
                case 42:
                case 49:
                case 56:
                    KaranaName = "Vanija";
                    break;

                case 8:
                case 15:
                case 22:
                case 29:
                case 36:
                case 43:
                case 50:
                case 57:
                    KaranaName = "Visti (Bhadra)";
                    break;

                // Slots 58, 59 and 60 cover 342 up to 360 degrees, 6 degrees each; e.g. 350.0
                // gives 59.33, which truncates to 59, Catushpada.
                case 58:
                    KaranaName = "Sakuni";
                    break;

                case 59:
                    KaranaName = "Catushpada";
                    break;

                case 60:
                    KaranaName = "Naga";
                    break;
            }

            karanaNm = KaranaName;

            string displayTithiNameText = TithiDisplayName(displayTithiName);


            return displayTithiNameText;
            
        }

        /// <summary>
        /// Maps each of the thirty TithiNames values to the text shown to the user; the two
        /// Ekadashi texts are spelled with a double a. Any value not listed returns the empty
        /// string set at the start.
        /// </summary>
        public static string TithiDisplayName(TithiNames tithiNameGiven)
        {
            string displayTithiNameText = "";

            switch (tithiNameGiven)
            {
                case TithiNames.SuklaPakshaPrathama:
                    displayTithiNameText = "Sukla Prathama";
                    break;

                case TithiNames.SuklaPakshaDwiteeya:
                    displayTithiNameText = "Sukla Dwiteeya";
                    break;

                case TithiNames.SuklaPakshaTriteeya:
                    displayTithiNameText = "Sukla Triteeya";
                    break;

                case TithiNames.SuklaPakshaChaturthi:
                    displayTithiNameText = "Sukla Chaturthi";
                    break;

                case TithiNames.SuklaPakshaPanchami:
                    displayTithiNameText = "Sukla Panchami";
                    break;

                case TithiNames.SuklaPakshaShashti:
                    displayTithiNameText = "Sukla Shashti";
                    break;

                case TithiNames.SuklaPakshaSaptami:
                    displayTithiNameText = "Sukla Saptami";
                    break;

                case TithiNames.SuklaPakshaAshtami:
                    displayTithiNameText = "Sukla Ashtami";
                    break;

                case TithiNames.SuklaPakshaNavami:
                    displayTithiNameText ="Sukla Navami";
                    break;

                case TithiNames.SuklaPakshaDashami:
                    displayTithiNameText = "Sukla Dashami";
                    break;

                case TithiNames.SuklaPakshaEkadashi:
                    displayTithiNameText = "Sukla Ekaadashi";
                    break;

                case TithiNames.SuklaPakshaDwadashi:
                    displayTithiNameText = "Sukla Dwadashi";
                    break;

                case TithiNames.SuklaPakshaTrayodashi:
                    displayTithiNameText = "Sukla Trayodashi";
                    break;

                case TithiNames.SuklaPakshaChaturdashi:
                    displayTithiNameText = "Sukla Chaturdashi";
                    break;

                case TithiNames.Poornima:
                    displayTithiNameText = "Poornima";
                    break;

                case TithiNames.KrishnaPakshaPrathama:
                    displayTithiNameText = "Krishna Prathama";
                    break;

                case TithiNames.KrishnaPakshaDwiteeya:
                    displayTithiNameText = "Krishna Dwiteeya";
                    break;

                case TithiNames.KrishnaPakshaTriteeya:
                    displayTithiNameText = "Krishna Triteeya";
                    break;

                case TithiNames.KrishnaPakshaChaturthi:
                    displayTithiNameText = "Krishna Chaturthi";
                    break;

                case TithiNames.KrishnaPakshaPanchami:
                    displayTithiNameText = "Krishna Panchami";
                    break;

                case TithiNames.KrishnaPakshaShashti:
                    displayTithiNameText = "Krishna Shashti";
                    break;

                case TithiNames.KrishnaPakshaSaptami:
                    displayTithiNameText = "Krishna Saptami";
                    break;

                case TithiNames.KrishnaPakshaAshtami:
                    displayTithiNameText = "Krishna Ashtami";
                    break;

                case TithiNames.KrishnaPakshaNavami:
                    displayTithiNameText = "Krishna Navami";
                    break;

                case TithiNames.KrishnaPakshaDashami:
                    displayTithiNameText = "Krishna Dashami";
                    break;

                case TithiNames.KrishnaPakshaEkadashi:
                    displayTithiNameText = "Krishna Ekaadashi";
                    break;

                case TithiNames.KrishnaPakshaDwadashi:
                    displayTithiNameText = "Krishna Dwadashi";
                    break;

                case TithiNames.KrishnaPakshaTrayodashi:
                    displayTithiNameText = "Krishna Trayodashi";
                    break;

                case TithiNames.KrishnaPakshaChaturdashi:
                    displayTithiNameText = "Krishna Chaturdashi";
                    break;

                case TithiNames.Amaavasya:
                    displayTithiNameText ="Amaavasya";
                    break;
            }
            return displayTithiNameText;

        }

        /// <summary>
        /// Finds when the tithi current at requiredDate gives way to the next one by stepping
        /// forward 10 seconds at a time. It returns that time and puts the starting tithi's display
        /// text in tithiName. Sun and Moon come from GetPlanetLongitude with codes 0 and 1, not
        /// from GetNinePlanets.
        /// </summary>
        public static DateTime GetTithiEndingTime(DateTime requiredDate, double GMTOffSet, double Longitude, double Latitude, int AyanamshaMode, string ephePath, out string tithiName)
        {
            DateTime tithiEndTime = new DateTime();

            double sunDegree = 0.0;
            double moonDegree = 0.0;
            double tithiDeg = 0.0;
            TithiNames displayTithiName = TithiNames.Poornima;

            TithiNames intialTithiName = TithiNames.Poornima;
            TithiNames finalTithiName = TithiNames.Poornima;


            // This first reading sets intialTithiName, the value the loop below compares against.
            sunDegree = GetPlanetLongitude(requiredDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, 0);
            moonDegree = GetPlanetLongitude(requiredDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, 1);

            tithiDeg = moonDegree - sunDegree;
            tithiDeg = RevAll(tithiDeg, 360);



            // Same band table as the tithi-name methods, used here to find the starting tithi.
            if (tithiDeg >= 0.0 & tithiDeg < 12.0)
                displayTithiName = TithiNames.SuklaPakshaPrathama;

            if (tithiDeg >= 12.0 & tithiDeg < 24.0)
                displayTithiName = TithiNames.SuklaPakshaDwiteeya;

            if (tithiDeg >= 24.0 & tithiDeg < 36.0)
                displayTithiName = TithiNames.SuklaPakshaTriteeya;

            if (tithiDeg >= 36.0 & tithiDeg < 48.0)
                displayTithiName = TithiNames.SuklaPakshaChaturthi;

            if (tithiDeg >= 48.0 & tithiDeg < 60.0)
                displayTithiName = TithiNames.SuklaPakshaPanchami;

            if (tithiDeg >= 60.0 & tithiDeg < 72.0)
                displayTithiName = TithiNames.SuklaPakshaShashti;

            if (tithiDeg >= 72.0 & tithiDeg < 84.0)
                displayTithiName = TithiNames.SuklaPakshaSaptami;

            if (tithiDeg >= 84.0 & tithiDeg < 96.0)
                displayTithiName = TithiNames.SuklaPakshaAshtami;

            if (tithiDeg >= 96.0 & tithiDeg < 108.0)
                displayTithiName = TithiNames.SuklaPakshaNavami;

            if (tithiDeg >= 108.0 & tithiDeg < 120.0)
                displayTithiName = TithiNames.SuklaPakshaDashami;

            if (tithiDeg >= 120.0 & tithiDeg < 132.0)
                displayTithiName = TithiNames.SuklaPakshaEkadashi;

            if (tithiDeg >= 132.0 & tithiDeg < 144.0)
                displayTithiName = TithiNames.SuklaPakshaDwadashi;

            if (tithiDeg >= 144.0 & tithiDeg < 156.0)
                displayTithiName = TithiNames.SuklaPakshaTrayodashi;

            if (tithiDeg >= 156.0 & tithiDeg < 168.0)
                displayTithiName = TithiNames.SuklaPakshaChaturdashi;

            if (tithiDeg >= 168.0 & tithiDeg < 180.0)
                displayTithiName = TithiNames.Poornima;

            if (tithiDeg >= 180.0 & tithiDeg < 192.0)
                displayTithiName = TithiNames.KrishnaPakshaPrathama;

            if (tithiDeg >= 192.0 & tithiDeg < 204.0)
                displayTithiName = TithiNames.KrishnaPakshaDwiteeya;

            if (tithiDeg >= 204.0 & tithiDeg < 216.0)
                displayTithiName = TithiNames.KrishnaPakshaTriteeya;

            if (tithiDeg >= 216.0 & tithiDeg < 228.0)
                displayTithiName = TithiNames.KrishnaPakshaChaturthi;

            if (tithiDeg >= 228.0 & tithiDeg < 240.0)
                displayTithiName = TithiNames.KrishnaPakshaPanchami;

            if (tithiDeg >= 240.0 & tithiDeg < 252.0)
                displayTithiName = TithiNames.KrishnaPakshaShashti;

            if (tithiDeg >= 252.0 & tithiDeg < 264.0)
                displayTithiName = TithiNames.KrishnaPakshaSaptami;

            if (tithiDeg >= 264.0 & tithiDeg < 276.0)
                displayTithiName = TithiNames.KrishnaPakshaAshtami;

            if (tithiDeg >= 276.0 & tithiDeg < 288.0)
                displayTithiName = TithiNames.KrishnaPakshaNavami;

            if (tithiDeg >= 288.0 & tithiDeg < 300.0)
                displayTithiName = TithiNames.KrishnaPakshaDashami;

            if (tithiDeg >= 300.0 & tithiDeg < 312.0)
                displayTithiName = TithiNames.KrishnaPakshaEkadashi;

            if (tithiDeg >= 312.0 & tithiDeg < 324.0)
                displayTithiName = TithiNames.KrishnaPakshaDwadashi;

            if (tithiDeg >= 324.0 & tithiDeg < 336.0)
                displayTithiName = TithiNames.KrishnaPakshaTrayodashi;

            if (tithiDeg >= 336.0 & tithiDeg < 348.0)
                displayTithiName = TithiNames.KrishnaPakshaChaturdashi;

            if (tithiDeg >= 348.0 & tithiDeg < 360.0)
                displayTithiName = TithiNames.Amaavasya;

            intialTithiName = displayTithiName;

            // The first pass reads the starting instant again, so it always matches the starting
            // tithi. Each pass adds 10 seconds after its reading, so the returned time is 10
            // seconds past the first sample that shows the new tithi. For example, with tithi A at
            // t and t+10 and the new tithi at t+20, the method returns t+30.
            do
            {
                // Each 10-second step makes two longitude calls, so a tithi with a full day left
                // to run takes about 8640 steps and 17280 calls.
                sunDegree = GetPlanetLongitude(requiredDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, 0);
                moonDegree = GetPlanetLongitude(requiredDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, ephePath, 1);

                tithiDeg = moonDegree - sunDegree;
                tithiDeg = RevAll(tithiDeg, 360);



                // displayTithiName is not reset on each pass, so a reading that matches no band
                // keeps the previous pass's name.
                if (tithiDeg >= 0.0 & tithiDeg < 12.0)
                    displayTithiName = TithiNames.SuklaPakshaPrathama;

                if (tithiDeg >= 12.0 & tithiDeg < 24.0)
                    displayTithiName = TithiNames.SuklaPakshaDwiteeya;

                if (tithiDeg >= 24.0 & tithiDeg < 36.0)
                    displayTithiName = TithiNames.SuklaPakshaTriteeya;

                if (tithiDeg >= 36.0 & tithiDeg < 48.0)
                    displayTithiName = TithiNames.SuklaPakshaChaturthi;

                if (tithiDeg >= 48.0 & tithiDeg < 60.0)
                    displayTithiName = TithiNames.SuklaPakshaPanchami;

                if (tithiDeg >= 60.0 & tithiDeg < 72.0)
                    displayTithiName = TithiNames.SuklaPakshaShashti;

                if (tithiDeg >= 72.0 & tithiDeg < 84.0)
                    displayTithiName = TithiNames.SuklaPakshaSaptami;

                if (tithiDeg >= 84.0 & tithiDeg < 96.0)
                    displayTithiName = TithiNames.SuklaPakshaAshtami;

                if (tithiDeg >= 96.0 & tithiDeg < 108.0)
                    displayTithiName = TithiNames.SuklaPakshaNavami;

                if (tithiDeg >= 108.0 & tithiDeg < 120.0)
                    displayTithiName = TithiNames.SuklaPakshaDashami;

                if (tithiDeg >= 120.0 & tithiDeg < 132.0)
                    displayTithiName = TithiNames.SuklaPakshaEkadashi;

                if (tithiDeg >= 132.0 & tithiDeg < 144.0)
                    displayTithiName = TithiNames.SuklaPakshaDwadashi;

                if (tithiDeg >= 144.0 & tithiDeg < 156.0)
                    displayTithiName = TithiNames.SuklaPakshaTrayodashi;

                if (tithiDeg >= 156.0 & tithiDeg < 168.0)
                    displayTithiName = TithiNames.SuklaPakshaChaturdashi;

                if (tithiDeg >= 168.0 & tithiDeg < 180.0)
                    displayTithiName = TithiNames.Poornima;

                if (tithiDeg >= 180.0 & tithiDeg < 192.0)
                    displayTithiName = TithiNames.KrishnaPakshaPrathama;

                if (tithiDeg >= 192.0 & tithiDeg < 204.0)
                    displayTithiName = TithiNames.KrishnaPakshaDwiteeya;

                if (tithiDeg >= 204.0 & tithiDeg < 216.0)
                    displayTithiName = TithiNames.KrishnaPakshaTriteeya;

                if (tithiDeg >= 216.0 & tithiDeg < 228.0)
                    displayTithiName = TithiNames.KrishnaPakshaChaturthi;

                if (tithiDeg >= 228.0 & tithiDeg < 240.0)
                    displayTithiName = TithiNames.KrishnaPakshaPanchami;

                if (tithiDeg >= 240.0 & tithiDeg < 252.0)
                    displayTithiName = TithiNames.KrishnaPakshaShashti;

                if (tithiDeg >= 252.0 & tithiDeg < 264.0)
                    displayTithiName = TithiNames.KrishnaPakshaSaptami;

                if (tithiDeg >= 264.0 & tithiDeg < 276.0)
                    displayTithiName = TithiNames.KrishnaPakshaAshtami;

                if (tithiDeg >= 276.0 & tithiDeg < 288.0)
                    displayTithiName = TithiNames.KrishnaPakshaNavami;

                if (tithiDeg >= 288.0 & tithiDeg < 300.0)
                    displayTithiName = TithiNames.KrishnaPakshaDashami;

                if (tithiDeg >= 300.0 & tithiDeg < 312.0)
                    displayTithiName = TithiNames.KrishnaPakshaEkadashi;

                if (tithiDeg >= 312.0 & tithiDeg < 324.0)
                    displayTithiName = TithiNames.KrishnaPakshaDwadashi;

                if (tithiDeg >= 324.0 & tithiDeg < 336.0)
                    displayTithiName = TithiNames.KrishnaPakshaTrayodashi;

                if (tithiDeg >= 336.0 & tithiDeg < 348.0)
                    displayTithiName = TithiNames.KrishnaPakshaChaturdashi;

                if (tithiDeg >= 348.0 & tithiDeg < 360.0)
                    displayTithiName = TithiNames.Amaavasya;

                finalTithiName = displayTithiName;

                // requiredDate is the method's own copy because DateTime is a value type, so the
                // caller's value is unchanged.
                requiredDate = requiredDate.AddSeconds(10.0);

            } while (finalTithiName == intialTithiName);

            tithiEndTime = requiredDate;


            // tithiName reports the tithi that is ending, not the one just entered.
            tithiName = TithiDisplayName(intialTithiName);

            return tithiEndTime;
        }


        /// <summary>
        /// Rotates the cusp array left by one place: output slot i takes input slot i+1 and output
        /// slot 11 takes input slot 0. The input needs at least twelve entries, or the indexing
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static double[] HouseSandhis(double[] HouseCusps, HouseSystems houseSystem)
        {
            double[] HouseSandhiCusps = new double[12];

            HouseSandhiCusps[0] = HouseCusps[1];
            HouseSandhiCusps[1] = HouseCusps[2];
            HouseSandhiCusps[2] = HouseCusps[3];
            HouseSandhiCusps[3] = HouseCusps[4];
            HouseSandhiCusps[4] = HouseCusps[5];
            HouseSandhiCusps[5] = HouseCusps[6];
            HouseSandhiCusps[6] = HouseCusps[7];
            HouseSandhiCusps[7] = HouseCusps[8];
            HouseSandhiCusps[8] = HouseCusps[9];
            HouseSandhiCusps[9] = HouseCusps[10];
            HouseSandhiCusps[10] = HouseCusps[11];
            HouseSandhiCusps[11] = HouseCusps[0];

            return HouseSandhiCusps;
        }

        /// <summary>
        /// Maps a longitude to one of twelve names by dividing a 40-degree cycle into twelve bands
        /// of about 3.3333 degrees each, Mesha through Meena, and wraps the name in a new Rasi.
        /// </summary>
        public static Rasi GetNavamsaSign(double CelLong)
        {
            // Only values strictly above 40 go through RevAll against 40.0. Exactly 40.0 is left
            // as is, fits no band, and keeps the Meena default; a negative value does the same.
            if (CelLong > 40.0)
                CelLong = RevAll(CelLong, 40.0);

            RasiSanskritNames NavamsaRasiName = RasiSanskritNames.Meena;

            // The bounds are the four-decimal values 3.3333 and 6.6666, not exact thirds, and each
            // upper bound equals the next lower bound, so the bands leave no gaps between 0 and
            // 40. For example, 14.0 lies in 13.3333 to 16.6666 and gives Simha.
            if (CelLong >= 0.0 & CelLong < 3.3333)
                NavamsaRasiName = RasiSanskritNames.Mesha;

            if (CelLong >= 3.3333 & CelLong < 6.6666)
                NavamsaRasiName = RasiSanskritNames.Vrishabha;

            if (CelLong >= 6.6666 & CelLong < 10.0)
                NavamsaRasiName = RasiSanskritNames.Mithuna;

            if (CelLong >= 10.0 & CelLong < 13.3333)
                NavamsaRasiName = RasiSanskritNames.Kataka;

            if (CelLong >= 13.3333 & CelLong < 16.6666)
                NavamsaRasiName = RasiSanskritNames.Simha;

            if (CelLong >= 16.6666 & CelLong < 20.0)
                NavamsaRasiName = RasiSanskritNames.Kanya;

            if (CelLong >= 20.0 & CelLong < 23.3333)
                NavamsaRasiName = RasiSanskritNames.Tula;

            if (CelLong >= 23.3333 & CelLong < 26.6666)
                NavamsaRasiName = RasiSanskritNames.Vrischika;

            if (CelLong >= 26.6666 & CelLong < 30.0)
                NavamsaRasiName = RasiSanskritNames.Dhanus;

            if (CelLong >= 30.0 & CelLong < 33.3333)
                NavamsaRasiName = RasiSanskritNames.Makara;

            if (CelLong >= 33.3333 & CelLong < 36.6666)
                NavamsaRasiName = RasiSanskritNames.Kumbha;

            if (CelLong >= 36.6666 & CelLong < 40.0)
                NavamsaRasiName = RasiSanskritNames.Meena;

            Rasi NavamsaRasi = new Rasi(NavamsaRasiName);

            return NavamsaRasi;
        }

        /// <summary>
        /// Returns twelve sidereal house cusps for the given local time and place, and passes back
        /// the same cusps before the ayanamsha shift through SayanaCusps. HouseSystem goes straight
        /// to WrapperClass.GetHouseCusps.
        /// </summary>
        public static double[] GetNirayanaHouseCusps(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet, double Latitude, double Longitude, int HouseSystem, int AyanamshaMode,
            out double[] SayanaCusps)
        {
            double[] currHsCuspsRev = new double[12];
            // Thirteen slots because the wrapper's cusps are read from index 1; slot 0 is not
            // copied below.
            double[] cusps = new double[13];
            double[] ascValues = new double[10];

            // The Julian day is built from the same components and offset that GetAyanamsha gets
            // below, so the cusps and the ayanamsha refer to one instant.
            WrapperClass.GetHouseCusps(JulDay(Day, Month, Year, Hour, Minute, Second, GMTOffSet), Latitude, Longitude,
                HouseSystem, cusps, ascValues);

            double gotAyanamsha = GetAyanamsha(Hour, Minute, Second, Year, Month, Day, GMTOffSet, AyanamshaMode);

            //Populate Sayana House cusps first

            double[] sayanaHouseCusps = new double[12];

            // Shifts library slots 1 to 12 down to indexes 0 to 11, so house 1 sits at index 0 in
            // both returned arrays.
            sayanaHouseCusps[0] = cusps[1];
            sayanaHouseCusps[1] = cusps[2];
            sayanaHouseCusps[2] = cusps[3];
            sayanaHouseCusps[3] = cusps[4];
            sayanaHouseCusps[4] = cusps[5];
            sayanaHouseCusps[5] = cusps[6];
            sayanaHouseCusps[6] = cusps[7];
            sayanaHouseCusps[7] = cusps[8];
            sayanaHouseCusps[8] = cusps[9];
            sayanaHouseCusps[9] = cusps[10];
            sayanaHouseCusps[10] = cusps[11];
            sayanaHouseCusps[11] = cusps[12];

            // SayanaCusps is the same array that is passed to ToNirayana next.
            SayanaCusps = sayanaHouseCusps;

            currHsCuspsRev = ToNirayana(sayanaHouseCusps, gotAyanamsha);

            return currHsCuspsRev;
        }


        /// <summary>
        /// Builds whole-sign cusps. House 1 starts at the beginning of the 30-degree sign that
        /// holds the sidereal cusp returned for house 1, and each later house starts 30 degrees
        /// further on. House system code 80 is requested from GetNirayanaHouseCusps, and its
        /// tropical out array is not returned.
        /// </summary>
        public static double[] GetVedicWholeSignCusps(int Day, int Month, int Year, int Hour, int Minute, int Second, double GMTOffSet, double Latitude, double Longitude, int AyanamshaMode)
        {
            double[] sayanaCusps = new double[12];
            double[] wholeSignCusps = new double[12];

            wholeSignCusps = GetNirayanaHouseCusps(Day, Month, Year, Hour, Minute, Second, GMTOffSet, Latitude, Longitude, 80, AyanamshaMode, out sayanaCusps);

            // These twelve checks round cusp 0 down to a multiple of 30, e.g. 47.5 becomes 30.0.
            // Each assignment lands on the band's own lower bound, so no later check moves it. A
            // value outside 0 to 360 matches none and is kept unchanged.
            if (wholeSignCusps[0] >= 0.0 & wholeSignCusps[0] < 30.0)
                wholeSignCusps[0] = 0.0;

            if (wholeSignCusps[0] >= 30.0 & wholeSignCusps[0] < 60.0)
                wholeSignCusps[0] = 30.0;

            if (wholeSignCusps[0] >= 60.0 & wholeSignCusps[0] < 90.0)
                wholeSignCusps[0] = 60.0;

            if (wholeSignCusps[0] >= 90.0 & wholeSignCusps[0] < 120.0)
                wholeSignCusps[0] = 90.0;

            if (wholeSignCusps[0] >= 120.0 & wholeSignCusps[0] < 150.0)
                wholeSignCusps[0] = 120.0;

            if (wholeSignCusps[0] >= 150.0 & wholeSignCusps[0] < 180.0)
                wholeSignCusps[0] = 150.0;

            if (wholeSignCusps[0] >= 180.0 & wholeSignCusps[0] < 210.0)
                wholeSignCusps[0] = 180.0;

            if (wholeSignCusps[0] >= 210.0 & wholeSignCusps[0] < 240.0)
                wholeSignCusps[0] = 210.0;

            if (wholeSignCusps[0] >= 240.0 & wholeSignCusps[0] < 270.0)
                wholeSignCusps[0] = 240.0;

            if (wholeSignCusps[0] >= 270.0 & wholeSignCusps[0] < 300.0)
                wholeSignCusps[0] = 270.0;

            if (wholeSignCusps[0] >= 300.0 & wholeSignCusps[0] < 330.0)
                wholeSignCusps[0] = 300.0;

            if (wholeSignCusps[0] >= 330.0 & wholeSignCusps[0] < 360.0)
                wholeSignCusps[0] = 330.0;

            // Each house adds 30 to the one before, so before wrapping the values run from cusp 0
            // up to cusp 0 plus 330; e.g. starting at 270.0 the last entry reaches 600.0.
            for (int i = 1; i < 12; ++i)
            {
                wholeSignCusps[i] = wholeSignCusps[i - 1] + 30.0;
            }

            // RevAll against 360 runs on every entry only after all sums are built, so the
            // additions above work on unwrapped values.
            for (int j = 0; j < 12; ++j)
            {
                wholeSignCusps[j] = RevAll(wholeSignCusps[j], 360.0);
            }

            return wholeSignCusps;
        }

        /// <summary>
        /// Gives the same outputs as GetNirayanaHouseCusps, but the cusps come from
        /// WrapperClass.GetHouseCuspsFromRAMC using a given RAMC, latitude and ecliptic obliquity
        /// rather than a Julian day. The date components are still used to get the obliquity and
        /// the ayanamsha.
        /// </summary>
        public static double[] GetNirayanaHouseCuspsFromARMC(int Day, int Month, int Year, int Hour, int Minute, int Second, double RAMC, double GMTOffSet, double Latitude, double Longitude, 
            int HouseSystem, int AyanamshaMode, string EphePath, out double[] SayanaCusps)
        {
            double[] currHsCuspsRev = new double[12];
            double[] cusps = new double[13];
            double[] ascValues = new double[10];
            double[] eclipticObliquityValues = new double[2];


            // new DateTime throws ArgumentOutOfRangeException when the components do not form a
            // valid date and time, before any cusp work starts.
            DateTime BDate = new DateTime(Year, Month, Day, Hour, Minute, Second);

            // Only element 0 of the two-element result is used as the obliquity passed to the
            // wrapper.
            eclipticObliquityValues = GetEclipticObliquity(BDate, GMTOffSet, Longitude, Latitude, AyanamshaMode, EphePath);

            double EclipticObliquity = eclipticObliquityValues[0];

            WrapperClass.GetHouseCuspsFromRAMC(RAMC, Latitude, EclipticObliquity,
                HouseSystem, cusps, ascValues);

            double gotAyanamsha = GetAyanamsha(Hour, Minute, Second, Year, Month, Day, GMTOffSet, AyanamshaMode);

            //Populate Sayana House cusps first

            double[] sayanaHouseCusps = new double[12];

            // Same slot shift as in GetNirayanaHouseCusps: library slots 1 to 12 become indexes 0
            // to 11.
            sayanaHouseCusps[0] = cusps[1];
            sayanaHouseCusps[1] = cusps[2];
            sayanaHouseCusps[2] = cusps[3];
            sayanaHouseCusps[3] = cusps[4];
            sayanaHouseCusps[4] = cusps[5];
            sayanaHouseCusps[5] = cusps[6];
            sayanaHouseCusps[6] = cusps[7];
            sayanaHouseCusps[7] = cusps[8];
            sayanaHouseCusps[8] = cusps[9];
            sayanaHouseCusps[9] = cusps[10];
            sayanaHouseCusps[10] = cusps[11];
            sayanaHouseCusps[11] = cusps[12];

            // Here ToNirayana runs before SayanaCusps is assigned; both work from the same
            // sayanaHouseCusps array.
            currHsCuspsRev = ToNirayana(sayanaHouseCusps, gotAyanamsha);

            SayanaCusps = sayanaHouseCusps;

            return currHsCuspsRev;
        }
    }
}
