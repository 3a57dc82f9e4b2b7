using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RbmCommon.Models
{
    /// <summary>
    /// This class represents an element of a specific design from Revit. It includes all connections this element has to other elements in the model,
    /// the element itself as well as information about the whole design it belongs to. This class offers the computation of the Reuse Potential.
    /// </summary>
    public class ReusePotentialElement : IComparer<ReusePotentialElement>
    {
        public ReusePotentialIndicator ReusePotentialIndicator { get; private set; }
        public ElementInfo ElementBasicInfo { get; set; }
        public int ElementId { get; set; }
        public int TypeId { get; set; }
        public int SequenceNumber { get; set; }

        /// <summary>
        /// Keys and values are not interpreted anywhere in this class; ElementConnectionsStats
        /// holds the per-subtype counts.
        /// </summary>
        public Dictionary<int, int> ElementConnections { get; set; }
        public string ElementFunction { get; set; }

        /// <summary>
        /// Key: From type connection ex. key = 200.
        /// Value: Number of connections from a specific element to all others. 
        /// </summary>
        public Dictionary<int, int> ElementConnectionsStats { get; set; } = new Dictionary<int, int>()
        {
            {200,0 },{201,0 },{202,0 },{203,0 },{204,0 },{205,0 },{206,0 },{207,0 },{208,0 },{209,0 },{210,0 },{211,0 },{212,0 },
            {250,0 },{251,0 },{252,0 },{253,0 },{254,0 },{255,0 },{256,0 },{257,0 },{258,0 },{259,0 },{260,0 },{261,0 },{262,0 }
        };

        /// <summary>
        /// The parameterless constructor leaves ReusePotentialIndicator null, and its setter is
        /// private, so only the other constructor gives an element a score.
        /// </summary>
        public ReusePotentialElement() { }
        public ReusePotentialElement(ElementInfo elementBasicInfo)
        {
            this.ElementBasicInfo = elementBasicInfo;
            // A missing material counts as no hazard and HazardType.None, so only ElementCondition
            // and OnSiteReuse are required to be set on the basic info.
            this.ReusePotentialIndicator = new ReusePotentialIndicator(
                elementBasicInfo.Material != null && elementBasicInfo.Material.IsHazardousMaterial,
                elementBasicInfo.ElementCondition,
                elementBasicInfo.OnSiteReuse,
                elementBasicInfo.Material == null ? HazardType.None : elementBasicInfo.Material.GetMaterialHazardType());
        }
        public bool InGroup { get; set; }

        /// <summary>
        /// This property shows how many parallel connections there exists from "this" ReusePotentialElement to other ReusePotentialElement.
        /// </summary>
        public int NumberOfParallelConnections { get; set; }

        /// <summary>
        /// This property shows how many sequent connections there exisits from "this" ReusePotentialElement to other ReusePotentialElement.
        /// </summary>
        public int NumberOfSequentConnections { get; set; }

        public int TotalNumberOfAllConnections { get; set; }

        /// <summary>
        /// This property sums all counts for specific element.
        /// </summary>
        /// <returns>Summed count of specific elements connections.</returns>
        public int ElementConnectionStatsCount
        {
            // Only the prefilled subtype keys hold counts, so the sum is zero until the counters
            // are incremented.
            get { return ElementConnectionsStats.Values.Sum(x => x); }
        }


        /// <summary>
        /// The hash code of an element is its element id.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Equals is not overridden, so two instances with the same ElementId share a hash
            // bucket but still compare unequal in hash-based collections.
            return ElementId;
        }

        /// <summary>
        /// This method compares two ReusePotentialElements based on its SequenceNumber.
        /// </summary>
        /// <param name="x">First element to be compared.</param>
        /// <param name="y">Second element to be compared.</param>
        /// <returns>0 if objects have the same sequence number. 1 if SequenceNumber of an 
        /// element x is higher. -1 if element y has higher SequenceNumber.</returns>
        public int Compare(ReusePotentialElement x, ReusePotentialElement y)
        {
            // Throws if either argument is null; the comparison is by SequenceNumber only, so
            // elements with the same number sort as equal.
            return x.SequenceNumber.CompareTo(y.SequenceNumber);
        }

        /// <summary>
        /// This method returns information about the element and its content consists of Element Id, Element Sequence Number
        /// and Element connection information. Element connection information is returned in next form:
        /// Connection Subtype = Number of connections
        /// </summary>
        /// <returns>String that represent information about the element itself, sequence number and type of connections and number of connections</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}\t{1, -4}", ElementId, SequenceNumber);
            // Keys are sorted so the text output has a stable column order; each key is cast to
            // ConnectionSubType, so every key should match a defined member or it prints as a bare
            // number.
            foreach (var item in ElementConnectionsStats.ToList().OrderBy(x => x.Key))
            {
                sb.AppendFormat("{0}={1,-5}", (ConnectionSubType)item.Key, item.Value);
            }
            sb.Append("\n");

            return sb.ToString();
        }
    }
}
