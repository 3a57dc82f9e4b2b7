/*
 * Supplies display texts for the nine connection types through IDescribable, from one static
 * dictionary shared by all instances.
 */
using System.Collections.Generic;
using System.ComponentModel;
using RbmCommon.Interfaces;

namespace RbmCommon.Models
{
    public class ConnectionTypesDescription : IDescribable
    {
        public Dictionary<string, string> Description
        {
            get { return EnumDescription; }
        }

        /// <summary>
        /// Keys are string literals rather than enum ToString() calls, so renaming a ConnectionType
        /// member leaves its entry under the old name. The nine keys are the nine types used in
        /// ConnectionTypesByCategoryHierarchy.
        /// </summary>
        private static Dictionary<string, string> EnumDescription = new Dictionary<string, string>
        {
            {"DirectChemicalCon", "Direct chemical connection"},
            {"IndirectConWithIrreversibileChemicalConn", "Indirect connection with irreversible chemical connection"},
            {"IndirectConWithReversibileChemicalCon", "Indirect connection with reversible chemical connection"},
            {"DirectInsertCon", "Direct insert connection"},
            {"DirectConWithAdditionalFixingDevice", "Direct connection with additional fixing device"},
            {"IndirectConViaDependentThirdComponent", "Indirect connection via dependent third component"},
            {"DirectConBetweenTwoPreMadeComponents", "Direct connection between two pre-made components"},
            {"IntermediaryCon", "Intermediary connection"},
            {"GravityCon", "Gravity connection"}
        };
    }
}
