using System.Threading.Tasks;

namespace RbmCommon.Models
{
    /// <summary>
    /// This enum contains information about type of connection between two elements or element to other elements connection. This statistic
    /// will enhance the Reuse Potential score.
    /// </summary>
    public enum DisassemblyTypology
    {
        /// <summary>
        /// Zero is the default value, so an unset field reads as None.
        /// </summary>
        None = 0,
        Sequential = 1,
        Parallel = 2
    }
}
