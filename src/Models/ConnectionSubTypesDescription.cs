/*
 * Maps connection subtype names to the labels shown for them, exposed through IDescribable as one
 * static dictionary shared by all instances. Keys are built with ToString() on the enum, so a
 * lookup passes the subtype's member name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using RbmCommon.Interfaces;

namespace RbmCommon.Models
{
    public class ConnectionSubTypesDescription : IDescribable
    {
        public Dictionary<string, string> Description
        {
            get { return EnumDescription; }
        }

        /// <summary>
        /// Has fifteen entries: None, Undefined and the thirteen plain subtypes A1 to D4. Hazardous
        /// H names have no key, so indexing with one throws KeyNotFoundException, while TryGetValue
        /// returns false.
        /// </summary>
        private static Dictionary<string, string> EnumDescription = new Dictionary<string, string>
        {
            {ConnectionSubType.None.ToString(), "Deleted connection"},
            {ConnectionSubType.Undefined.ToString(), ConnectionSubType.Undefined.ToString()},
            {ConnectionSubType.A1.ToString(), "A1 (Gravitational force connection)"},
            {ConnectionSubType.A2.ToString(), "A2 (Indirect Force connection with fastener)"},
            {ConnectionSubType.B1.ToString(), "B1 (Direct Form-lock connection)"},
            {ConnectionSubType.B2.ToString(), "B2 (Form-lock connection with fastener)"},
            {ConnectionSubType.C1.ToString(), "C1 (Direct two access connection (bolt-nut))"},
            {ConnectionSubType.C2.ToString(), "C2 (One access threaded connection (screw))"},
            {ConnectionSubType.C3.ToString(), "C3 (One access non-threaded connection (nail, fixation part))"},
            {ConnectionSubType.C4.ToString(), "C4 (Hidden dowel connection (dowel connection))"},
            {ConnectionSubType.C5.ToString(), "C5 (Irreversible one acces (rivet))"},
            {ConnectionSubType.D1.ToString(), "D1 (Material weaker than connected part (glue, tape))"},
            {ConnectionSubType.D2.ToString(), "D2 (Covering material, weaker than connected part (paint, plaster, screed))"},
            {ConnectionSubType.D3.ToString(), "D3 (Material stronger than connected part (cement))"},
            {ConnectionSubType.D4.ToString(), "D4 ((Covering) material, stronger than connected part (in-situ concrete))"},
        };
    }

}
