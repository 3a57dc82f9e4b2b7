/*
 * Defines the fixed tree that groups connection subtypes under connection types, and connection
 * types under connection categories. It is one static nested dictionary, read first by category
 * and then by type.
 */
using System.Collections.Generic;
using System.Windows.Documents;
using RbmCommon.Models;

namespace RbmCommon.Models
{
    public static class ConnectionTypesByCategoryHierarchy
    {
        
        /// <summary>
        /// Covers four categories, nine types and the thirteen plain subtypes A1 to D4, with each
        /// subtype listed under exactly one type. The hazardous H subtypes do not appear, so a
        /// hazardous subtype has to be turned into its plain form, e.g. with
        /// ConnectionSubTypeMapper.GetEquivalentNonHazardousConnection, before it is searched for
        /// here. Lists keep their written order, e.g. C1, C2, C3, and indexing with a category or
        /// type absent from the tree throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<ConnectionCategory, Dictionary<ConnectionType, List<ConnectionSubType>>> SubTypesByCategory = new Dictionary<ConnectionCategory, Dictionary<ConnectionType, List<ConnectionSubType>>>
        {
            {
                ConnectionCategory.ReversibileConnections,
                new Dictionary<ConnectionType, List<ConnectionSubType>>
                {
                    {ConnectionType.GravityCon, new List<ConnectionSubType>{ConnectionSubType.A1 } },
                    {ConnectionType.IntermediaryCon, new List<ConnectionSubType>{ConnectionSubType.A2} },
                    {ConnectionType.DirectConBetweenTwoPreMadeComponents, new List<ConnectionSubType>{ConnectionSubType.B1} },
                }
            },
            {
                ConnectionCategory.DirectConnections,
                new Dictionary<ConnectionType, List<ConnectionSubType>>
                {
                    {ConnectionType.IndirectConViaDependentThirdComponent, new List<ConnectionSubType>{ConnectionSubType.B2} },
                    {ConnectionType.DirectConWithAdditionalFixingDevice, new List<ConnectionSubType>{ConnectionSubType.C1, ConnectionSubType.C2, ConnectionSubType.C3} }
                }
            },
            {
                ConnectionCategory.HiddenIndirectConnector,
                new Dictionary<ConnectionType, List<ConnectionSubType>>
                {
                    {ConnectionType.DirectInsertCon, new List<ConnectionSubType>{ConnectionSubType.C4, ConnectionSubType.C5}  },
                }
            },
            {
                ConnectionCategory.MaterialConnections,
                new Dictionary<ConnectionType, List<ConnectionSubType>>
                {
                    {ConnectionType.IndirectConWithReversibileChemicalCon, new List<ConnectionSubType>{ConnectionSubType.D1, ConnectionSubType.D2} },
                    {ConnectionType.IndirectConWithIrreversibileChemicalConn, new List<ConnectionSubType>{ConnectionSubType.D3} },
                    {ConnectionType.DirectChemicalCon, new List<ConnectionSubType>{ConnectionSubType.D4} }
                }
            }
        };
    }
}
