namespace RbmCommon.Models
{
    /// <summary>
    /// This enum contains information about element condition. If element is FullyDamaged, PartlyDamaged or Regular.
    /// </summary>
    public enum ElementCondition
    {
        /// <summary>
        /// Regular is zero and so is the default, which means an unset condition counts as
        /// undamaged.
        /// </summary>
        Regular = 0,
        FullyDamaged = 1,
        PartlyDamaged = 2
    }
}
