#pragma warning disable IDE1006

using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Defines a data container for a given table. It is used to send an entire record in one remote call.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteDenyReasonHeadingLinkRecordData
    {
        /// <summary>
        /// Same columns as the row, without the persisted or current split.
        /// </summary>
        public int QuoteDenyReasonHeadingLinkId;

        public int QuotedenyreasonId;

        public int HeadingId;

        /// <summary>
        /// Same MinValue default for an unset date as the row uses.
        /// </summary>
        public System.DateTime Registered = System.DateTime.MinValue;

        public int RegisteredAssociateId;

        public System.DateTime Updated = System.DateTime.MinValue;

        public int UpdatedAssociateId;

        public short UpdatedCount;

    }
}
