/*
 * Converts between RbimProductType values and their names through two mirrored dictionaries, so a
 * new product type must be added to both.
 */
using System.Collections.Generic;

namespace RbmCommon.Models
{
    public static class ProductTypeProvider
    {
        public static Dictionary<RbimProductType, string> ProductMapping { get; private set; } = new Dictionary<RbimProductType, string>()
        {
            [RbimProductType.Element] = "Element",
            [RbimProductType.Component] = "Component"
        };


        /// <summary>
        /// Keys compare case-sensitively, so "element" finds no entry.
        /// </summary>
        public static Dictionary<string, RbimProductType> ProductMappingReverse { get; private set; } = new Dictionary<string, RbimProductType>()
        {
            ["Element"] = RbimProductType.Element,
            ["Component"] = RbimProductType.Component
        };
    }
}
