/*
 * Converts disassembly typology names between strings and the DisassemblyTypology enum and turns
 * them into a numeric value. Two paired dictionaries cover only Sequential and Parallel.
 * GetTypology reads the reverse map, GetTypologyValue scores its result, and IsTypologySet tests
 * membership.
 */
using System.Collections.Generic;

namespace RbmCommon.Models
{
    public static class ElementDisassemblyTypologyProvider
    {
        public static Dictionary<DisassemblyTypology, string> DisassemblyTypologyMapping { get; private set; } = new Dictionary<DisassemblyTypology, string>
        {
            {DisassemblyTypology.Sequential, nameof(DisassemblyTypology.Sequential) },
            {DisassemblyTypology.Parallel, nameof(DisassemblyTypology.Parallel) }
        };

        public static Dictionary<string, DisassemblyTypology> DisassemblyTypologyMappingReverse { get; private set; } = new Dictionary<string, DisassemblyTypology>
        {
            { nameof(DisassemblyTypology.Sequential), DisassemblyTypology.Sequential },
            { nameof(DisassemblyTypology.Parallel), DisassemblyTypology.Parallel }
        };

        /// <summary>
        /// Null, empty and unknown strings all give DisassemblyTypology.None. Matching is
        /// case-sensitive, so "parallel" also gives None.
        /// </summary>
        public static DisassemblyTypology GetTypology(string value)
        {
            if (string.IsNullOrEmpty(value))
                return DisassemblyTypology.None;

            if (!DisassemblyTypologyMappingReverse.ContainsKey(value))
                return DisassemblyTypology.None;

            return DisassemblyTypologyMappingReverse[value];
        }

        /// <summary>
        /// Sequential scores 0.3 and Parallel 0.9; null and any string that GetTypology does not
        /// map score 0.
        /// </summary>
        public static double GetTypologyValue(string value)
        {
            if (value == null)
                return 0;
            var enumValue = GetTypology(value);
            switch (enumValue)
            {
                case DisassemblyTypology.Sequential: return 0.3;
                case DisassemblyTypology.Parallel: return 0.9;
                default: return 0;
            }
        }

        /// <summary>
        /// Null is handled first because ContainsKey throws ArgumentNullException on a null key.
        /// </summary>
        public static bool IsTypologySet(string value)
        {
            if (value == null)
                return false;
            return DisassemblyTypologyMappingReverse.ContainsKey(value);
        }
    }
}
