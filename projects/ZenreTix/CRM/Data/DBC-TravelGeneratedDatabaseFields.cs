/*
 * Holds the travel generated database name strings in DBC: database type, area, last log id,
 * generated time, state and db tag.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TravelGeneratedDatabaseFields
    {
        public const string TravelgenerateddatabaseId = "travelgenerateddatabase_id";
        /// <summary>
        /// Same "databasetype" string as TravelCurrentFields.Databasetype.
        /// </summary>
        public const string Databasetype = "databasetype";
        public const string AreaId = "area_id";
        /// <summary>
        /// "lastLogId" is camelCase with no underscore, unlike "area_id".
        /// </summary>
        public const string LastLogId = "lastLogId";
        public const string Generatedtime = "generatedtime";
        public const string State = "state";
        public const string DbTag = "dbTag";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
