/*
 * Query info for UDefField rows, with no covered tables and no owner table candidates, so only the
 * main table is checked.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Security
{
    public class UDefFieldQueryInfo : SentryQueryInfo<UDefFieldTableInfo>
    {
        private readonly TableInfo[] _coveredTables = Array.Empty<TableInfo>();

        private readonly TableInfo[] _ownerTableCandidates = Array.Empty<TableInfo>();

        public UDefFieldQueryInfo(UDefFieldTableInfo tableInfo)
            : base(tableInfo, false)
        {
        }

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _coveredTables;
        }

        /// <summary>
        /// Left empty because there are no related table instances to swap.
        /// </summary>
        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
        }
    }
}
