/*
 * Supplies display texts for connection categories through IDescribable. Keys are the category
 * member names written as plain strings, and the four keys match the ConnectionCategory values
 * used in ConnectionTypesByCategoryHierarchy.
 */
using System.Collections.Generic;
using System.ComponentModel;
using RbmCommon.Interfaces;

namespace RbmCommon.Models
{
    public class ConnectionCategoryDescription : IDescribable
    {
        public Dictionary<string, string> Description
        {
            get { return EnumDescription; }
        }

        private static Dictionary<string, string> EnumDescription = new Dictionary<string, string>
        {
            {"MaterialConnections", "Direct chemical connection"},
            {"DirectConnections", "Direct connections with connecting device"},
            {"HiddenIndirectConnector", "Hidden indirect connector"},
            {"ReversibileConnections", "Reversibile connections"}
        };
    }
}
