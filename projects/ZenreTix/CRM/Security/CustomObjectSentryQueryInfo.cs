/*
 * Query info for custom-object tables that covers only the main table: the owner-candidate and
 * untyped arrays are empty and there are no typed members. As a result, AnalyzeQuery finds no
 * parent fields or covered tables, and enumeration yields just the main table.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security {
    public class CustomObjectSentryQueryInfo : SentryQueryInfo<TableInfo> {
        private readonly TableInfo[] _untypedTables = Array.Empty<TableInfo>();
        private readonly TableInfo[] _ownerTableCandidates = Array.Empty<TableInfo>();
        protected override TableInfo[] GetOwnerTableCandidates() {
            return _ownerTableCandidates;
        }

        public CustomObjectSentryQueryInfo(TableInfo tableInfo)
             : base(tableInfo, false) {
        }
        internal override void UpdateTypedMembers(PrivateSelect sql) {
        }

        protected override TableInfo[] GetUntypedMembers() {
            return _untypedTables;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement) {
            // no related tables
        }
    }
}
