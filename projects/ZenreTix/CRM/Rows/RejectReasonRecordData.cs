/*
 * Plain record of the ten RejectReason column values held as public fields, with a parameterless
 * constructor; strings start empty, dates start at DateTime.MinValue and numbers at zero, with no
 * logic or validation.
 */
namespace ZenreTix.CRM.Rows
{
    using System;


    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RejectReasonRecordData
    {
        public RejectReasonRecordData () {}

        public int RejectReasonId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
