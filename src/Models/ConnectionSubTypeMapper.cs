/*
 * Converts connection subtypes between their plain and hazardous forms by shifting the underlying
 * int by a fixed offset. Values below EnumConnectionSubTypeMin pass through unchanged. The enum
 * overloads cast to int and delegate to the int versions, which compare against the two
 * GlobalModelConstants thresholds.
 */
namespace RbmCommon.Models
{
    public static class ConnectionSubTypeMapper
    {
        private const int DIFFERENCE = 50;

        public static ConnectionSubType GetEquivalentNonHazardousConnection(ConnectionSubType connectionSubType)
        {
            return GetEquivalentNonHazardousConnection((int)connectionSubType);
        }

        public static ConnectionSubType GetEquivalentNonHazardousConnection(int connectionSubType)
        {
            if (connectionSubType < GlobalModelConstants.EnumConnectionSubTypeMin)
            {
                return (ConnectionSubType)connectionSubType;
            }

            // Only values at or above the hazardous threshold are shifted, so an input v there
            // returns v - 50. Values between the two thresholds are already plain and come back as
            // they are.
            if(connectionSubType >= GlobalModelConstants.EnumConnectionSubTypeHazardous)
            {
                return (ConnectionSubType)(connectionSubType - DIFFERENCE);
            }

            return (ConnectionSubType)connectionSubType;
        }

        public static ConnectionSubType GetEquivalentHazardousConnection(ConnectionSubType connectionSubType)
        {
            return GetEquivalentHazardousConnection((int)connectionSubType);
        }

        private static ConnectionSubType GetEquivalentHazardousConnection(int connectionSubType)
        {
            if (connectionSubType < GlobalModelConstants.EnumConnectionSubTypeMin)
            {
                return (ConnectionSubType)connectionSubType;
            }

            if (connectionSubType >= GlobalModelConstants.EnumConnectionSubTypeHazardous)
            {
                return (ConnectionSubType)connectionSubType;
            }

            // Values from EnumConnectionSubTypeMin up to just below the hazardous threshold get 50
            // added. The cast is not checked, so the result need not be a named enum member.
            return (ConnectionSubType)(DIFFERENCE + connectionSubType);
        }
    }
}
