/*
 * Defines the travel generated transaction name strings in DBC: a travel id, a first and a last
 * tranlog id, a record status, and a transmission number and type.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TravelGeneratedTransactionFields
    {
        public const string TravelgeneratedtransactionId = "travelgeneratedtransaction_id";
        /// <summary>
        /// Same "travel_id" as TravellerFields.TravelId.
        /// </summary>
        public const string TravelId = "travel_id";
        /// <summary>
        /// TranlogfirstId and TranloglastId differ only by "first" and "last" inside the value.
        /// </summary>
        public const string TranlogfirstId = "tranlogfirst_id";
        public const string TranloglastId = "tranloglast_id";
        public const string Recordstatus = "recordstatus";
        public const string Transmissionnumber = "transmissionnumber";
        public const string Transmissiontype = "transmissiontype";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
