/*
 * Turns an enum value into descriptive text through a per-type registry. The extension method
 * picks the IDescribable registered for the value's runtime enum type, then indexes its
 * Description dictionary by the value's name as given by ToString.
 */
using RbmCommon.Interfaces;
using RbmCommon.Models;
using System;
using System.Collections.Generic;

namespace RbmCommon.Helpers.Description
{
    public static class SystemEnumDescription
    {
        public static string GetSystemEnumDescription(this System.Enum enumValue)
        {
            // An unregistered enum type throws NotImplementedException, while a registered type
            // whose dictionary lacks the name throws KeyNotFoundException at the indexer.
            if (!enums.ContainsKey(enumValue.GetType()))
                throw new NotImplementedException($"Description missing for enum type {enumValue.GetType()}");
            
            return enums[enumValue.GetType()].Description[enumValue.ToString()];
        }

        private static Dictionary<Type, IDescribable> enums = new Dictionary<Type, IDescribable>
        {
            [typeof(ConnectionCategory)] = new ConnectionCategoryDescription(),
            [typeof(ConnectionType)] = new ConnectionTypesDescription(),
            [typeof(ConnectionSubType)] = new ConnectionSubTypesDescription()
        };
    }
}
