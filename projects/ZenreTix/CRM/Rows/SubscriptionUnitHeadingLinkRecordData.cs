/*
 * Holds one link row's column values as public fields, with no methods or checks, so callers read
 * and write the values directly.
 */
using System;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SubscriptionUnitHeadingLinkRecordData
    {
        public int SubscriptionUnitHeadingLinkId;
        public int SubscriptionUnitId;
        public int HeadingId;
        /// <summary>
        /// DateTime.MinValue equals default(DateTime), so an unset timestamp reads as MinValue.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
