/*
 * Holds two lookup tables that give a display color for each connection subtype. One table stores
 * hex color strings keyed by the subtype name, and the other stores three-byte arrays keyed by the
 * enum value itself. Both tables list the same subtypes in the same order, and each hazardous H
 * entry repeats the value of its plain subtype, so a subtype and its hazardous form are drawn
 * alike. The string table is also exposed through IDescribable, so code asking this class for a
 * Description gets color codes rather than text.
 */
using System.Collections.Generic;
using RbmCommon.Interfaces;

namespace RbmCommon.Models
{
    public class ConnectionSubTypesColors : IDescribable
    {
        /// <summary>
        /// Keys come from ToString() on the enum, so a lookup must pass the member name, e.g.
        /// ConnectionSubType.D3.ToString(). None and Undefined share one value, and so do A1, A2
        /// and B1.
        /// </summary>
        public static Dictionary<string, string> ConnectionColorAsRGBString = new Dictionary<string, string>
        {
            { ConnectionSubType.None.ToString(), "#000000" },
            { ConnectionSubType.Undefined.ToString(), "#000000" },

            { ConnectionSubType.A1.ToString(), "#70AD47" },
            { ConnectionSubType.A2.ToString(), "#70AD47" },
            { ConnectionSubType.B1.ToString(), "#70AD47" },
            { ConnectionSubType.B2.ToString(), "#92D050" },
            { ConnectionSubType.C1.ToString(), "#A9D08E" },
            { ConnectionSubType.C2.ToString(), "#C6E0B4" },
            { ConnectionSubType.C3.ToString(), "#E2EFDA" },
            { ConnectionSubType.C4.ToString(), "#FFF2CC" },
            { ConnectionSubType.C5.ToString(), "#FFE699" },
            { ConnectionSubType.D1.ToString(), "#FFC000" },
            { ConnectionSubType.D2.ToString(), "#ED7D31" },
            { ConnectionSubType.D3.ToString(), "#FF0000" },
            { ConnectionSubType.D4.ToString(), "#C00000" },
            { ConnectionSubType.A1H.ToString(), "#70AD47" },
            { ConnectionSubType.A2H.ToString(), "#70AD47" },
            { ConnectionSubType.B1H.ToString(), "#70AD47" },
            { ConnectionSubType.B2H.ToString(), "#92D050" },
            { ConnectionSubType.C1H.ToString(), "#A9D08E" },
            { ConnectionSubType.C2H.ToString(), "#C6E0B4" },
            { ConnectionSubType.C3H.ToString(), "#E2EFDA" },
            { ConnectionSubType.C4H.ToString(), "#FFF2CC" },
            { ConnectionSubType.C5H.ToString(), "#FFE699" },
            { ConnectionSubType.D1H.ToString(), "#FFC000" },
            { ConnectionSubType.D2H.ToString(), "#ED7D31" },
            { ConnectionSubType.D3H.ToString(), "#FF0000" },
            { ConnectionSubType.D4H.ToString(), "#C00000" },
        };

        /// <summary>
        /// Keyed by the enum itself, so no string conversion is needed. A subtype added to the enum
        /// needs an entry here and in the string table, because the indexer throws
        /// KeyNotFoundException for a missing key.
        /// </summary>
        public static Dictionary<ConnectionSubType, byte[]> ConnectionColorAsRGBBytes = new Dictionary<ConnectionSubType, byte[]>
        {
            { ConnectionSubType.None, new byte[]{0,0,0} },
            { ConnectionSubType.Undefined, new byte[]{0,0,0} },

            { ConnectionSubType.A1, new byte[]{112,173,71} },
            { ConnectionSubType.A2, new byte[]{112,173,71} },
            { ConnectionSubType.B1, new byte[]{112,173,71} },
            { ConnectionSubType.B2, new byte[]{146,208,80} },
            { ConnectionSubType.C1, new byte[]{169,208,142} },
            { ConnectionSubType.C2, new byte[]{198,224,180} },
            { ConnectionSubType.C3, new byte[]{226,239,218} },
            { ConnectionSubType.C4, new byte[]{255,242,204} },
            { ConnectionSubType.C5, new byte[]{255,230,153} },
            { ConnectionSubType.D1, new byte[]{255,192,0} },
            { ConnectionSubType.D2, new byte[]{237,125,49} },
            { ConnectionSubType.D3, new byte[]{255,0,0} },
            { ConnectionSubType.D4, new byte[]{192,0,0} },
            { ConnectionSubType.A1H, new byte[]{112,173,71} },
            { ConnectionSubType.A2H, new byte[]{112,173,71} },
            { ConnectionSubType.B1H, new byte[]{112,173,71} },
            { ConnectionSubType.B2H, new byte[]{146,208,80} },
            { ConnectionSubType.C1H, new byte[]{169,208,142} },
            { ConnectionSubType.C2H, new byte[]{198,224,180} },
            { ConnectionSubType.C3H, new byte[]{226,239,218} },
            { ConnectionSubType.C4H, new byte[]{255,242,204} },
            { ConnectionSubType.C5H, new byte[]{255,230,153} },
            { ConnectionSubType.D1H, new byte[]{255,192,0} },
            { ConnectionSubType.D2H, new byte[]{237,125,49} },
            { ConnectionSubType.D3H, new byte[]{255,0,0} },
            { ConnectionSubType.D4H, new byte[]{192,0,0} },
        };

        /// <summary>
        /// Returns the static string table itself, so any change made through this property is seen
        /// by every instance and by direct users of ConnectionColorAsRGBString.
        /// </summary>
        public Dictionary<string, string> Description
        {
            get { return ConnectionColorAsRGBString; }
        }
    }

}
