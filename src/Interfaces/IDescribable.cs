using System.Collections.Generic;

namespace RbmCommon.Interfaces
{
    /// <summary>
    /// Represents an environment which can be described.
    /// </summary>
    public interface IDescribable
    {
        /// <summary>
        /// The keys are enum member names as produced by Enum.ToString().
        /// </summary>
        Dictionary<string, string> Description { get; }
    }
}
