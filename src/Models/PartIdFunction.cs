using System.Linq;

namespace RbmCommon.Models
{
    /// <summary>
    /// An enum class which includes all PartID functions from ::AutoRev\Document\PartId explorer\PartId explorer - E6A.pdf.
    /// </summary>
    public enum PartIdFunction
    {
        /// <summary>
        /// The numbering starts at 1, so a default zero value is not a defined function.
        /// </summary>
        LoadbearingBase = 1,
        Enclosure = 2,
        Partitioning = 3,
        Services = 4,
        Intermediary = 5,
        Multifunctional = 6
    }
}
