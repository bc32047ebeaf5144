/*
 * Holds one audience layout link record as plain public fields with no behaviour: seven numeric
 * columns, a comment and two timestamps. Comment starts as an empty string and both timestamps
 * start as DateTime.MinValue, so a fresh instance has no null members.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics;
    using ZenreTix.Exceptions;
    using ZenreTix.Representation;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public class AudienceLayoutLinkRecordData
    {
        #region Fields

        public int AudienceLayoutLinkId;
        public int AudienceLayoutId;
        public short TargetTable;
        public int TargetRecord;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public short UpdatedCount;

        public string Comment = string.Empty;

        public DateTime Registered = DateTime.MinValue;

        public DateTime Updated = DateTime.MinValue;

        #endregion
    }
}
