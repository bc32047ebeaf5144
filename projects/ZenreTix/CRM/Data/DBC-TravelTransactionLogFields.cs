/*
 * Holds the travel transaction log name strings in DBC, without the registered and updated set.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TravelTransactionLogFields
    {
        public const string TraveltransactionlogId = "traveltransactionlog_id";
        public const string Ttime = "ttime";
        public const string PrevRecordId = "prev_record_id";
        public const string Type = "type";
        public const string AssociateId = "associate_id";
        /// <summary>
        /// Value "tablenumber" has no underscore, unlike TravelIDMappingFields.TableNumber's
        /// "table_number", so the two are not interchangeable.
        /// </summary>
        public const string Tablenumber = "tablenumber";
        public const string RecordId = "record_id";
        public const string Flags = "flags";
        public const string ApplicationId = "application_id";
    }
}
