/*
 * Holds one DeliveryTerms record as plain public fields, each starting at the same value the row
 * class gives its persisted and current copies: zero, empty text or DateTime.MinValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class DeliveryTermsRecordData
    {
        public int DeliveryTermsId = 0;
        public string Name = string.Empty;
        public short Rank = 0;
        public string Tooltip = string.Empty;
        public short Deleted = 0;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        public short UpdatedCount = 0;
    }
}
