/*
 * Holds one audience visibility row as plain public fields, one per column, with no logic of its
 * own; the companion extension methods fill it from a reader or a row object and turn it into
 * insert statements. Comment starts empty and both timestamps start at DateTime.MinValue until
 * set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A data-storage class for DB row
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AudienceVisibilityRecordData
    {
        /// <summary>
        /// Zero means no key yet; the insert builders then take one from the sequence and write it
        /// back here.
        /// </summary>
        public int                                        AudienceVisibilityId;
        public short                                      SourceTable;
        public int                                        SourceRecord;
        public short                                      ControllingTable;
        public int                                        ControllingRecord;
        public short                                      ConstraintEnabled;
        public string                                     Comment               = string.Empty;
        public int                                        ExtraInfo;
        public DateTime                                   Registered            = DateTime.MinValue;
        public int                                        RegisteredAssociateId;
        public DateTime                                   Updated               = DateTime.MinValue;
        public int                                        UpdatedAssociateId;
        public short                                      UpdatedCount;
    }
}
