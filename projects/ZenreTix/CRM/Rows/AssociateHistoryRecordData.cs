/*
 * Holds one associate history row as plain public fields, each starting at zero, an empty string,
 * the enum default or DateTime.MinValue until FromRecord or ToRecordData fills it.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Queries;
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class AssociateHistoryRecordData
    {
        /// <summary>
        /// Zero means no id yet; ToInsertAsync and ToInsertsAsync replace a zero with a value from
        /// Sequence and write it back here.
        /// </summary>
        public int AssociateHistoryId = 0;
        public int AssociateId = 0;
        public int GroupId = 0;
        public int PersonId = 0;
        public AssociateType Type = default;
        public DateTime OriginalRegistered = DateTime.MinValue;
        public string LocationAddress = System.String.Empty;
        public int EjUserId = 0;
        public string Name = System.String.Empty;
        public string Firstname = System.String.Empty;
        public string MiddleName = System.String.Empty;
        public string Lastname = System.String.Empty;
        public int ContactId = 0;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
    }
}
