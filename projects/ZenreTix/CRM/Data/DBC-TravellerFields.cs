/*
 * Declares the traveller name strings in DBC. Most values also appear in TravelCurrentFields, with
 * "travel_id" and "generatedtime" in place of the current and central pairs.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TravellerFields
    {
        public const string TravellerId = "traveller_id";
        public const string Systemlevel = "systemlevel";
        public const string TravelId = "travel_id";
        public const string AreaId = "area_id";
        /// <summary>
        /// Same "generatedtime" as TravelGeneratedDatabaseFields.Generatedtime.
        /// </summary>
        public const string Generatedtime = "generatedtime";
        /// <summary>
        /// The last record and last playback strings match TravelCurrentFields value for value, but
        /// this class has no "first_recordnumber".
        /// </summary>
        public const string LastRecordtime = "last_recordtime";
        public const string LastRecordnumber = "last_recordnumber";
        public const string LastPlaybacktime = "last_playbacktime";
        public const string LastPlaybacknumber = "last_playbacknumber";
        public const string Databasetype = "databasetype";
        public const string EncryptedComm = "encryptedComm";
        public const string DbTag = "dbTag";
        public const string DefaultMakeReturn = "defaultMakeReturn";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
