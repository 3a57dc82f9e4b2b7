namespace RbmCommon.Models
{
    /// <summary>
    /// This enum represents information about where is a hazard located in order to calculate its effect on Reuse Potential.
    /// </summary>
    public enum HazardType
    {
        /// <summary>
        /// Only Surface changes the score differently from the other hazards: it is remapped
        /// instead of being capped at 0.1.
        /// </summary>
        None = 0,
        Material = 1,
        Surface = 2,
        Properties = 3,
        Connection = 4
    }
}
