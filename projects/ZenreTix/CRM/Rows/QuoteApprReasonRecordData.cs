using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a single database row from the default view on the QuoteApprReason table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteApprReasonRecordData
    {
#pragma warning disable CA1051 // Do not declare visible instance fields
        /// <summary>
        /// Gets the value of the field QuoteApprReasonId
        /// </summary>
        public int QuoteApprReasonId;

        /// <summary>
        /// Gets the value of the field Name
        /// </summary>
        public string Name = string.Empty;

        /// <summary>
        /// Gets the value of the field Rank
        /// </summary>
        public short Rank;

        /// <summary>
        /// Gets the value of the field Tooltip
        /// </summary>
        public string Tooltip = string.Empty;

        /// <summary>
        /// Gets the value of the field Deleted
        /// </summary>
        public short Deleted;

        /// <summary>
        /// Gets the value of the field Registered
        /// </summary>
        public DateTime Registered = DateTime.MinValue;

        /// <summary>
        /// Gets the value of the field RegisteredAssociateId
        /// </summary>
        public int RegisteredAssociateId;

        /// <summary>
        /// Gets the value of the field Updated
        /// </summary>
        public DateTime Updated = DateTime.MinValue;

        /// <summary>
        /// Gets the value of the field UpdatedAssociateId
        /// </summary>
        public int UpdatedAssociateId;

        /// <summary>
        /// Gets the value of the field UpdatedCount
        /// </summary>
        public short UpdatedCount;
#pragma warning restore CA1051 // Do not declare visible instance fields
    }
}
