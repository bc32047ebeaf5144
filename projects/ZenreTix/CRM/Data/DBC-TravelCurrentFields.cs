/*
 * Declares the travel current name strings in DBC. Many values, such as "systemlevel", "area_id",
 * "last_recordtime", "databasetype" and "dbTag", are the same strings TravellerFields declares.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TravelCurrentFields
    {
        public const string TravelcurrentId = "travelcurrent_id";
        public const string Systemlevel = "systemlevel";
        /// <summary>
        /// CurrentId and CentralId, like the two generated-time constants, pair a "current" value
        /// with a "central" one.
        /// </summary>
        public const string CurrentId = "current_id";
        public const string CentralId = "central_id";
        public const string AreaId = "area_id";
        public const string CentralGeneratedtime = "central_generatedtime";
        public const string CurrentGeneratedtime = "current_generatedtime";
        /// <summary>
        /// Record numbers come as both last and first ("last_recordnumber", "first_recordnumber"),
        /// while playback has only a last time and a last number.
        /// </summary>
        public const string LastRecordtime = "last_recordtime";
        public const string LastRecordnumber = "last_recordnumber";
        public const string FirstRecordnumber = "first_recordnumber";
        public const string LastPlaybacktime = "last_playbacktime";
        public const string LastPlaybacknumber = "last_playbacknumber";
        public const string Databasetype = "databasetype";
        /// <summary>
        /// The three db tag strings are "dbTag", "parentDbTag" and "centralDbTag", all camelCase.
        /// </summary>
        public const string DbTag = "dbTag";
        public const string ParentDbTag = "parentDbTag";
        public const string CentralDbTag = "centralDbTag";
        /// <summary>
        /// EncryptedComm, DefaultMakeReturn and AdminLogin are camelCase values too.
        /// </summary>
        public const string EncryptedComm = "encryptedComm";
        public const string DefaultMakeReturn = "defaultMakeReturn";
        public const string AdminLogin = "adminLogin";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
