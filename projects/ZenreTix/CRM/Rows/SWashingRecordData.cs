/*
 * Holds one SWashing record as plain public fields: id, email address, bounce and shipment counts,
 * and a short type code.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using System;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class SWashingRecordData
    {
        public int SWashingId;
        public string EmailAddr = string.Empty;
        public int Bounce;
        public int Shipments;
        public short Type;
    }
}
