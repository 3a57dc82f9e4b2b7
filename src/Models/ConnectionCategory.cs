namespace RbmCommon.Models
{
    /// <summary>
    /// Represents connection categories which are used during calculation process.
    /// </summary>
    public enum ConnectionCategory
    {
        /// <summary>
        /// The numbering starts at 1, and -1 is reserved for the absence of a category.
        /// </summary>
        None = -1,
        MaterialConnections = 1,
        DirectConnections = 2,
        HiddenIndirectConnector = 3,
        ReversibileConnections = 4
    }
}
