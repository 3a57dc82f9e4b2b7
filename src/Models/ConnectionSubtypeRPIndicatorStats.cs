/*
 * Scores connection subtypes for the RP indicator from raw int codes 200 to 212 rather than from
 * the enum. GetConnectionScore gives a plain score that never rises as the code rises.
 * GetImpactFactor gives a weight of 4, 3 or 1, and GetConnectionScoreWithImpactFactor multiplies
 * its own base value by that weight. Codes -1 and -2 yield -1 from both score methods, and any
 * other unlisted code yields 0.
 */
using System.Collections.Generic;

namespace RbmCommon.Models
{
    public class ConnectionSubtypeRPIndicatorStats
    {
        /// <summary>
        /// Keyed by int code, not by ConnectionSubType; both listed codes, 211 and 212, map to 0.2.
        /// </summary>
        public static Dictionary<int, double> SpecialConnectionTypes = new Dictionary<int, double>
        {
            {211,0.2 },
            {212,0.2 },
        };

        /// <summary>
        /// Returns 0.1 to 0.9 for codes 200 to 212, e.g. 206 gives 0.6. Codes -1 and -2 return -1,
        /// and every other code returns 0, so a result of 0 means the code is not in the table.
        /// </summary>
        public static double GetConnectionScore(int connectionSubtype)
        {
            switch (connectionSubtype)
            {
                case 200:
                    return 0.9;
                case 201:
                    return 0.9;
                case 202:
                    return 0.8;
                case 203:
                    return 0.8;
                case 204:
                    return 0.7;
                case 205:
                    return 0.7;
                case 206:
                    return 0.6;
                case 207:
                    return 0.5;
                case 208:
                    return 0.4;
                case 209:
                    return 0.4;
                case 210:
                    return 0.3;
                case 211:
                    return 0.2;
                case 212:
                    return 0.1;
                case -1:
                    return -1;
                case -2:
                    return -1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Each listed code returns its base value times GetImpactFactor for the same code. For
        /// example, 200 gives 0.9 × 4 = 3.6, 205 gives 0.7 × 3 = 2.1 and 210 gives 0.3 × 1 = 0.3.
        /// The -1 and -2 cases return -1 directly without weighting.
        /// </summary>
        public static double GetConnectionScoreWithImpactFactor(int connectionSubtype)
        {
            switch (connectionSubtype)
            {
                case 200:
                    return 0.9 * GetImpactFactor(connectionSubtype);
                case 201:
                    return 0.9 * GetImpactFactor(connectionSubtype);
                case 202:
                    return 0.8 * GetImpactFactor(connectionSubtype);
                case 203:
                    return 0.8 * GetImpactFactor(connectionSubtype);
                case 204:
                    return 0.8 * GetImpactFactor(connectionSubtype);
                case 205:
                    return 0.7 * GetImpactFactor(connectionSubtype);
                case 206:
                    return 0.6 * GetImpactFactor(connectionSubtype);
                case 207:
                    return 0.5 * GetImpactFactor(connectionSubtype);
                case 208:
                    return 0.4 * GetImpactFactor(connectionSubtype);
                case 209:
                    return 0.4 * GetImpactFactor(connectionSubtype);
                case 210:
                    return 0.3 * GetImpactFactor(connectionSubtype);
                case 211:
                    return 0.1 * GetImpactFactor(connectionSubtype);
                case 212:
                    return 0.1 * GetImpactFactor(connectionSubtype);
                case -1:
                    return -1;
                case -2:
                    return -1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Weight is 4 for codes 200 to 203, 3 for 204 to 207 and 1 for everything else, including
        /// -1, -2 and unknown codes, so multiplying by it leaves those scores unchanged.
        /// </summary>
        public static double GetImpactFactor(int connectionSubtype)
        {
            switch (connectionSubtype)
            {
                case 200:
                    return 4;
                case 201:
                    return 4;
                case 202:
                    return 4;
                case 203:
                    return 4;
                case 204:
                    return 3;
                case 205:
                    return 3;
                case 206:
                    return 3;
                case 207:
                    return 3;
                case 208:
                    return 1;
                case 209:
                    return 1;
                case 210:
                    return 1;
                case 211:
                    return 1;
                case 212:
                    return 1;
                case -1:
                    return 1;
                case -2:
                    return 1;
                default:
                    return 1;
            }
        }
    }
}
