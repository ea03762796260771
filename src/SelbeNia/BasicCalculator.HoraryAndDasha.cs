/*
 * Provides Vedic astrology helpers on the static partial BasicCalculator: the hora of a zodiac
 * longitude, horary house cusps, a geocentric latitude and Vimshottari dasha periods. The horary
 * path starts from a horary number and gets its lagna from a built-in 249-entry switch or from a
 * VistaDB table. It adds the ayanamsa for the reference date, gets a RAMC from GetRAMCForLagna,
 * and feeds that RAMC to GetNirayanaHouseCuspsFromARMC for the cusps. The dasha path finds the
 * Moon's nakshatra and its lord, scales that lord's mahadasha by how far the Moon has passed
 * through the star, and splits a mahadasha into nine bhuktis. The methods keep no shared state;
 * each database lookup opens and releases its own connection.
 */
using System;
using System.Linq;
using VistaDB.Provider;
using System.Data;
using SelbeNia;

namespace SelbeNia
{
	public static partial class BasicCalculator
    {
        /// <summary>
        /// Computes the Hora for a given Langitude.
        /// </summary>
        /// <param name="Longitude"></param>
        /// <returns></returns>
        public static HoraNames GetHora(double Longitude)
        {
            // Picks Sun or Moon hora from the sign and from how far the longitude lies inside it;
            // MoonHora is the starting value, so it is the result whenever no branch below
            // matches.
            HoraNames hora = HoraNames.MoonHora;
            double distance = 0.0;
            // GetRasi returns the sign and, through the out parameter, the offset into that sign;
            // the checks below treat that offset as degrees from 0 to 30.
            Rasi rashi = Rasi.GetRasi(Longitude, out distance);

            // These six signs alternate through the zodiac, starting with Mesha; the first half of
            // each gives SunHora and the second half gives MoonHora.
            if (rashi.RasiSanskritName == RasiSanskritNames.Mesha || rashi.RasiSanskritName == RasiSanskritNames.Mithuna || rashi.RasiSanskritName == RasiSanskritNames.Simha || rashi.RasiSanskritName == RasiSanskritNames.Tula || rashi.RasiSanskritName == RasiSanskritNames.Dhanus || rashi.RasiSanskritName == RasiSanskritNames.Kumbha)
            {
                // A distance of exactly 15.0 falls in the first half, because this test uses <=
                // and the next one uses > 15.0.
                if (distance >= 0.0 && distance <= 15.0)
                {
                    hora = HoraNames.SunHora;
                }
                if (distance > 15.0 && distance <= 30.0)
                {
                    hora = HoraNames.MoonHora;
                }
            }
            // The other six signs reverse the order, so the first half gives MoonHora and the
            // second half gives SunHora; 10.0 degrees into Vrishabha gives MoonHora, while 10.0
            // degrees into Mesha gives SunHora.
            if (rashi.RasiSanskritName == RasiSanskritNames.Vrishabha || rashi.RasiSanskritName == RasiSanskritNames.Kataka || rashi.RasiSanskritName == RasiSanskritNames.Kanya || rashi.RasiSanskritName == RasiSanskritNames.Vrischika || rashi.RasiSanskritName == RasiSanskritNames.Makara || rashi.RasiSanskritName == RasiSanskritNames.Meena)
            {
                if (distance >= 0.0 && distance <= 15.0)
                {
                    hora = HoraNames.MoonHora;
                }
                if (distance > 15.0 && distance <= 30.0)
                {
                    hora = HoraNames.SunHora;
                }
            }

            // A distance below 0 or above 30 matches neither half-range and leaves the starting
            // MoonHora.
            return hora; 
        }

        /// <summary>
        /// Applies the same sign groups and the same 15-degree split as GetHora, but returns a
        /// sign: Simha wherever GetHora gives SunHora and Kataka wherever it gives MoonHora.
        /// </summary>
        public static Rasi GetHoraRasi(double Longitude)
        {
            // Kumbha is returned only when no branch matches, which means a distance outside 0 to
            // 30; an in-range distance always replaces it with Simha or Kataka.
            RasiSanskritNames hora = RasiSanskritNames.Kumbha;
            double distance = 0.0;
            Rasi rashi = Rasi.GetRasi(Longitude, out distance);

            if (rashi.RasiSanskritName == RasiSanskritNames.Mesha || rashi.RasiSanskritName == RasiSanskritNames.Mithuna || rashi.RasiSanskritName == RasiSanskritNames.Simha || rashi.RasiSanskritName == RasiSanskritNames.Tula || rashi.RasiSanskritName == RasiSanskritNames.Dhanus || rashi.RasiSanskritName == RasiSanskritNames.Kumbha)
            {
                if (distance >= 0.0 && distance <= 15.0)
                {
                    hora = RasiSanskritNames.Simha;
                }
                if (distance > 15.0 && distance <= 30.0)
                {
                    hora = RasiSanskritNames.Kataka;
                }
            }
            if (rashi.RasiSanskritName == RasiSanskritNames.Vrishabha || rashi.RasiSanskritName == RasiSanskritNames.Kataka || rashi.RasiSanskritName == RasiSanskritNames.Kanya || rashi.RasiSanskritName == RasiSanskritNames.Vrischika || rashi.RasiSanskritName == RasiSanskritNames.Makara || rashi.RasiSanskritName == RasiSanskritNames.Meena)
            {
                if (distance >= 0.0 && distance <= 15.0)
                {
                    hora = RasiSanskritNames.Kataka;
                }
                if (distance > 15.0 && distance <= 30.0)
                {
                    hora = RasiSanskritNames.Simha;
                }
            }


            // Builds a fresh Rasi from the chosen name instead of returning the Rasi that GetRasi
            // produced for the input longitude.
            Rasi rasi = new Rasi(hora);
            return rasi;
        }

        /// <summary>
        /// Maps a horary number from 1 to 249 to a fixed lagna in degrees; this table version needs
        /// no database and is used by the overloads that take no basicHorary flag.
        /// </summary>
        public static double GetLagnaForHorary(int HN)
        {
            double lagna = 0.0;

            int Hn = HN;
            // The switch has no default, so 0 or any number above 249 returns 0.0, the same value
            // as case 1, and the caller cannot tell the two apart.
            switch (Hn)
            {
                // Every entry is larger than the one before it, so the lagnas run in order from
                // 0.0 up to 357.888888889.
                case 1:
                    lagna = 0.0;
                    break;
                case 2:
                    lagna = 0.77777778;
                    break;
                case 3:
                    lagna = 3.00;
                    break;
                case 4:
                    lagna = 3.666666667;
                    break;
                case 5:
                    lagna = 4.777777778;
                    break;
                case 6:
                    lagna = 5.55555556;
                    break;
                case 7:
                    lagna = 7.5555556;
                    break;
                case 8:
                    lagna = 9.33333333;
                    break;
                case 9:
                    lagna = 11.44444444;
                    break;
                case 10:
                    lagna = 13.33333333;
                    break;
                case 11:
                    lagna = 15.55555555;
                    break;
                case 12:
                    lagna = 16.22222222;
                    break;
                case 13:
                    lagna = 17.33333333;
                    break;
                case 14:
                    lagna = 18.11111111;
                    break;
                case 15:
                    lagna = 20.11111111;
                    break;
                case 16:
                    lagna = 21.888888889;
                    break;
                case 17:
                    lagna = 24.00;
                    break;
                case 18:
                    lagna = 25.888888889;
                    break;
                case 19:
                    lagna = 26.666666667;
                    break;
                case 20:
                    lagna = 27.33333333;
                    break;
                case 21:
                    lagna = 28.44444444;
                    break;
                case 22:
                    lagna = 29.222222222;
                    break;
                case 23:
                    lagna = 30.00;
                    break;
                case 24:
                    lagna = 31.22222222;
                    break;
                case 25:
                    lagna = 33.00;
                    break;
                case 26:
                    lagna = 35.11111111;
                    break;
                case 27:
                    lagna = 37.00;
                    break;
                case 28:
                    lagna = 37.7777778;
                    break;
                case 29:
                    lagna = 40.00;
                    break;
                case 30:
                    lagna = 41.11111111;
                    break;
                case 31:
                    lagna = 41.888888889;
                    break;
                case 32:
                    lagna = 43.888888889;
                    break;
                case 33:
                    lagna = 45.666666667;
                    break;
                case 34:
                    lagna = 47.777777778;
                    break;
                case 35:
                    lagna = 49.666666667;
                    break;
                case 36:
                    lagna = 50.44444444;
                    break;
                case 37:
                    lagna = 52.666666667;
                    break;
                case 38:
                    lagna = 53.33333333;
                    break;
                case 39:
                    lagna = 54.11111111;
                    break;
                case 40:
                    lagna = 56.11111111;
                    break;
                case 41:
                    lagna = 57.888888889;
                    break;
                case 42:
                    lagna = 60.00;
                    break;
                case 43:
                    lagna = 61.888888889;
                    break;
                case 44:
                    lagna = 62.666666667;
                    break;
                case 45:
                    lagna = 64.888888889;
                    break;
                case 46:
                    lagna = 65.555555556;
                    break;
                case 47:
                    lagna = 66.666666667;
                    break;
                case 48:
                    lagna = 68.666666667;
                    break;
                case 49:
                    lagna = 70.44444444;
                    break;
                case 50:
                    lagna = 72.555555556;
                    break;
                case 51:
                    lagna = 74.44444444;
                    break;
                case 52:
                    lagna = 75.22222222;
                    break;
                case 53:
                    lagna = 77.44444444;
                    break;
                case 54:
                    lagna = 78.11111111;
                    break;
                case 55:
                    lagna = 79.22222222;
                    break;
                case 56:
                    lagna = 80.00;
                    break;
                case 57:
                    lagna = 81.777777778;
                    break;
                case 58:
                    lagna = 83.888888889;
                    break;
                case 59:
                    lagna = 85.777777778;
                    break;
                case 60:
                    lagna = 86.555555556;
                    break;
                case 61:
                    lagna = 88.777777778;
                    break;
                case 62:
                    lagna = 89.444444444;
                    break;
                case 63:
                    lagna = 90.00;
                    break;
                case 64:
                    lagna = 90.555555556;
                    break;
                case 65:
                    lagna = 91.33333333;
                    break;
                case 66:
                    lagna = 93.33333333;
                    break;
                case 67:
                    lagna = 95.44444444;
                    break;
                case 68:
                    lagna = 97.33333333;
                    break;
                case 69:
                    lagna = 98.11111111;
                    break;
                case 70:
                    lagna = 100.33333333;
                    break;
                case 71:
                    lagna = 101.00;
                    break;
                case 72:
                    lagna = 102.11111111;
                    break;
                case 73:
                    lagna = 102.888888889;
                    break;
                case 74:
                    lagna = 104.888888889;
                    break;
                case 75:
                    lagna = 106.666666667;
                    break;
                case 76:
                    lagna = 108.5558333;
                    break;
                case 77:
                    lagna = 109.33333333;
                    break;
                case 78:
                    lagna = 111.555555556;
                    break;
                case 79:
                    lagna = 112.22222222;
                    break;
                case 80:
                    lagna = 113.333333333;
                    break;
                case 81:
                    lagna = 114.11111111;
                    break;
                case 82:
                    lagna = 116.11111111;
                    break;
                case 83:
                    lagna = 117.888888889;
                    break;
                // From here the first 83 entries repeat with 120 degrees added; case 10 is
                // 13.33333333 and case 93 is 133.33333333.
                case 84:
                    lagna = 120.00;
                    break;
                case 85:
                    lagna = 120.777777778;
                    break;
                case 86:
                    lagna = 123.00;
                    break;
                case 87:
                    lagna = 123.666666667;
                    break;
                case 88:
                    lagna = 124.777777778;
                    break;
                case 89:
                    lagna = 125.555555556;
                    break;
                case 90:
                    lagna = 127.555555556;
                    break;
                case 91:
                    lagna = 129.333333333;
                    break;
                case 92:
                    lagna = 131.444444444;
                    break;
                case 93:
                    lagna = 133.33333333;
                    break;
                case 94:
                    lagna = 135.555555556;
                    break;
                case 95:
                    lagna = 136.22222222;
                    break;
                case 96:
                    lagna = 137.33333333;
                    break;
                case 97:
                    lagna = 138.11111111;
                    break;
                case 98:
                    lagna = 140.11111111;
                    break;
                case 99:
                    lagna = 141.888888889;
                    break;
                case 100:
                    lagna = 144.00;
                    break;
                case 101:
                    lagna = 145.888888889;
                    break;
                case 102:
                    lagna = 146.666666667;
                    break;
                case 103:
                    lagna = 147.33333333;
                    break;
                case 104:
                    lagna = 148.444444444;
                    break;
                case 105:
                    lagna = 149.22222222;
                    break;
                case 106:
                    lagna = 150.00;
                    break;
                case 107:
                    lagna = 151.22222222;
                    break;
                case 108:
                    lagna = 153.00;
                    break;
                case 109:
                    lagna = 155.11111111;
                    break;
                case 110:
                    lagna = 157.00;
                    break;
                case 111:
                    lagna = 157.777777778;
                    break;
                case 112:
                    lagna = 160.00;
                    break;
                case 113:
                    lagna = 161.11111111;
                    break;
                case 114:
                    lagna = 161.888888889;
                    break;
                case 115:
                    lagna = 163.888888889;
                    break;
                case 116:
                    lagna = 165.666666667;
                    break;
                case 117:
                    lagna = 167.7777777778;
                    break;
                case 118:
                    lagna = 169.666666667;
                    break;
                case 119:
                    lagna = 170.44444444;
                    break;
                case 120:
                    lagna = 172.666666667;
                    break;
                case 121:
                    lagna = 173.33333333;
                    break;
                case 122:
                    lagna = 174.11111111;
                    break;
                case 123:
                    lagna = 176.11111111;
                    break;
                case 124:
                    lagna = 177.888888889;
                    break;
                case 125:
                    lagna = 180.00;
                    break;
                case 126:
                    lagna = 181.888888889;
                    break;
                case 127:
                    lagna = 182.666666667;
                    break;
                case 128:
                    lagna = 184.888888889;
                    break;
                case 129:
                    lagna = 185.555555556;
                    break;
                case 130:
                    lagna = 186.666666667;
                    break;
                case 131:
                    lagna = 188.666666667;
                    break;
                case 132:
                    lagna = 190.44444444;
                    break;
                case 133:
                    lagna = 192.555555556;
                    break;
                case 134:
                    lagna = 194.44444444;
                    break;
                case 135:
                    lagna = 195.2222222;
                    break;
                case 136:
                    lagna = 197.44444444;
                    break;
                case 137:
                    lagna = 198.11111111;
                    break;
                case 138:
                    lagna = 199.22222222;
                    break;
                case 139:
                    lagna = 200.00;
                    break;
                case 140:
                    lagna = 201.777777778;
                    break;
                case 141:
                    lagna = 203.888888889;
                    break;
                case 142:
                    lagna = 205.777777778;
                    break;
                case 143:
                    lagna = 206.555555556;
                    break;
                case 144:
                    lagna = 208.777777778;
                    break;
                case 145:
                    lagna = 209.44444444;
                    break;
                case 146:
                    lagna = 210.00;
                    break;
                case 147:
                    lagna = 210.555555556;
                    break;
                case 148:
                    lagna = 211.33333333;
                    break;
                case 149:
                    lagna = 213.33333333;
                    break;
                case 150:
                    lagna = 215.4444444;
                    break;
                case 151:
                    lagna = 217.33333333;
                    break;
                case 152:
                    lagna = 218.11111111;
                    break;
                case 153:
                    lagna = 220.33333333;
                    break;
                case 154:
                    lagna = 221.00;
                    break;
                case 155:
                    lagna = 222.11111111;
                    break;
                case 156:
                    lagna = 222.888888889;
                    break;
                case 157:
                    lagna = 224.888888889;
                    break;
                case 158:
                    lagna = 226.666666667;
                    break;
                case 159:
                    lagna = 228.5558333;
                    break;
                case 160:
                    lagna = 229.33333333;
                    break;
                case 161:
                    lagna = 231.555555556;
                    break;
                case 162:
                    lagna = 232.22222222;
                    break;
                case 163:
                    lagna = 233.33333333;
                    break;
                case 164:
                    lagna = 234.11111111;
                    break;
                case 165:
                    lagna = 236.11111111;
                    break;
                case 166:
                    lagna = 237.888888889;
                    break;
                // A second repeat begins here with 240 degrees added to the first 83 entries, so
                // case 176 is 253.33333333.
                case 167:
                    lagna = 240.00;
                    break;
                case 168:
                    lagna = 240.777777778;
                    break;
                case 169:
                    lagna = 243.00;
                    break;
                case 170:
                    lagna = 243.666666667;
                    break;
                case 171:
                    lagna = 244.777777778;
                    break;
                case 172:
                    lagna = 245.555555556;
                    break;
                case 173:
                    lagna = 247.555555556;
                    break;
                case 174:
                    lagna = 249.33333333;
                    break;
                case 175:
                    lagna = 251.44444444;
                    break;
                case 176:
                    lagna = 253.33333333;
                    break;
                case 177:
                    lagna = 255.555555556;
                    break;
                case 178:
                    lagna = 256.22222222;
                    break;
                case 179:
                    lagna = 257.33333333;
                    break;
                case 180:
                    lagna = 258.11111111;
                    break;
                case 181:
                    lagna = 260.11111111;
                    break;
                case 182:
                    lagna = 261.888888889;
                    break;
                case 183:
                    lagna = 264.00;
                    break;
                case 184:
                    lagna = 265.888888889;
                    break;
                case 185:
                    lagna = 266.666666667;
                    break;
                case 186:
                    lagna = 267.33333333;
                    break;
                case 187:
                    lagna = 268.44444444;
                    break;
                case 188:
                    lagna = 269.22222222;
                    break;
                case 189:
                    lagna = 270.00;
                    break;
                case 190:
                    lagna = 271.22222222;
                    break;
                case 191:
                    lagna = 273.00;
                    break;
                case 192:
                    lagna = 275.11111111;
                    break;
                case 193:
                    lagna = 277.00;
                    break;
                case 194:
                    lagna = 277.777777778;
                    break;
                case 195:
                    lagna = 280.00;
                    break;
                case 196:
                    lagna = 281.11111111;
                    break;
                case 197:
                    lagna = 281.888888889;
                    break;
                case 198:
                    lagna = 283.8888888889;
                    break;
                case 199:
                    lagna = 285.666666667;
                    break;
                case 200:
                    lagna = 287.777777778;
                    break;
                case 201:
                    lagna = 289.666666667;
                    break;
                case 202:
                    lagna = 290.444444444;
                    break;
                case 203:
                    lagna = 292.666666667;
                    break;
                case 204:
                    lagna = 293.333333333;
                    break;
                case 205:
                    lagna = 294.111111111;
                    break;
                case 206:
                    lagna = 296.111111111;
                    break;
                case 207:
                    lagna = 297.888888889;
                    break;
                case 208:
                    lagna = 300.00;
                    break;
                case 209:
                    lagna = 301.888888889;
                    break;
                case 210:
                    lagna = 302.666666667;
                    break;
                case 211:
                    lagna = 304.888888889;
                    break;
                case 212:
                    lagna = 305.555555556;
                    break;
                case 213:
                    lagna = 306.666666667;
                    break;
                case 214:
                    lagna = 308.666666667;
                    break;
                case 215:
                    lagna = 310.44444444;
                    break;
                case 216:
                    lagna = 312.55555556;
                    break;
                case 217:
                    lagna = 314.44444444;
                    break;
                case 218:
                    lagna = 315.22222222;
                    break;
                case 219:
                    lagna = 317.44444444;
                    break;
                case 220:
                    lagna = 318.11111111;
                    break;
                case 221:
                    lagna = 319.22222222;
                    break;
                case 222:
                    lagna = 320.00;
                    break;
                case 223:
                    lagna = 321.777777778;
                    break;
                case 224:
                    lagna = 323.888888889;
                    break;
                case 225:
                    lagna = 325.777777778;
                    break;
                case 226:
                    lagna = 326.555555556;
                    break;
                case 227:
                    lagna = 328.777777778;
                    break;
                case 228:
                    lagna = 329.444444444;
                    break;
                case 229:
                    lagna = 330.00;
                    break;
                case 230:
                    lagna = 330.555555556;
                    break;
                case 231:
                    lagna = 331.33333333;
                    break;
                case 232:
                    lagna = 333.33333333;
                    break;
                case 233:
                    lagna = 335.44444444;
                    break;
                case 234:
                    lagna = 337.33333333;
                    break;
                case 235:
                    lagna = 338.11111111;
                    break;
                case 236:
                    lagna = 340.33333333;
                    break;
                case 237:
                    lagna = 341.00;
                    break;
                case 238:
                    lagna = 342.11111111;
                    break;
                case 239:
                    lagna = 342.88888889;
                    break;
                case 240:
                    lagna = 344.88888889;
                    break;
                case 241:
                    lagna = 346.66666667;
                    break;
                case 242:
                    lagna = 348.5558333;
                    break;
                case 243:
                    lagna = 349.33333333;
                    break;
                case 244:
                    lagna = 351.555555556;
                    break;
                case 245:
                    lagna = 352.22222222;
                    break;
                case 246:
                    lagna = 353.33333333;
                    break;
                case 247:
                    lagna = 354.11111111;
                    break;
                case 248:
                    lagna = 356.11111111;
                    break;
                case 249:
                    lagna = 357.888888889;
                    break;
            }
            // Each case sets lagna exactly once and breaks, so the returned value depends only on
            // HN.
            return lagna;
        }

        /// <summary>
        /// This function returns the horary lagna values from either the Horary249 table or the
        /// Horary2193 table of the horary DB
        /// </summary>
        /// <param name="HN"></param>
        /// <returns></returns>
        public static double GetLagnaForHorary(int HN, bool basicHorary)
        {
            // Each call gets its own connection from DBAccessClass and closes and disposes it
            // before returning, so no connection is kept between lookups.
            VistaDBConnection con = DBAccessClass.GetHoraryVistaCon();
            VistaDBCommand cmd = new VistaDBCommand();
            cmd.Connection = con;
            // Horary249 is read when basicHorary is true and Horary2193 when it is false; both
            // queries pass the horary number as the @HN parameter and do not build it into the SQL
            // text.
            string _queryHoraryBasic = "SELECT Lagna FROM dbo.Horary249 WHERE HoraryNumber = @HN";
            string _queryHorarySeer = "SELECT Lagna FROM dbo.Horary2193 WHERE HoraryNumber = @HN";

            // The two branches differ only in CommandText and add the same @HN parameter.
            if (basicHorary)
            {
                cmd.CommandText = _queryHoraryBasic;
                cmd.Parameters.Add(new VistaDBParameter("@HN", HN));
            }
            else
            {
                cmd.CommandText = _queryHorarySeer;
                cmd.Parameters.Add(new VistaDBParameter("@HN", HN));
            }
            // With CommandBehavior.Default the reader may return any number of rows for the
            // number.
            VistaDBDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
            double lagna = 0.0;
            // Each row overwrites lagna, so with several matching rows the last one read wins, and
            // with no rows the method returns 0.0.
            while (reader.Read())
            {
                lagna = Convert.ToDouble(reader[0]);
            }
            // The reader is disposed first, then the command, then the connection is closed and
            // disposed, the reverse of the order in which they were created.
            reader.Dispose();
            cmd.Dispose();
            con.Close();
            con.Dispose();
            return lagna;
        }
        /// <summary>
        /// Turns a horary number into the RAMC for its lagna, using the built-in switch table; the
        /// overload below does the same with the database tables.
        /// </summary>
        public static double GetRAMCForHoraryNumber(DateTime RefDT, int HNum, double latitudeOfPlace, double longitudeOfPlace, double GMTOffSet, string ephePath, int ayanMode)
        {
            // Receives the second out value of GetRAMCForLagna, which this method does not return.
            double dummy;
            double RAMCForLagna = 0.0;
            // A number outside 1 to 249 gives lagna 0.0 here, and the RAMC is then computed as if
            // for case 1.
            double Lagna = GetLagnaForHorary(HNum);
            // The ayanamsa is computed from the date and time parts of RefDT together with
            // GMTOffSet and ayanMode, the same inputs that are passed on to GetRAMCForLagna.
            double Ayanamsa = GetAyanamsha(RefDT.Hour, RefDT.Minute, RefDT.Second,
                                           RefDT.Year, RefDT.Month, RefDT.Day,
                                           GMTOffSet, ayanMode);
            // Adding the ayanamsa turns the sidereal table lagna into the value handed to
            // GetRAMCForLagna; for example, lagna 13.33333333 (number 10) plus an ayanamsa of 24.0
            // gives 37.33333333.
            double RAMC = Lagna + Ayanamsa;
            // The sum is passed through RevAll with 360.0 before it is used; a lagna near 357.89
            // plus the ayanamsa goes past 360.
            RAMC = RevAll(RAMC, 360.0);
            // The latitude comes before the longitude here, matching this method's own parameter
            // order.
            RAMCForLagna = GetRAMCForLagna(RAMC, latitudeOfPlace, longitudeOfPlace, GMTOffSet, ephePath, RefDT, ayanMode, out dummy);

            return RAMCForLagna;
        }

        /// <summary>
        /// Takes the same steps as the overload above, except that the lagna comes from the
        /// Horary249 or Horary2193 table chosen by basicHorary, so each call makes a database
        /// query.
        /// </summary>
        public static double GetRAMCForHoraryNumber(DateTime RefDT, int HNum, bool basicHorary, double latitudeOfPlace, double longitudeOfPlace, double GMTOffSet, string ephePath, int ayanMode)
        {
            double dummy;
            double RAMCForLagna = 0.0;
            // A number missing from the chosen table gives lagna 0.0, which is then treated like
            // any other lagna.
            double Lagna = GetLagnaForHorary(HNum, basicHorary);
            double Ayanamsa = GetAyanamsha(RefDT.Hour, RefDT.Minute, RefDT.Second,
                                           RefDT.Year, RefDT.Month, RefDT.Day,
                                           GMTOffSet, ayanMode);
            double RAMC = Lagna + Ayanamsa;
            RAMC = RevAll(RAMC, 360.0);
            RAMCForLagna = GetRAMCForLagna(RAMC, latitudeOfPlace, longitudeOfPlace, GMTOffSet, ephePath, RefDT, ayanMode, out dummy);

            return RAMCForLagna;
        }
        /// <summary>
        /// Computes the horary house cusps for a horary number from the switch table, returning the
        /// nirayana cusps and handing back the sayana cusps through the out array.
        /// </summary>
        public static double[] GetNirayanaCuspsForHorary(int HoraryNum, DateTime refDT,
                                         double longitude, double latitude,
                                         double gmtOffSet,
                                         int ayanMode, int houseSys, string ephePath,
                                         out double[] SayanaHoraryCusps)
        {
            // The names follow the code: SayenCusps holds the nirayana result that is returned,
            // and SayanaCusps receives the sayana cusps from the out parameter.
            double[] SayenCusps = new double[12];
            double[] SayanaCusps = new double[12];

            // GetNirayanaHouseCuspsFromARMC takes the date and time as separate integer parts, so
            // refDT is split here; any fraction of a second is dropped.
            int Day = refDT.Day;
            int Month = refDT.Month;
            int Year = refDT.Year;
            int Hour = refDT.Hour;
            int Minute = refDT.Minute;
            int Second = refDT.Second;

            // This method takes longitude before latitude, but it passes latitude first to
            // GetRAMCForHoraryNumber; keep this swap if either signature changes.
            double RAMCForLGValue = GetRAMCForHoraryNumber(refDT, HoraryNum, latitude, longitude,
                                                           gmtOffSet, ephePath, ayanMode);
            // The cusps come from the supplied RAMC, not from the actual sky time of refDT, and
            // houseSys selects the house system; the same refDT still sets the ayanamsa inside the
            // callee.
            SayenCusps = GetNirayanaHouseCuspsFromARMC(Day, Month, Year, Hour, Minute, Second,
                                                       RAMCForLGValue, gmtOffSet,
                                                       latitude, longitude, houseSys, ayanMode, ephePath,
                                                       out SayanaCusps);
            // The caller gets the array produced by the cusp calculation, not the 12-slot array
            // allocated above.
            SayanaHoraryCusps = SayanaCusps;

            return SayenCusps;
        }
        /// <summary>
        /// Same as the overload above, but the lagna comes from the Horary249 or Horary2193
        /// database table chosen by basicHorary.
        /// </summary>
        public static double[] GetNirayanaCuspsForHorary(int HoraryNum, bool basicHorary, DateTime refDT,
                                         double longitude, double latitude,
                                         double gmtOffSet,
                                         int ayanMode, int houseSys, string ephePath,
                                         out double[] SayanaHoraryCusps)
        {
            double[] SayenCusps = new double[12];
            double[] SayanaCusps = new double[12];

            int Day = refDT.Day;
            int Month = refDT.Month;
            int Year = refDT.Year;
            int Hour = refDT.Hour;
            int Minute = refDT.Minute;
            int Second = refDT.Second;

            // basicHorary is passed through to the database overload of GetRAMCForHoraryNumber,
            // with latitude again placed before longitude.
            double RAMCForLGValue = GetRAMCForHoraryNumber(refDT, HoraryNum, basicHorary, latitude, longitude,
                                                           gmtOffSet, ephePath, ayanMode);
            SayenCusps = GetNirayanaHouseCuspsFromARMC(Day, Month, Year, Hour, Minute, Second,
                                                       RAMCForLGValue, gmtOffSet,
                                                       latitude, longitude, houseSys, ayanMode, ephePath,
                                                       out SayanaCusps);
            SayanaHoraryCusps = SayanaCusps;

            return SayenCusps;
        }
        /// <summary>
        /// Takes the same steps as the first cusp overload, but returns only the nirayana cusps;
        /// the sayana cusps still come back from the callee and are then dropped.
        /// </summary>
        public static double[] GetNirayanaCuspsForHorary(int HoraryNum, DateTime refDT,
                                         double longitude, double latitude,
                                         double gmtOffSet,
                                         int ayanMode, int houseSys, string ephePath)
        {
            double[] SayenCusps = new double[12];
            double[] SayanaCusps = new double[12];

            int Day = refDT.Day;
            int Month = refDT.Month;
            int Year = refDT.Year;
            int Hour = refDT.Hour;
            int Minute = refDT.Minute;
            int Second = refDT.Second;

            double RAMCForLGValue = GetRAMCForHoraryNumber(refDT, HoraryNum, latitude, longitude,
                                                           gmtOffSet, ephePath, ayanMode);
            SayenCusps = GetNirayanaHouseCuspsFromARMC(Day, Month, Year, Hour, Minute, Second,
                                                       RAMCForLGValue, gmtOffSet,
                                                       latitude, longitude, houseSys, ayanMode, ephePath,
                                                       out SayanaCusps);
            // SayanaCusps is filled by the call above but is not returned from this overload.
            return SayenCusps;
        }
        /// <summary>
        /// The database-backed version that returns only the nirayana cusps; the table is chosen by
        /// basicHorary and the sayana cusps are dropped.
        /// </summary>
        public static double[] GetNirayanaCuspsForHorary(int HoraryNum, bool basicHorary, DateTime refDT,
                                         double longitude, double latitude,
                                         double gmtOffSet,
                                         int ayanMode, int houseSys, string ephePath)
        {
            double[] SayenCusps = new double[12];
            double[] SayanaCusps = new double[12];

            int Day = refDT.Day;
            int Month = refDT.Month;
            int Year = refDT.Year;
            int Hour = refDT.Hour;
            int Minute = refDT.Minute;
            int Second = refDT.Second;

            double RAMCForLGValue = GetRAMCForHoraryNumber(refDT, HoraryNum, basicHorary, latitude, longitude,
                                                           gmtOffSet, ephePath, ayanMode);
            SayenCusps = GetNirayanaHouseCuspsFromARMC(Day, Month, Year, Hour, Minute, Second,
                                                       RAMCForLGValue, gmtOffSet,
                                                       latitude, longitude, houseSys, ayanMode, ephePath,
                                                       out SayanaCusps);
            return SayenCusps;
        }
        /// <summary>
        /// Converts a geographic latitude in degrees to a geocentric latitude in degrees by scaling
        /// its tangent by a factor just below 1.
        /// </summary>
        public static double ConverttoGeocentric(double GeographicLat)
        {
            double rLat = AngletoRad(GeographicLat);
            // Scaling the tangent pulls every latitude other than 0 slightly toward the equator;
            // 45.0 gives tan 1.0, then 0.99330546, then about 44.81 degrees after Atan.
            double tlat = Math.Tan(rLat) * 0.99330546;
            double gcLat = Math.Atan(tlat);
            double gcLatDeg = AngletoDeg(gcLat);

            // Math.Atan returns a value between -90 and +90 degrees once converted, and it keeps
            // the sign, so southern latitudes stay negative.
            return gcLatDeg;
        }
        /// <summary>
        /// Returns the starting sidereal longitude of each of the 27 nakshatras; the stars are
        /// spaced 13.3333 degrees apart and the values are written to four decimals.
        /// </summary>
        public static double GetBegLongOfStar(NakshatraNames nakName)
        {
            double begLongValue = 0.0;

            // The tests are separate ifs with no else, so all 27 run; a name matching none of them
            // returns 0.0, the same as Ashwini.
            if (nakName == NakshatraNames.Ashwini) { begLongValue = 0.0; }
            if (nakName == NakshatraNames.Bharani) { begLongValue = 13.3333; }
            if (nakName == NakshatraNames.Krittika) { begLongValue = 26.6666; }
            if (nakName == NakshatraNames.Rohini) { begLongValue = 40.0; }
            if (nakName == NakshatraNames.Mrigashira) { begLongValue = 53.3333; }
            if (nakName == NakshatraNames.Aridra) { begLongValue = 66.6666; }
            if (nakName == NakshatraNames.Punarvasu) { begLongValue = 80.00; }
            if (nakName == NakshatraNames.Pushya) { begLongValue = 93.3333; }
            if (nakName == NakshatraNames.Ashlesha) { begLongValue = 106.6666; }
            if (nakName == NakshatraNames.Magha) { begLongValue = 120.00; }
            if (nakName == NakshatraNames.PoorvaPhalguni) { begLongValue = 133.3333; }
            if (nakName == NakshatraNames.UttaraPhalguni) { begLongValue = 146.6666; }
            if (nakName == NakshatraNames.Hasta) { begLongValue = 160.00; }
            if (nakName == NakshatraNames.Chitra) { begLongValue = 173.3333; }
            if (nakName == NakshatraNames.Swati) { begLongValue = 186.6666; }
            if (nakName == NakshatraNames.Vishakha) { begLongValue = 200.00; }
            if (nakName == NakshatraNames.Anuradha) { begLongValue = 213.3333; }
            if (nakName == NakshatraNames.Jyesta) { begLongValue = 226.6666; }
            if (nakName == NakshatraNames.Moola) { begLongValue = 240.00; }
            if (nakName == NakshatraNames.Poorvaashada) { begLongValue = 253.3333; }
            if (nakName == NakshatraNames.Uttaraashada) { begLongValue = 266.6666; }
            if (nakName == NakshatraNames.Shravana) { begLongValue = 280; }
            if (nakName == NakshatraNames.Dhanishta) { begLongValue = 293.3333; }
            if (nakName == NakshatraNames.Shatabhisha) { begLongValue = 306.6666; }
            if (nakName == NakshatraNames.Poorvabhadrapada) { begLongValue = 320.00; }
            if (nakName == NakshatraNames.Uttarabhadrapada) { begLongValue = 333.3333; }
            if (nakName == NakshatraNames.Revati) { begLongValue = 346.6666; }

            // For example, Rohini, the fourth star, starts at 3 × 13.3333, written as 40.0.
            return begLongValue;
        }

        /*This function computes the Mahadasha lord (PlanetNames) and the days left(duration) upto which this md runs.
         * Pass the Moon's longitude and the year constant as arguments for this function to calculate epoch mahadasha lord and duration to run.
         */
        public static PlanetNames MahadashaLordToRun(double moonlongitude, double yearConstant, out double daysBalance)
        {
            // Ketu is only a starting value; it is always replaced by the lord of the Moon's
            // nakshatra.
            PlanetNames Mdlord = PlanetNames.Ketu;
            // The nakshatra and its lord come from Nakshatra.GetNakshatra; the start longitude
            // below comes from GetBegLongOfStar, so both must use the same star boundaries.
            Nakshatra nakshatra = Nakshatra.GetNakshatra(moonlongitude);
            Mdlord = nakshatra.NakshatraLord;
            // The full mahadasha length is in the units of yearConstant: 1.0 gives years and
            // 365.242199 gives days.
            double startDuration = GetMahadashaDuration(Mdlord, yearConstant);
            double begLong = GetBegLongOfStar(nakshatra.NakshatraSanskritName);
            // Degrees the Moon has already moved through its star, normally from 0 up to about
            // 13.3333.
            double distanceDeg = moonlongitude - begLong;
            double endLong = begLong + 13.3333;
            // The length of the mahadasha that each degree of the star stands for; for a 20-year
            // lord this is 20 / 13.3333, or 1.5 years per degree.
            double perDCovered = startDuration / 13.3333;
            double perDegCovered = distanceDeg * perDCovered;
            // The part of the star the Moon has not yet crossed decides the balance: with the
            // 20-year lord and the Moon 10 degrees in, 15 years have passed and 5 years remain.
            double durationLeft = startDuration - perDegCovered;
            // The balance is returned through daysBalance in the units of yearConstant, even
            // though the name says days.
            daysBalance = durationLeft;

            return Mdlord;
        }

        /// <summary>
        /// The function returns the Duration of the Mahadasha Planet.
        /// </summary>
        /// <param name="MahadashaLord"></param>
        /// <param name="yearConstant"></param>
        /// <returns></returns>
        public static double GetMahadashaDuration(PlanetNames MahadashaLord, double yearConstant)
        {
            // Multiplies the lord's length in years (Ketu 7, Venus 20, Sun 6, Moon 10, Mars 7,
            // Rahu 18, Jupiter 16, Saturn 19, Mercury 17) by yearConstant; the nine lengths add up
            // to 120.
            double Duration = 0.0;

            // Each branch returns at once, so only the first matching lord is used; Ketu and Mars
            // both give 7 × yearConstant.
            if (MahadashaLord == PlanetNames.Ketu)
            {
                Duration = 7.0 * yearConstant;
                return Duration;
            }
            if (MahadashaLord == PlanetNames.Venus)
            {
                Duration = 20.0 * yearConstant;
                return Duration;
            }
            if (MahadashaLord == PlanetNames.Sun)
            {
                Duration = 6.0 * yearConstant;
                return Duration;
            }
            if (MahadashaLord == PlanetNames.Moon)
            {
                Duration = 10.0 * yearConstant;
                return Duration;
            }
            if (MahadashaLord == PlanetNames.Mars)
            {
                Duration = 7.0 * yearConstant;
                return Duration;
            }
            if (MahadashaLord == PlanetNames.Rahu)
            {
                Duration = 18.0 * yearConstant;
                return Duration;
            }
            if (MahadashaLord == PlanetNames.Jupiter)
            {
                Duration = 16.0 * yearConstant;
                return Duration;
            }
            if (MahadashaLord == PlanetNames.Saturn)
            {
                Duration = 19.0 * yearConstant;
                return Duration;
            }
            if (MahadashaLord == PlanetNames.Mercury)
            {
                Duration = 17.0 * yearConstant;
                return Duration;
            }

            // Any PlanetNames value other than these nine returns 0.0, and MahadashaLordToRun then
            // reports a zero balance for such a lord.
            return Duration;
        }

        /* The following functions GetKetuBhuktis to Get Rahu Bhuktis return the nine bhukti durations of a mahadasha.
             * Pass Year duration constant as 1.0 to calculate the following bhuktis as years.
             * Pass 365.242199 as the Year duration constant to calculate the following bhuktis as days.
             */
        /// <summary>
        /// Returns bhuktis for the Ketu mahadasha
        /// </summary>
        /// <param name="YearDuration"></param>
        /// <returns></returns>
        public static double[] GetKetuBhuktis(double YearDuration)
        {
            // Each slot is the sub-lord's share of 120 years times the mahadasha length, which
            // reduces to sub-lord years × 7 × YearDuration / 120.
            double[] KetuBhuktis = new double[9];
            // For Ketu itself this is 7 × 7 / 120 = 0.408333 years with YearDuration 1.0, or about
            // 149.14 days with 365.242199; a YearDuration of 0 gives NaN from 0/0.
            KetuBhuktis[0] = 7 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            KetuBhuktis[1] = 20 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            KetuBhuktis[2] = 6 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            KetuBhuktis[3] = 10 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            KetuBhuktis[4] = 7 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            KetuBhuktis[5] = 18 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            KetuBhuktis[6] = 16 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            KetuBhuktis[7] = 19 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            // The weights 7, 20, 6, 10, 7, 18, 16, 19 and 17 add up to 120, so the nine slots
            // always sum to the full 7 × YearDuration of this mahadasha.
            KetuBhuktis[8] = 17 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);

            // Slots 0 and 4 hold equal values because Ketu and Mars both have 7 years, so a caller
            // must identify the sub-lord by index, not by value.
            return KetuBhuktis;
        }
        /// <summary>
        /// Returns bhuktis for the Venus mahadasha
        /// </summary>
        /// <param name="YearDuration"></param>
        /// <returns></returns>
        public static double[] GetVenusBhuktis(double YearDuration)
        {
            // The sub-periods follow the same cycle as GetMahadashaDuration but start with Venus:
            // Venus, Sun, Moon, Mars, Rahu, Jupiter, Saturn, Mercury, Ketu.
            double[] VenusBhuktis = new double[9];
            // The Venus sub-period is 20 × 20 / 120 = 3.333333 years, and the nine slots total 20
            // × YearDuration.
            VenusBhuktis[0] = 20 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);
            VenusBhuktis[1] = 6 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);
            VenusBhuktis[2] = 10 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);
            VenusBhuktis[3] = 7 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);
            VenusBhuktis[4] = 18 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);
            VenusBhuktis[5] = 16 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);
            VenusBhuktis[6] = 19 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);
            VenusBhuktis[7] = 17 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);
            // Ketu comes last because the cycle wraps around after Mercury.
            VenusBhuktis[8] = 7 * YearDuration / (YearDuration * 120.0) * (20 * YearDuration);

            return VenusBhuktis;
        }

        /// <summary>
        /// Returns bhuktis for the Sun mahadasha
        /// </summary>
        /// <param name="YearDuration"></param>
        /// <returns></returns>
        public static double[] GetSunBhuktis(double YearDuration)
        {
            // The sequence starts at the Sun and wraps to Ketu and Venus at the end; every slot is
            // sub-lord years × 6 × YearDuration / 120, for 6 × YearDuration in total.
            double[] SunBhuktis = new double[9];
            SunBhuktis[0] = 6 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);
            SunBhuktis[1] = 10 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);
            SunBhuktis[2] = 7 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);
            SunBhuktis[3] = 18 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);
            SunBhuktis[4] = 16 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);
            SunBhuktis[5] = 19 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);
            SunBhuktis[6] = 17 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);
            SunBhuktis[7] = 7 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);
            // The Venus slot here is 20 × 6 / 120 = 1.0 year when YearDuration is 1.0.
            SunBhuktis[8] = 20 * YearDuration / (YearDuration * 120.0) * (6 * YearDuration);

            return SunBhuktis;
        }
        /// <summary>
        /// Returns bhuktis for the Moon mahadasha
        /// </summary>
        /// <param name="YearDuration"></param>
        /// <returns></returns>
        public static double[] GetMoonBhuktis(double YearDuration)
        {
            // The sequence starts at the Moon; every slot is sub-lord years × 10 × YearDuration /
            // 120, so the Moon's own slot is 100 / 120 = 0.833333 years.
            double[] MoonBhuktis = new double[9];
            MoonBhuktis[0] = 10 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);
            MoonBhuktis[1] = 7 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);
            MoonBhuktis[2] = 18 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);
            MoonBhuktis[3] = 16 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);
            MoonBhuktis[4] = 19 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);
            MoonBhuktis[5] = 17 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);
            MoonBhuktis[6] = 7 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);
            MoonBhuktis[7] = 20 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);
            MoonBhuktis[8] = 6 * YearDuration / (YearDuration * 120.0) * (10 * YearDuration);

            return MoonBhuktis;
        }
        /// <summary>
        /// Returns bhuktis for the Mars mahadasha
        /// </summary>
        /// <param name="YearDuration"></param>
        /// <returns></returns>
        public static double[] GetMarsBhuktis(double YearDuration)
        {
            // The sequence starts at Mars and ends with Venus, Sun and Moon; slots 0 and 5 match
            // for the same reason as in the Ketu list, since Mars and Ketu both have 7 years.
            double[] MarsBhuktis = new double[9];
            MarsBhuktis[0] = 7 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            MarsBhuktis[1] = 18 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            MarsBhuktis[2] = 16 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            MarsBhuktis[3] = 19 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            MarsBhuktis[4] = 17 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            MarsBhuktis[5] = 7 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            MarsBhuktis[6] = 20 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            MarsBhuktis[7] = 6 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);
            MarsBhuktis[8] = 10 * YearDuration / (YearDuration * 120.0) * (7 * YearDuration);

            return MarsBhuktis;
        }
        /// <summary>
        /// Returns bhuktis for the Rahu mahadasha
        /// </summary>
        /// <param name="YearDuration"></param>
        /// <returns></returns>
        public static double[] GetRahuBhuktis(double YearDuration)
        {
            // The sequence starts at Rahu; the Rahu slot is 18 × 18 / 120 = 2.7 years, and the
            // nine slots total 18 × YearDuration.
            double[] RahuBhuktis = new double[9];
            RahuBhuktis[0] = 18 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);
            RahuBhuktis[1] = 16 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);
            RahuBhuktis[2] = 19 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);
            RahuBhuktis[3] = 17 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);
            RahuBhuktis[4] = 7 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);
            RahuBhuktis[5] = 20 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);
            RahuBhuktis[6] = 6 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);
            RahuBhuktis[7] = 10 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);
            // The last slot belongs to Mars, which precedes Rahu in the cycle, as the final slot
            // in each list belongs to the lord just before the mahadasha lord.
            RahuBhuktis[8] = 7 * YearDuration / (YearDuration * 120.0) * (18 * YearDuration);

            return RahuBhuktis;
        }
    }
}
