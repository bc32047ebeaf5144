/*
 * Holds one link-table row as plain public fields, one per column, with no change tracking or
 * validation, so callers read and assign values directly.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Contains all the information that is represented by the database row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IntentHeadingLinkRecordData
    {
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public int IntentheadinglinkId;
        public int IntentId;
        public int HeadingId;
        /// <summary>
        /// Both timestamp fields start at DateTime.MinValue until a value is assigned.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        /// <summary>
        /// Held as a short, so its range is -32768 to 32767.
        /// </summary>
        public short UpdatedCount;
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
