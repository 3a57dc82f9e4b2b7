namespace RbmCommon.Models.Attributes
{
    /// <summary>
    /// Reads the element condition, which ElementInfo holds as the ElementCondition member name
    /// (empty when unset). Matching is exact and case-sensitive.
    /// </summary>
    public static class ElementConditionProvider
    {
        /// <summary>
        /// True when the text names FullyDamaged or PartlyDamaged; Regular, empty or unknown text
        /// is not damaged.
        /// </summary>
        public static bool IsDamaged(string condition)
        {
            return IsDamaged(ElementCondition.FullyDamaged, condition) || IsDamaged(ElementCondition.PartlyDamaged, condition);
        }

        /// <summary>
        /// True when the text names the given condition.
        /// </summary>
        public static bool IsDamaged(ElementCondition elementCondition, string condition)
        {
            return elementCondition.ToString() == condition;
        }
    }
}
