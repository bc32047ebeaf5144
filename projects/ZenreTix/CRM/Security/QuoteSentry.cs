/*
 * Decides what the current user may do with a quote row by deriving its rights from the rights of
 * the sale it belongs to. QuoteSentry keeps a QuoteSentryQueryInfo that records which sale and
 * visible-for table instances belong to the quote query. SetParentSentryLookups fills those from a
 * supplied lookup, and when the quote points to a sale but no sale table is recorded,
 * EnsureParentSentryInformationExists runs a one-row select to fetch the sale data.
 * ComputeTableRights builds a SaleSentry on the same lookups, takes its mask and narrows it for
 * the quote row, then stores the result that ComputeFieldRights reads.
 * SentryQueryQuoteTableUpdater adds the quote and sale columns and joins that these rights are
 * computed from.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    public class QuoteSentry : Sentry<QuoteTableInfo>
    {
        /// <summary>
        /// Shared with the base class and handed unchanged to row sentries from GetRowSentry, so
        /// table instances set on it carry over to them.
        /// </summary>
        readonly QuoteSentryQueryInfo _queryInfo;

        /// <summary>
        /// A null lookup is accepted and simply not registered.
        /// </summary>
        public QuoteSentry(QuoteTableInfo quoteTableInfo, ISoDataLookup lookup)
            : this(new QuoteSentryQueryInfo(quoteTableInfo))
        {
            if (lookup != null)
                _lookups.Add(lookup);
        }


        public QuoteSentry(QuoteTableInfo quoteTableInfo)
            : this(new QuoteSentryQueryInfo(quoteTableInfo))
        { }

        public QuoteSentry(QuoteSentryQueryInfo quoteSentryQueryInfo) : base(quoteSentryQueryInfo)
        {
            _queryInfo = quoteSentryQueryInfo;
        }

        /// <summary>
        /// Each distinct table owning a field known to the lookup is checked. A sale or visible-for
        /// instance found there replaces the one in the query info, so the parent sentry reads the
        /// same table instances the lookup holds. A lookup with neither keeps the instances set
        /// earlier, and the lookup is registered in every case.
        /// </summary>
        public override void SetParentSentryLookups(ISoDataLookup lookup)
        {
            var tables = lookup.GetKnownFields().Select(f => f.Parent).Distinct();
            foreach (var table in tables)
            {
                if (table is SaleTableInfo saleTableInfo)
                    _queryInfo.SaleTableInfo = saleTableInfo;

                if (table is VisibleForTableInfo visibleForTableInfo)
                    _queryInfo.VisibleForTableInfo = visibleForTableInfo;
            }
            _lookups.Add(lookup);
        }

        private void EnsureParentSentryInformationExists(SaleSentryQueryInfo saleQueryInfo)
        {
            // The fetch below runs only when this sale id is non-zero.
            int saleId = GetIntField(_queryInfo.MainTable.SaleId);
            // Runs only when no sale table is recorded and the quote points to a sale; otherwise
            // the recorded sale table is used as is.
            if (_queryInfo.SaleTableInfo == null && saleId != 0)
            {
                _queryInfo.SaleTableInfo = saleQueryInfo.MainTable;
                Select sale = S.NewSelect();
                sale.ReturnFields.Add(_queryInfo.SaleTableInfo.SaleId);
                sale.Restriction = _queryInfo.SaleTableInfo.SaleId.Equal(saleId);
                // Lets the sale table updater add its sentry columns to the one-row select before
                // it runs.
                new SentryQuerySaleTableUpdater().ModifySelect(sale, _queryInfo.SaleTableInfo);
                // The fetched row is fed into this sentry's lookups, then the sale query info
                // updates its typed members from the same select.
                QuoteSentryHelper.FetchAndUpdateSentryLookupData(sale, this);
                saleQueryInfo.UpdateTypedMembers(sale);
            }
        }

        public override Sentry GetRowSentry()
        {
            if (IgnoreRowSentry())
                return null;

            return new QuoteSentry(_queryInfo);
        }

        public override FieldInfo RegisteredField
        {
            get { return _queryInfo.MainTable.Registered; }
        }

        public override FieldInfo RegisteredAssociateIdField
        {
            get { return _queryInfo.MainTable.RegisteredAssociateId; }
        }

        public override int RowId
        {
            get { return GetIntField(_queryInfo.MainTable.QuoteId); }
        }

        public override bool IsNew
        {
            // A row counts as new while its persisted primary key is 0, whatever its current field
            // value is.
            get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
        }

        public override bool IsGhostRow
        {
            // Only a saved row can be a ghost; a new row never is.
            get { return GetIsGhostField(_queryInfo.MainTable.QuoteId) && !IsNew; }
        }

        public override int GroupId
        {
            // Group and owner are read from the sale row, not from the quote.
            get { return GetIntField(_queryInfo.SaleTableInfo.GroupIdx); }
        }

        public override int AssociateId
        {
            get { return GetIntField(_queryInfo.SaleTableInfo.AssociateId); }
        }

        /// <summary>
        /// Reads and writes the query info's own property, so a change here is also seen by row
        /// sentries sharing that query info.
        /// </summary>
        public SaleTableInfo SaleTableInfo
        {
            get { return _queryInfo.SaleTableInfo; }
            set { _queryInfo.SaleTableInfo = value; }
        }

        protected override void ComputeTableRights()
        {
            var sentryLookup = (ISoDataLookup)Lookups;
            int saleId = GetIntField(_queryInfo.MainTable.SaleId);

            // parent permissions
            var saleSentry = new SaleSentry(_queryInfo.SaleTableInfo ?? TablesInfo.GetSaleTableInfo(), sentryLookup);
            // The sale sentry falls back to the default sale table when none is recorded, and it
            // gets this sentry's visible-for instance so visibility is judged on the same join.
            saleSentry.SentryQueryInfo.VisibleForTableInfo = _queryInfo.VisibleForTableInfo;
            EnsureParentSentryInformationExists(saleSentry.SentryQueryInfo as SaleSentryQueryInfo);
            // The sale's table right, read after any fetch above, bounds what the quote row may
            // get.
            ETableRight parentRightMask = saleSentry.GetTableRight(_queryInfo.SaleTableInfo).Mask;

            // Calculate all the rights
            var message = "";
            var rights = (ETableRight)0;
            // Example: a new quote whose sale allows Select|Update|Delete gets Select|Update,
            // because only Select, Update and Insert can pass through here.
            if (RowId == 0)
            {
                rights = TableRight.And(parentRightMask, ETableRight.Select | ETableRight.Update | ETableRight.Insert);
            }
            else
            {
                // For a saved row the rights widen with the parent: update on the sale also grants
                // insert, and delete on the sale grants the full set.
                if (TableRight.CanRead(parentRightMask))
                    rights |= ETableRight.Select;

                if (TableRight.CanInsert(parentRightMask))
                    rights |= ETableRight.Insert;

                if (TableRight.CanUpdate(parentRightMask))
                    rights |= (ETableRight.Update | ETableRight.Insert);

                if (TableRight.CanDelete(parentRightMask))
                    rights |= (ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete);

                // Without update or delete on the sale, a quote keeps more than Select only on the
                // day it was registered and only for the associate who registered it. Example:
                // parent Select|Insert, quote registered yesterday by the current user, leaves
                // rights as Select.
                if (!TableRight.CanDelete(parentRightMask) && !TableRight.CanUpdate(parentRightMask))
                {
                    if (Registered.Date != System.DateTime.Today ||
                        RegisteredAssociateId != SoContext.CurrentPrincipal.GetAssociateId())
                    {
                        rights &= ETableRight.Select;
                    }
                }

                // Same-day rules and then the quote license check run last, both taking the rights
                // and message by reference.
                ModifySameDayRights(ref rights, ref message);
                QuoteSentryHelper.CheckQuoteLicenseRights(ref rights, ref message);
            }

            // Stored for the main table; ComputeFieldRights reads this entry to decide whether any
            // field needs locking.
            _tableRights[MainTable] = RightsFactory.Get(rights, message);
        }

        protected override void ComputeFieldRights()
        {
            // Field rights
            if (this.InterestedInAnyInstanceOf<QuoteTableInfo>() && _tableRights[MainTable].CanDoAll(ETableRight.Update))
            {
                var message = "";
                bool lockedFields = false;
                // Locking depends on the sale status, so only saved quotes are checked.
                if (RowId != 0)
                {
                    // The persisted status is used, so a status change not yet saved does not lock
                    // fields.
                    SaleStatus status = (SaleStatus)(short)GetPersistedIntField(_queryInfo.SaleTableInfo.Status);
                    if (status == SaleStatus.Lost || status == SaleStatus.Sold)
                    {
                        lockedFields = true;
                    }
                }

                if (lockedFields)
                {
                    var quotes = GetTableInfoFromQuery<QuoteTableInfo>();

                    // Every quote table instance in the query is handled, so each one gets its
                    // order comment capped.
                    foreach (var quote in quotes)
                    {
                        if (GetInterestingFieldsInTable(quote).Contains(quote.OrderComment))
                        {
                            // Intersecting with a read right caps the order comment at read while
                            // the sale is lost or sold.
                            _fieldRights[quote.OrderComment] = _fieldRights[quote.OrderComment] &
                            RightsFactory.Get(EFieldRight.Read | EFieldRight.Read, message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the tables of the given type held in the query info, in its enumeration order.
        /// </summary>
        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            return _queryInfo.OfType<TargetTableInfo>().ToList();
        }
    }

    [SentryQueryTableUpdater("quote")]
    public class SentryQueryQuoteTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        /// <summary>
        /// Adds to a sentry select the quote columns and the sale columns that the quote rights are
        /// computed from.
        /// </summary>
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            QuoteTableInfo quote = (QuoteTableInfo)tableInfo;

            sql.ReturnFields.Add(quote.QuoteId,
                                 quote.SaleId,
                                 quote.Registered,
                                 quote.RegisteredAssociateId);

            SaleTableInfo sale = TablesInfo.GetSaleTableInfo();

            // An existing relation from this quote to the sale table is reused so the select keeps
            // one sale join; only when none exists is an inner join added, which leaves out quotes
            // with no matching sale.
            RelationInfo[] relations = sql.GetRelations(quote, sale.Definition);
            if (relations == null || relations.Length == 0)
                sql.JoinRestriction.InnerJoin(quote.SaleId.Equal(sale.SaleId));
            else
                sale = relations[0].RelatedTable as SaleTableInfo;

            sql.ReturnFields.Add(sale.SaleId,
                                 sale.Status,
                                 sale.AssociateId,
                                 sale.GroupIdx);

            // The visible-for join is made against whichever sale instance was chosen above.
            VisibleForSentryHelper.JoinVisibleFor(sql, sale, true);
        }
    }

    /// <summary>
    /// Holds the table instances a quote sentry query uses besides the quote table: the sale table
    /// and the inherited visible-for table.
    /// </summary>
    public class QuoteSentryQueryInfo : SentryQueryInfo<QuoteTableInfo>
    {
        /// <summary>
        /// Both arrays are empty, so the replacement calls on them change nothing.
        /// </summary>
        readonly TableInfo[] _untypedTables = new TableInfo[] { };
        readonly TableInfo[] _ownerTableCandidates = new TableInfo[] { };

        private SaleTableInfo _saleTableInfo;

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        public QuoteSentryQueryInfo(QuoteTableInfo quoteTableInfo) : base(quoteTableInfo, false)
        {
            Initialize();
        }

        public QuoteSentryQueryInfo(QuoteTableInfo quoteTableInfo, SaleTableInfo saleTableInfo) : base(quoteTableInfo, false)
        {
            _saleTableInfo = saleTableInfo;

            Initialize();
        }

        /// <summary>
        /// Fills any table not given with its default instance, so sale and visible-for are set
        /// after construction.
        /// </summary>
        private void Initialize()
        {
            _saleTableInfo = _saleTableInfo ?? TablesInfo.GetSaleTableInfo();
            _visibleForTableInfo = _visibleForTableInfo ?? TablesInfo.GetVisibleForTableInfo();
        }

        public SaleTableInfo SaleTableInfo
        {
            get { return _saleTableInfo; }
            set { _saleTableInfo = value; }
        }

        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            // Sale is resolved first because visible-for is resolved relative to the sale instance
            // just chosen.
            this.UpdateRelatedTableInfo<SaleTableInfo>(sql, ref _saleTableInfo);
            this.UpdateRelatedTableInfo<VisibleForTableInfo>(sql, ref _visibleForTableInfo, _saleTableInfo);
        }

        /// <summary>
        /// Only the sale table is reported as a typed member.
        /// </summary>
        protected override TableInfo[] GetTypedMembers()
        {
            return new TableInfo[] { _saleTableInfo };
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _untypedTables;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);

            // The sale table is wrapped in an array for the shared replacement routine and read
            // back afterwards; if the replacement is not a sale table the field becomes null.
            var typedMembers = new TableInfo[] { _saleTableInfo };
            ReplaceRelatedTableInstance(original, replacement, typedMembers);
            _saleTableInfo = typedMembers[0] as SaleTableInfo;
        }
    }
}
