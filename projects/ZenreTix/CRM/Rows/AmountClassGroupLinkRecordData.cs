using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a strongly typed data record with columns defined by the table 'AmountClassGroupLink'.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AmountClassGroupLinkRecordData
    {
        /// <summary>
        /// Plain fields with no change tracking or field-right checks, unlike the row class.
        /// </summary>
        public int AmountclassgrouplinkId;
        public int AmountclassId;
        public int GroupId;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        /// <summary>
        /// Dates start at DateTime.MinValue, the same default the row uses for unset dates.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public DateTime Updated = DateTime.MinValue;
    }
}
