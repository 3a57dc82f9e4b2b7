namespace RbmCommon.Models
{
    /// <summary>
    /// Rbm product type represents a product type which must be set for every element before every transaction
    /// with database.  
    /// </summary>
    public enum RbimProductType
    {
        /// <summary>
        /// Element is zero and therefore the default. The names must match the keys in
        /// ProductTypeProvider.
        /// </summary>
        Element = 0, //this is for element structures such as ReusePotential assessment structures.
        Component = 1 //this is for component group structures.
    }
}
