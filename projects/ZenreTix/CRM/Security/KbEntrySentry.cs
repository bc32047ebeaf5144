/*
 * Access checks for knowledge-base entries: a row's table rights drop to none when the entry, or
 * its category, is private and the current user neither created it nor holds the FAQ-admin access
 * flag. SentryQueryKbEntryTableUpdater adds the entry and category columns this check needs to the
 * select, joining the category table if the query does not already relate to it. The query info
 * then swaps in the category table instance found in the select. ComputeTableRights reads those
 * columns from the current row.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Collections.Generic;
using Sys = System;

namespace ZenreTix.CRM.Security
{
    public class KbEntrySentry : Sentry<KbEntryTableInfo>
    {
        /// <summary>
        /// Numeric access levels stored in the entry and category columns. Private is 1 and the
        /// others follow as 2, 3 and 4, so "&lt;= Private" matches 1 and any lower value.
        /// </summary>
        enum KbAccess
        {
            Private = 1,
            Internal,
            PublicAuthenticated,
            Public
        }

        private readonly KbEntrySentryQueryInfo _queryInfo;

        public KbEntrySentry(KbEntryTableInfo kbEntryTableInfo, ISoDataLookup lookup)
            : this(kbEntryTableInfo)
        {
            if (lookup != null)
                _lookups.Add(lookup);
        }

        public KbEntrySentry(KbEntryTableInfo kbEntryTableInfo) : this(new KbEntrySentryQueryInfo(kbEntryTableInfo))
        {
        }

        private KbEntrySentry(KbEntrySentryQueryInfo kbEntrySentryQueryInfo) : base(kbEntrySentryQueryInfo)
        {
            _queryInfo = kbEntrySentryQueryInfo;
        }

        public override FieldInfo RegisteredField => MainTable.LastChanged;
        /// <summary>
        /// No column holds the registering associate; RegisteredAssociateId is derived from
        /// CreatedBy instead.
        /// </summary>
        public override FieldInfo RegisteredAssociateIdField => null;

        public override int RegisteredAssociateId
        {
            get
            {
                // CreatedBy holds the user id that ComputeTableRights compares with GetEjUserId;
                // the associate cache maps it to an associate id.
                var registeredBy = GetIntField(MainTable.CreatedBy);
                var associateCache = ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>()
                    .GetOrCreate<ZenreTix.CRM.Cache.AssociateCache>();
                return associateCache.GetEjUserAssociateId(registeredBy);
            }
        }

        public override int RowId => GetIntField(MainTable.KbEntryId);

        public override bool IsNew => GetPersistedIntField(MainTable.PrimaryKeyField) == 0;
        public override bool IsGhostRow => GetIsGhostField(MainTable.KbEntryId);

        public override int AssociateId => SoContext.CurrentPrincipal.GetAssociateId();

        public override int GroupId => SoContext.CurrentPrincipal.GetGroupId();

        protected override void ComputeTableRights()
        {
            var kbEntryId = RowId;
            var kbEntryCreatedBy = GetIntField(MainTable.CreatedBy);
            var kbEntryAccessLevel = GetIntField(MainTable.AccessLevel);

            var kbCategoryTableInfo = _queryInfo.KbCategoryTableInfo;
            var kbCategoryId = GetIntField(kbCategoryTableInfo.KbCategoryId);
            var kbCategoryCreatedBy = GetIntField(kbCategoryTableInfo.CreatedBy);
            var kbCategoryAccessLevel = GetIntField(kbCategoryTableInfo.InheritedAccessLevel);
            
            // Starts from the mask and reason already stored for the main table and can only
            // narrow them to none.
            var rights = _tableRights[MainTable];
            
            var tableRight = rights.Mask;
            var reason = rights.Reason;

            // Rows without a positive id, such as entries not yet saved, keep the stored rights.
            if (kbEntryId > 0)
            {
                // Publish rights
                var accessLevel = SoContext.CurrentPrincipal.GetEjAccessLevel();
                var userId = SoContext.CurrentPrincipal.GetEjUserId();
                // The admin test needs every bit of AccessFaqAdmin set in the user's access level;
                // the entry's creator is also exempt.
                if (!((accessLevel & EjAccess.AccessFaqAdmin) == EjAccess.AccessFaqAdmin) && (kbEntryCreatedBy != userId))
                {
                    // Access is denied if the entry itself is private, or if it sits in a category
                    // (id above zero) that another user created and whose inherited level is
                    // private. For example, an Internal entry (2) in category 5, created by
                    // someone else with inherited level 1, is denied. The same entry with category
                    // id 0 keeps its rights.
                    if (kbEntryAccessLevel <= (int)KbAccess.Private || (kbCategoryId > 0 && kbCategoryCreatedBy != userId && kbCategoryAccessLevel <= (int)KbAccess.Private))
                    {
                        tableRight = ETableRight.None;
                        reason = "Access to entry denied.";
                    }
                }
            }

            _tableRights[MainTable] = RightsFactory.Get(tableRight, reason);
        }

        protected override void ComputeFieldRights() { }

        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            var targetTables = new List<TargetTableInfo>(1);
            foreach (TableInfo table in _queryInfo)
            {
                if (table is TargetTableInfo targetTable)
                    targetTables.Add(targetTable);
            }
            return targetTables;
        }

        public override Sentry GetRowSentry()
        {
            // Row sentries share this query info, so they read the category table instance chosen
            // for the select.
            return new KbEntrySentry(_queryInfo);
        }
    }

    [SentryQueryTableUpdater("Kb_Entry")]
    public class SentryQueryKbEntryTableUpdater : ISentryQueryTableUpdater
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var ti = (KbEntryTableInfo)tableInfo;
            KbCategoryTableInfo kbCategoryTableInfo = TablesInfo.GetKbCategoryTableInfo();
            // A relation found here means the select already joins the category table. Its
            // instance is reused so the returned fields refer to that join rather than to a second
            // copy.
            RelationInfo[] categoryRelations = sql.GetRelations(ti, kbCategoryTableInfo.Definition);

            if (categoryRelations.Length == 0)
            {
                // A left outer join keeps entries that have no matching category row in the
                // result.
                sql.JoinRestriction.LeftOuterJoin(ti.CategoryId.Equal(kbCategoryTableInfo.KbCategoryId));
            }
            else
            {
                kbCategoryTableInfo = (KbCategoryTableInfo)categoryRelations[0].RelatedTable;
            }
            sql.ReturnFields.Add(ti.KbEntryId, ti.CreatedBy, ti.AccessLevel,
                kbCategoryTableInfo.KbCategoryId, kbCategoryTableInfo.InheritedAccessLevel, kbCategoryTableInfo.CreatedBy);
        }
    }

    public class KbEntrySentryQueryInfo : SentryQueryInfo<KbEntryTableInfo>
    {
        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        private KbCategoryTableInfo _kbCategoryTableInfo = TablesInfo.GetKbCategoryTableInfo();

        private readonly TableInfo[] _untypedTables = new TableInfo[] { };

        private readonly TableInfo[] _ownerTableCandidates = new TableInfo[]
                    {
        };

        public KbEntrySentryQueryInfo(KbEntryTableInfo kbEntryTableInfo) : base(kbEntryTableInfo, false)
        {
        }

        public KbCategoryTableInfo KbCategoryTableInfo => _kbCategoryTableInfo;

        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            // Passed by reference so the stored category table can be replaced by the instance
            // found in the select. ComputeTableRights then reads that instance through
            // KbCategoryTableInfo.
            UpdateRelatedTableInfo(sql, ref _kbCategoryTableInfo);
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _untypedTables;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
        }
    }
}
