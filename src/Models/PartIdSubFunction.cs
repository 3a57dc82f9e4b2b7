using System.Linq;

namespace RbmCommon.Models
{
    /// <summary>
    /// An enum class which includes all PartID subfunctions from ::AutoRev\Document\PartId explorer\PartId explorer - E6A.pdf.
    /// </summary>
    public enum PartIdSubFunction
    {
        /// <summary>
        /// The members after Foundation number consecutively from 1, so inserting a member shifts
        /// every value after it.
        /// </summary>
        Foundation = 1,
        Structure,
        Floors,
        FacadeClosed,
        FacadeOpen,
        Roof,
        RaisedFloor,
        NonLoadBearing,
        Stairs,
        Water,
        Electrical,
        Heating,
        Ventilation
    }
}
