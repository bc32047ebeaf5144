/*
 * Holds one ErpInternalKey record as plain public fields with no behaviour; the timestamp starts
 * as an empty string and both date fields start at DateTime.MinValue.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data.SQL;

    [ExcludeFromCodeCoverage]
    public class ErpInternalKeyRecordData
    {
        public int ErpInternalKeyId;
        public short TableId;
        public int RecordId;
        public string MostRecentTimestamp = String.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
