#pragma warning disable 108,162

using System;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class contains all the fields in the database 
    /// table TaskMenuGroupLink.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class TaskMenuGroupLinkRecordData
    {
        /// <summary>
        /// These are plain public fields with no change tracking or rights checks.
        /// </summary>
        public int TaskMenuGroupLinkId;
        public int TaskMenuId;
        public int GroupId;
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue, matching the row's own defaults.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
