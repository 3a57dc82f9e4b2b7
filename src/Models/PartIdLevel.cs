using System.Linq;

namespace RbmCommon.Models
{
    /// <summary>
    /// An enum class which includes all PartID levels from ::AutoRev\Document\PartId explorer\PartId explorer - E6A.pdf.
    /// </summary>
    public enum PartIdLevel
    {
        /// <summary>
        /// Building is zero and therefore the default for an unset level.
        /// </summary>
        Building = 0,
        System = 1,
        Product = 2
    }
}
