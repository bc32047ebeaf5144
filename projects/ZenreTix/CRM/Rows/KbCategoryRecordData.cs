using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    ///<summary>
    ///<para>
    ///Data record for the <see cref="ZenreTix.CRM.Data.KbCategoryTableInfo">KbCategory</see> table. Can be used together with schema to construct or hook up objects with inserts/deletes/local storage by database columns and parameters.
    ///</para>
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class KbCategoryRecordData
    {
        public int KbCategoryId;

        /// <summary>
        /// A new record starts with no parent (-1) and no agent, and empty strings rather than
        /// null, so an insert built from it never passes null text.
        /// </summary>
        public int ParentId = -1;

        public string Name = string.Empty;

        public string Fullname = string.Empty;

        public string Description = string.Empty;

        public int SortOrder;

        public short AccessLevel;

        public short InheritedAccessLevel;

        public int CreatedBy;

        public string AccessCheck = string.Empty;

        public int DbiAgentId = -1;

        public string DbiKey = string.Empty;

        /// <summary>
        /// Both sync timestamps start at DateTime.MinValue, which is written as is by
        /// ToInsertAsync.
        /// </summary>
        public DateTime DbiLastSyncronized = DateTime.MinValue;

        public DateTime DbiLastModified = DateTime.MinValue;
    } // class KbCategoryRecordData
}
