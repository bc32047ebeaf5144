/*
 * Derives the rights on a quote version from the rights of its quote, which come from the sale, by
 * chaining sentries that share lookups and table instances. QuoteVersionSentryQueryInfo records
 * the quote, sale and visible-for instances; SetParentSentryLookups takes them from a lookup, and
 * ComputeTableRights passes them into a QuoteSentry so that sentry resolves the same tables. When
 * the quote or sale table is unrecorded and the version points to a quote,
 * EnsureParentSentryInformationExists fetches their data before the parent mask is read.
 * ComputeFieldRights locks a fixed set of descriptive fields when the version is not a draft or
 * the sale is lost or sold. SentryQueryQuoteVersionTableUpdater adds the version columns and
 * chains to the quote updater for the quote and sale columns.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using ZenreTix.Factory;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Security
{
    public class QuoteVersionSentry : Sentry<QuoteVersionTableInfo>
    {
        /// <summary>
        /// Shared with the base class and with row sentries from GetRowSentry, so table instances
        /// set here carry over to them.
        /// </summary>
        readonly QuoteVersionSentryQueryInfo _queryInfo;

        public QuoteVersionSentry(QuoteVersionTableInfo quoteVersionTableInfo, ISoDataLookup lookup) : this(new QuoteVersionSentryQueryInfo(quoteVersionTableInfo))
        {
            // A null lookup is accepted and simply not registered.
            if (lookup != null)
                _lookups.Add(lookup);
        }

        public QuoteVersionSentry(QuoteVersionTableInfo quoteVersionTableInfo) : this(new QuoteVersionSentryQueryInfo(quoteVersionTableInfo))
        {
        }

        public QuoteVersionSentry(QuoteVersionSentryQueryInfo quoteVersionSentryQueryInfo) : base(quoteVersionSentryQueryInfo)
        {
            _queryInfo = quoteVersionSentryQueryInfo;
        }

        /// <summary>
        /// Quote, sale and visible-for instances found among the lookup's known fields replace the
        /// recorded ones, so the parent sentries built later read the same tables; the lookup is
        /// registered in every case.
        /// </summary>
        public override void SetParentSentryLookups(ISoDataLookup lookup)
        {
            var tables = lookup.GetKnownFields().Select(f => f.Parent).Distinct();
            foreach (var table in tables)
            {
                if (table is QuoteTableInfo quoteTableInfo)
                    _queryInfo.QuoteTableInfo = quoteTableInfo;

                if (table is SaleTableInfo saleTableInfo)
                    _queryInfo.SaleTableInfo = saleTableInfo;

                if (table is VisibleForTableInfo visibleForTableInfo)
                    _queryInfo.VisibleForTableInfo = visibleForTableInfo;
            }
            _lookups.Add(lookup);
        }

        private void EnsureParentSentryInformationExists(QuoteSentryQueryInfo quoteQueryInfo)
        {
            int quoteId = GetIntField(_queryInfo.MainTable.QuoteId);
            // The fetch runs only when the quote or sale table is unrecorded and the version
            // points to a quote.
            if (_queryInfo.QuoteTableInfo == null || _queryInfo.SaleTableInfo == null)
            {
                if (quoteId != 0)
                {
                    Select quote = S.NewSelect();
                    quote.ReturnFields.Add(_queryInfo.QuoteTableInfo.QuoteId);
                    quote.Restriction = _queryInfo.QuoteTableInfo.QuoteId.Equal(quoteId);
                    // The quote updater adds the quote, sale and visible-for columns and joins to
                    // the one-row select before it runs.
                    new SentryQueryQuoteTableUpdater().ModifySelect(quote, _queryInfo.QuoteTableInfo);
                    // The fetched row goes into this sentry's lookups, and the quote query info
                    // then refreshes its typed members from the same select.
                    QuoteSentryHelper.FetchAndUpdateSentryLookupData(quote, this);
                    quoteQueryInfo.UpdateTypedMembers(quote);
                }
            }
        }

        public override Sentry GetRowSentry()
        {
            if (IgnoreRowSentry())
                return null;

            return new QuoteVersionSentry(_queryInfo);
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
            get { return GetIntField(_queryInfo.MainTable.QuoteVersionId); }
        }

        public override bool IsNew
        {
            // A row counts as new while its persisted primary key is 0.
            get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
        }

        public override bool IsGhostRow
        {
            // Only a saved row can be a ghost.
            get { return GetIsGhostField(_queryInfo.MainTable.QuoteVersionId) && !IsNew; }
        }

        public override int GroupId
        {
            // Group and owner come from the sale row two levels up, not from the version or the
            // quote.
            get { return GetIntField(_queryInfo.SaleTableInfo.GroupIdx); }
        }

        public override int AssociateId
        {
            get { return GetIntField(_queryInfo.SaleTableInfo.AssociateId); }
        }

        protected override void ComputeTableRights()
        {
            var sentryLookup = (ISoDataLookup)Lookups;

            // parent permissions
            var quoteSentry = new QuoteSentry(_queryInfo.QuoteTableInfo, sentryLookup);
            // The parent's query info gets this version's sale and visible-for instances, so the
            // quote sentry and the sale sentry it builds judge the same joined tables.
            var quoteQueryInfo = quoteSentry.SentryQueryInfo as QuoteSentryQueryInfo;
            quoteQueryInfo.SaleTableInfo = _queryInfo.SaleTableInfo;
            quoteQueryInfo.VisibleForTableInfo = _queryInfo.VisibleForTableInfo;
            // Must run before the mask is read so the parent sentry can see the fetched quote and
            // sale data.
            EnsureParentSentryInformationExists(quoteQueryInfo);
            ETableRight parentRightMask = quoteSentry.GetTableRight(_queryInfo.QuoteTableInfo).Mask;

            // Calculate all the rights
            var message = "";
            var rights = (ETableRight)0;
            // Example: a new version whose quote allows Select|Insert gets Select|Insert.
            if (RowId == 0)
            {
                rights = TableRight.And(parentRightMask, ETableRight.Select | ETableRight.Update | ETableRight.Insert);
            }
            else
            {
                if (TableRight.CanRead(parentRightMask))
                    rights |= ETableRight.Select;

                if (TableRight.CanInsert(parentRightMask))
                    rights |= ETableRight.Insert;

                // Update or delete on the quote alone grants the full set, and there is no
                // same-day owner check as on the quote. Example: parent Select|Update gives
                // Select|Update|Insert|Delete.
                if (TableRight.CanUpdate(parentRightMask) || TableRight.CanDelete(parentRightMask))
                    rights |= (ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete);

                // Same-day rules and then the quote license check run last, both taking rights and
                // message by reference.
                ModifySameDayRights(ref rights, ref message);
                QuoteSentryHelper.CheckQuoteLicenseRights(ref rights, ref message);
            }

            // Stored for the main table; ComputeFieldRights reads this entry to decide whether to
            // lock fields.
            _tableRights[MainTable] = RightsFactory.Get(rights, message);
        }

        protected override void ComputeFieldRights()
        {
            // Field rights
            if (_tableRights[MainTable].CanDoAll(ETableRight.Update))
            {
                // The persisted state drives the draft check, so a state change not yet saved
                // neither locks nor unlocks fields.
                QuoteVersionState status = (QuoteVersionState)(short)GetPersistedIntField(MainTable.State);
                var message = "";
                bool lockedFields = false;
                FieldRight fieldRightFromCacheOrCreateNew;

                if (RowId != 0)
                {
                    // A non-draft version locks fields and carries the not-draft message.
                    lockedFields = !status.IsDraft();
                    if (lockedFields)
                    {
                        message = "[SR_SENTRY_NOTDRAFT]";
                    }
                    
                    // Sale is already sold or lost so can't modify
                    SaleStatus saleStatusOrderState = (SaleStatus)(short)GetIntField(_queryInfo.SaleTableInfo.Status);
                    if (saleStatusOrderState == SaleStatus.Lost || saleStatusOrderState == SaleStatus.Sold)
                    {
                        lockedFields = true;
                        // A lost or sold sale replaces the not-draft message, so only the sale
                        // message remains when both apply.
                        message = string.Join("\n", new[] { "[SR_SENTRY_SALELOCKED]" });
                    }
                }

                // Built once and intersected into each locked field below, capping it at read with
                // the chosen message.
                var lockedFieldByOrderRight = RightsFactory.Get(EFieldRight.Read | EFieldRight.Read, message);

                // A right cached per number-field definition and row id, when present, replaces
                // the number's right before locking, so a locked row still caps the cached right.
                fieldRightFromCacheOrCreateNew = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<RefCountsPermissionCache>().GetFieldRight(MainTable.Number.Definition, RowId);
                if (fieldRightFromCacheOrCreateNew != null)
                {
                    _fieldRights[MainTable.Number] = fieldRightFromCacheOrCreateNew;
                }
                                
                if (lockedFields)
                {
                    // Get all the fields you could want, and &= the locked fields with lockedFieldByOrderRight
                    var interesting = GetInterestingFieldsInTable(MainTable);

                    // Only these fields are locked; any other field of the version keeps its right
                    // even on a locked row.
                    var fields = new FieldInfo[] {
                        MainTable.Number,
                        MainTable.Description,
                        MainTable.HasOwnDeliveryAddress,
                        MainTable.HasOwnInvoiceAddress,
                        MainTable.DeliveryCountryId,
                        MainTable.InvoiceCountryId,
                        MainTable.ERPDeliveryTermsKey,
                        MainTable.ERPPaymentTermsKey,
                        MainTable.ERPDeliveryTypeKey,
                        MainTable.ERPPaymentTypeKey,
                        MainTable.FollowupId,
                        MainTable.ExpirationDate,
                        MainTable.Rank,
                        MainTable.ApprovedBy,
                        MainTable.ApprovedText,
                        MainTable.ApprovedRegisteredBy,
                        MainTable.ApprovedRegisteredDate,
                        MainTable.ExtraField1,
                        MainTable.ExtraField2,
                        MainTable.ExtraField3,
                        MainTable.ExtraField4,
                        MainTable.ExtraField5
                    };

                    foreach (FieldInfo field in fields)
                    {
                        if (interesting.Contains(field))
                        {
                            // Intersection only removes rights, so a field already limited to less
                            // than read stays as it was.
                            _fieldRights[field] = _fieldRights[field] & lockedFieldByOrderRight;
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

    [SentryQueryTableUpdater("quoteversion")]
    public class SentryQueryQuoteVersionTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        /// <summary>
        /// Adds the version columns to a sentry select, then joins the quote so the quote and sale
        /// columns can be added too.
        /// </summary>
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            QuoteVersionTableInfo quoteVersion = (QuoteVersionTableInfo)tableInfo;
            sql.ReturnFields.Add(quoteVersion.QuoteVersionId,
                                 quoteVersion.QuoteId,
                                 quoteVersion.State,
                                 quoteVersion.Registered,
                                 quoteVersion.RegisteredAssociateId);

            QuoteTableInfo quote = TablesInfo.GetQuoteTableInfo();

            // An existing relation from this version to the quote table is reused so the select
            // keeps one quote join; only when none exists is an inner join added, leaving out
            // versions without a matching quote.
            RelationInfo[] relations = sql.GetRelations(quoteVersion, quote.Definition);
            if (relations == null || relations.Length == 0)
                sql.JoinRestriction.InnerJoin(quoteVersion.QuoteId.Equal(quote.QuoteId));
            else
                quote = relations[0].RelatedTable as QuoteTableInfo;

            // Chaining to the quote updater adds the quote and sale columns and the sale and
            // visible-for joins against the quote instance chosen above.
            new SentryQueryQuoteTableUpdater().ModifySelect(sql, quote);
        }
    }

    /// <summary>
    /// Holds the table instances a quote version sentry query uses besides the version table:
    /// quote, sale and the inherited visible-for table.
    /// </summary>
    public class QuoteVersionSentryQueryInfo : SentryQueryInfo<QuoteVersionTableInfo>
    {
        /// <summary>
        /// Both arrays are empty, so the replacement calls on them change nothing.
        /// </summary>
        readonly TableInfo[] _untypedTables = new TableInfo[] { };
        readonly TableInfo[] _ownerTableCandidates = new TableInfo[] { };

        private SaleTableInfo _saleTableInfo;
        private QuoteTableInfo _quoteTableInfo;

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        public QuoteVersionSentryQueryInfo(QuoteVersionTableInfo quoteVersionTableInfo) : base(quoteVersionTableInfo, false)
        {
            Initialize();
        }

        public QuoteVersionSentryQueryInfo(QuoteVersionTableInfo quoteVersionTableInfo, QuoteTableInfo quoteTableInfo, SaleTableInfo saleTableInfo) :
            base(quoteVersionTableInfo, false)
        {
            _saleTableInfo = saleTableInfo;
            _quoteTableInfo = quoteTableInfo;

            Initialize();
        }

        private void Initialize()
        {
            // Fills sale and quote with default instances when none were given.
            _saleTableInfo = _saleTableInfo ?? TablesInfo.GetSaleTableInfo();
            _quoteTableInfo = _quoteTableInfo ?? TablesInfo.GetQuoteTableInfo();
        }

        public SaleTableInfo SaleTableInfo
        {
            get { return _saleTableInfo; }
            set { _saleTableInfo = value; }
        }

        public QuoteTableInfo QuoteTableInfo
        {
            get { return _quoteTableInfo; }
            set { _quoteTableInfo = value; }
        }

        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            // Order matters: the quote instance is resolved first, the sale relative to that
            // quote, then visible-for relative to both.
            this.UpdateRelatedTableInfo(sql, ref _quoteTableInfo);
            this.UpdateRelatedTableInfo(sql, ref _saleTableInfo, _quoteTableInfo);
            this.UpdateRelatedTableInfo(sql, ref _visibleForTableInfo, _quoteTableInfo, _saleTableInfo);
        }

        protected override TableInfo[] GetTypedMembers()
        {
            // No typed members are reported, unlike the quote query info, which reports its sale
            // table.
            return new TableInfo[] { };
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _untypedTables;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);

            // Both tables go through the shared replacement in one array and are read back by
            // position; a replacement of another type leaves that field null.
            var typedMembers = new TableInfo[] { _saleTableInfo, _quoteTableInfo };
            ReplaceRelatedTableInstance(original, replacement, typedMembers);
            _saleTableInfo = typedMembers[0] as SaleTableInfo;
            _quoteTableInfo = typedMembers[1] as QuoteTableInfo;
        }
    }

}
