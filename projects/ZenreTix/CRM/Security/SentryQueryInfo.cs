using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.License;
using ZenreTix.Util;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Base for the list of tables a secured query needs rights for; enumerating it yields the main
    /// table first.
    /// </summary>
    public abstract class SentryQueryInfo : IEnumerable<TableInfo>
    {
        private readonly TableInfo _mainTable;
        private HashSet<FieldInfo> _addedFields;

        public abstract void AnalyzeQuery(PrivateSelect sql);
        public abstract IEnumerator<TableInfo> GetEnumerator();

        public abstract bool HasVisibleFor { get; }
        public abstract VisibleForTableInfo VisibleForTableInfo { get; internal set; }
        public abstract FieldInfo[] ParentFields { get; }
        public abstract bool CanCoverTable(TableInfo table);

        protected SentryQueryInfo(TableInfo mainTable)
        {
            _mainTable = mainTable;
        }

        public TableInfo MainTable => _mainTable;

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Arguments that are not FieldInfo are dropped; the set is created lazily and duplicates
        /// are ignored.
        /// </summary>
        internal void AddAddedFields(IEnumerable<Argument> newFields)
        {
            if (newFields != null && newFields.Any())
            {
                _addedFields = _addedFields ?? new HashSet<FieldInfo>();
                foreach (FieldInfo field in newFields)
                {
                    if (field != null)
                        _addedFields.Add(field);
                }
            }
        }

        /// <summary>
        /// Returns an empty array rather than null when no fields were added.
        /// </summary>
        internal IEnumerable<FieldInfo> GetAddedFields()
        {
            if (_addedFields == null)
                return Array.Empty<FieldInfo>();
            return _addedFields;
        }
    }

    /// <summary>
    /// Typed base that sorts the query's relations into covered tables and owner foreign keys.
    /// </summary>
    public abstract class SentryQueryInfo<TMainTable> : SentryQueryInfo
        where TMainTable : TableInfo
    {
        private readonly TMainTable _mainTable;
        private readonly bool _hasVisibleFor;

        protected VisibleForTableInfo _visibleForTableInfo = TablesInfo.GetVisibleForTableInfo();
        private List<TableInfo> _relatedUntypedCoveredTables;
        private List<FieldInfo> _parentFields = new List<FieldInfo>();

        protected abstract TableInfo[] GetOwnerTableCandidates();
        protected abstract TableInfo[] GetUntypedMembers();
        internal abstract void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement);

        protected SentryQueryInfo(TMainTable mainTable, bool hasVisibleFor)
            : base(mainTable)
        {
            _mainTable = mainTable;
            _hasVisibleFor = hasVisibleFor;
        }

        public TMainTable MainTable => _mainTable;
        public override bool HasVisibleFor => _hasVisibleFor;
        public override VisibleForTableInfo VisibleForTableInfo { get => _visibleForTableInfo; internal set => _visibleForTableInfo = value; }

        public override FieldInfo[] ParentFields => _parentFields.ToArray();

        /// <summary>
        /// Typed members must be updated before relations are read, so both use the same table
        /// instances.
        /// </summary>
        public override void AnalyzeQuery(PrivateSelect sql)
        {
            UpdateTypedMembers(sql);
            _relatedUntypedCoveredTables = new List<TableInfo>();

            // This dictionary will be used to check if the owner id structure
            // covers any of the related tables we need to fetch rights for.
            // Related tables should have the same key structure in order for
            // proper filtering to happen.
            var untypedMemberDictionary = new SortedList<int, TableInfo>();
            // Keyed by table number; a duplicate number keeps the last member.
            foreach (var member in GetUntypedMembers())
                untypedMemberDictionary[member.Definition.TableNumber] = member;

            var relations = sql.GetRelations(_mainTable);
            // Only relations that join on the first field of the main table count as owner links.
            var primaryKeyToMainTable = _mainTable.All[0];

            // Reset on each analysis so parent fields from an earlier query do not carry over.
            _parentFields = new List<FieldInfo>();

            // A covered table takes precedence; a table in both lists is never treated as an
            // owner.
            foreach (var relation in relations)
                if (untypedMemberDictionary.ContainsKey(relation.RelatedTable.Definition.TableNumber))
                    _relatedUntypedCoveredTables.Add(relation.RelatedTable);
                else if (relation.PrimaryKey == primaryKeyToMainTable && IsOwnerTableCandidate(relation.RelatedTable))
                    _parentFields.Add(relation.ForeignKey);
        }

        private bool IsOwnerTableCandidate(TableInfo table)
        {
            return Array.Exists(GetOwnerTableCandidates(), t => table.IsSameTable(t));
        }

        /// <summary>
        /// A table matching an untyped member by identity is recorded, so enumeration yields that
        /// instance and not the default one.
        /// </summary>
        public override bool CanCoverTable(TableInfo table)
        {
            // get rights for related tables to security definition tables the main table got JOINed to.
            // In those cases we get a new table instance in the query analyzer.
            if (_relatedUntypedCoveredTables != null && _relatedUntypedCoveredTables.Contains(table)) return true;

            // Get rights for tables part of the main security structure
            // If we get several tables joined to the security structure
            // the query generator handles the trouble with wrong indexes
            foreach (var coveredTable in GetUntypedMembers())
            {
                if (coveredTable.IsSameTable(table))
                {
                    if (_relatedUntypedCoveredTables == null)
                        _relatedUntypedCoveredTables = new List<TableInfo>();

                    _relatedUntypedCoveredTables.Add(table);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Get TableInfo definitions for tables with special rights handling
        /// </summary>
        internal virtual void UpdateTypedMembers(PrivateSelect sql)
        {
            UpdateRelatedTableInfo(sql, ref _visibleForTableInfo);
        }

        protected virtual TableInfo[] GetTypedMembers()
        {
            return new TableInfo[0];
        }

        /// <summary>
        /// Check if we got join to the table previously. In that case use the specific table instance to
        /// avoid further join operations later
        /// </summary>
        protected void UpdateRelatedTableInfo<T>(PrivateSelect sql, ref T relatedTableInfo, params TableInfo[] intermediateJoinTables)
            where T : TableInfo
        {
            // A direct join from the main table wins and skips the intermediate walk.
            var previousJoins = sql.GetRelations(MainTable, relatedTableInfo.Definition);
            if (previousJoins.Length > 0)
            {
                relatedTableInfo = (T)previousJoins[0].RelatedTable;
                return;
            }

            if (intermediateJoinTables.Length == 0) return;

            var referringTable = (TableInfo)MainTable;
            var tables = new TableInfo[intermediateJoinTables.Length + 1];
            for (int i = 0; i < intermediateJoinTables.Length; i++)
            {
                tables[i] = intermediateJoinTables[i];
            }
            tables[intermediateJoinTables.Length] = relatedTableInfo;

            foreach (var nextTable in tables)
            {
                var joins = sql.GetRelations(referringTable, nextTable.Definition);
                if (joins.Length > 0)
                    referringTable = joins[0].RelatedTable;
                else
                    return;
            }

            relatedTableInfo = (T)referringTable;
        }

        /// <summary>
        /// Compared by reference, not by table identity, so only that exact instance is replaced.
        /// </summary>
        protected void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement, TableInfo[] collectionToWorkOn)
        {
            if (collectionToWorkOn == null) return;
            for (int i = 0; i < collectionToWorkOn.Length; i++)
            {
                if (ReferenceEquals(collectionToWorkOn[i], original))
                {
                    collectionToWorkOn[i] = replacement;
                    return;
                }
            }
        }

        /// <summary>
        /// Order is main table, VisibleFor when enabled, typed members, then untyped tables.
        /// </summary>
        public override IEnumerator<TableInfo> GetEnumerator()
        {
            Diagnostic.Diagnose(d =>
            {
                d.AssertNotNull(_mainTable, "Details about the main table are missing");
            });

            // return main table
            yield return _mainTable;

            // return visible for table
            if (HasVisibleFor)
            {
                Diagnostic.Diagnose(d =>
                {
                    d.AssertNotNull(VisibleForTableInfo, "Details about VisibleFor are missing");
                });
                yield return VisibleForTableInfo;
            }

            foreach (var member in GetTypedMembers())
                yield return member;

            // return related untyped coverd tables
            // Assume related tables is lists of actual instances of tables in the query. query will
            // fail if we return several instances for the same table (same table OID). Don't return
            // more instances than the actual number of related tables
            if (_relatedUntypedCoveredTables != null)
            {
                // Keyed by table name, so two untyped members with the same name would throw here.
                var remainingUntypedTables = GetUntypedMembers().ToDictionary(t => t.TableName);
                foreach (var relatedTable in _relatedUntypedCoveredTables)
                {
                    remainingUntypedTables.Remove(relatedTable.TableName);
                    yield return relatedTable;
                }
                // Untyped members not joined in the query are still yielded once in their default
                // instance.
                foreach (var table in remainingUntypedTables.Values)
                    yield return table;
            }
            else
                foreach (var member in GetUntypedMembers())
                    yield return member;
        }
    }
}
