#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using global::ZenreTix.Data;

    /// <summary>
    /// Container for holding the database row for the QuoteApprReasonGroupLink table.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class QuoteApprReasonGroupLinkRecordData
    {
        /// <summary>
        ///  QuoteApprReasonGroupLinkId
        /// </summary>
        public int QuoteApprReasonGroupLinkId;
        /// <summary>
        ///  QuoteapprreasonId
        /// </summary>
        public int QuoteapprreasonId;
        /// <summary>
        ///  GroupId
        /// </summary>
        public int GroupId;
        /// <summary>
        ///  Registered
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        /// <summary>
        ///  RegisteredAssociateId
        /// </summary>
        public int RegisteredAssociateId;
        /// <summary>
        ///  Updated
        /// </summary>
        public DateTime Updated = DateTime.MinValue;
        /// <summary>
        ///  UpdatedAssociateId
        /// </summary>
        public int UpdatedAssociateId;
        /// <summary>
        ///  UpdatedCount
        /// </summary>
        public short UpdatedCount;
    }
}
