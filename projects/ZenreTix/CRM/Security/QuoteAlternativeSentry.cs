using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Retrieving;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// The QuoteAlternativeSentry class manages the rights of the current user for a given quote.
    /// </summary>
    public class QuoteAlternativeSentry : Sentry<QuoteAlternativeTableInfo>
    {
        readonly QuoteAlternativeSentryQueryInfo _queryInfo;
        /// <summary>
        /// Initializes an instance of the QuoteAlternativeSentry class.
        /// </summary>
        /// <param name="quoteAlternativeTableInfo">QuoteAlternative table variables contained in a QuoteAlternativeTableInfo object.</param>
        /// <param name="lookup">Data object that contains data lookup logic.</param>
        public QuoteAlternativeSentry(QuoteAlternativeTableInfo quoteAlternativeTableInfo, ISoDataLookup lookup)
            : this(new QuoteAlternativeSentryQueryInfo(quoteAlternativeTableInfo))
        {
            // The lookup is added after the chained constructor has built the query info.
            if (lookup != null)
                _lookups.Add(lookup);
        }

        /// <summary>
        /// Initializes an instance of the QuoteAlternativeSentry class.
        /// </summary>
        /// <param name="quoteAlternativeTableInfo">QuoteAlternative table variables contained in a QuoteAlternativeTableInfo object.</param>
        public QuoteAlternativeSentry(QuoteAlternativeTableInfo quoteAlternativeTableInfo)
            : this(new QuoteAlternativeSentryQueryInfo(quoteAlternativeTableInfo))
        { }

        /// <summary>
        /// Adds the provided lookup object to the lookup collection.
        /// </summary>
        /// <param name="lookup">The data lookup logic to be added to the lookup collection.</param>
        public override void SetParentSentryLookups(ISoDataLookup lookup)
        {
            // Parent table lookups should be available.
            foreach (TableInfo ti in lookup.GetKnownFields().Select(f => f.Parent).Distinct())
            {
                // Parent table instances the lookup already knows are taken over, so that parent
                // fields are read from the caller's data.
                if (ti is QuoteVersionTableInfo quoteVersionTableInfo)
                    _queryInfo.QuoteVersionTableInfo = quoteVersionTableInfo;
                if (ti is QuoteTableInfo quoteTableInfo)
                    _queryInfo.QuoteTableInfo = quoteTableInfo;
                if (ti is SaleTableInfo saleTableInfo)
                    _queryInfo.SaleTableInfo = saleTableInfo;
                if (ti is VisibleForTableInfo visibleForTableInfo)
                    _queryInfo.VisibleForTableInfo = visibleForTableInfo;
            }
            _lookups.Add(lookup);
        }

        /// <summary>
        /// Ensures that the parent sentry information exists.
        /// </summary>
        /// <param name="versionQueryInfo">The QuoteVersion query info instance.</param>
        private void EnsureParentSentryInformationExists(QuoteVersionSentryQueryInfo versionQueryInfo)
        {
            // Zero means the alternative is not yet linked to a version, and then nothing can be
            // fetched.
            int quoteVersionId = GetIntField(_queryInfo.MainTable.QuoteVersionId);
            // A separate fetch of version, quote and sale data runs only when the quote or sale
            // parent is missing.
            if (_queryInfo.QuoteTableInfo == null || _queryInfo.SaleTableInfo == null) // if parent info has been set, we rely on the caller that they match and get more specific rights
            {
                if (quoteVersionId != 0)
                {
                    // A query on the single version row, widened by the version updater, loads the
                    // parent fields into this sentry's lookups.
                    var selectRights = S.NewSelect();
                    selectRights.ReturnFields.Add(_queryInfo.QuoteVersionTableInfo.QuoteVersionId);
                    selectRights.Restriction = _queryInfo.QuoteVersionTableInfo.QuoteVersionId.Equal(quoteVersionId);
                    new SentryQueryQuoteVersionTableUpdater().ModifySelect(selectRights, _queryInfo.QuoteVersionTableInfo);
                    QuoteSentryHelper.FetchAndUpdateSentryLookupData(selectRights, this);
                    // The version sentry is then rebound to the table instances of that fetch
                    // query.
                    versionQueryInfo.UpdateTypedMembers(selectRights);
                }
            }
        }

        /// <summary>
        /// Initializes an instance of the QuoteAlternativeSentry class.
        /// </summary>
        /// <param name="quoteAlternativeSentryQueryInfo">Query info class that stores the QuoteAlternativeTableInfo and the SaleTableInfo objects that the created instance of the QuoteAlternativeSentry class will use for its calculations.</param>
        public QuoteAlternativeSentry(QuoteAlternativeSentryQueryInfo quoteAlternativeSentryQueryInfo)
            : base(quoteAlternativeSentryQueryInfo)
        {
            _queryInfo = quoteAlternativeSentryQueryInfo;
        }
        /// <inheritdoc />
        public override Sentry GetRowSentry()
        {
            if (IgnoreRowSentry())
                return null;

            return new QuoteAlternativeSentry(_queryInfo);
        }

        /// <inheritdoc/>
        public override FieldInfo RegisteredField
        {
            get { return _queryInfo.MainTable.Registered; }
        }

        /// <inheritdoc/>
        public override FieldInfo RegisteredAssociateIdField
        {
            get { return _queryInfo.MainTable.RegisteredAssociateId; }
        }

        /// <inheritdoc/>
        public override int RowId
        {
            get { return GetIntField(_queryInfo.MainTable.QuoteAlternativeId); }
        }

        /// <inheritdoc/>
        public override bool IsNew
        {
            get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
        }

        /// <inheritdoc/>
        public override bool IsGhostRow
        {
            // A new row is never treated as a ghost row.
            get { return GetIsGhostField(_queryInfo.MainTable.QuoteAlternativeId) && !IsNew; }
        }

        /// <inheritdoc/>
        public override int GroupId
        {
            // Group and owner are read from the sale, so quote alternatives take the sale's
            // ownership.
            get { return GetIntField(_queryInfo.SaleTableInfo.GroupIdx); }
        }

        /// <inheritdoc/>
        public override int AssociateId
        {
            get { return GetIntField(_queryInfo.SaleTableInfo.AssociateId); }
        }

        public SaleTableInfo SaleTableInfo
        {
            get { return _queryInfo.SaleTableInfo; }
            set { _queryInfo.SaleTableInfo = value; }
        }

        public QuoteTableInfo QuoteTableInfo
        {
            get { return _queryInfo.QuoteTableInfo; }
            set { _queryInfo.QuoteTableInfo = value; }
        }

        public QuoteVersionTableInfo QuoteVersionTableInfo
        {
            get { return _queryInfo.QuoteVersionTableInfo; }
            set { _queryInfo.QuoteVersionTableInfo = value; }
        }

        /// <inheritdoc/>
        protected override void ComputeTableRights()
        {
            // The version sentry shares this sentry's lookups and parent tables, so its rights are
            // built from the same data.
            QuoteVersionSentry quoteVersionSentry = new QuoteVersionSentry(_queryInfo.QuoteVersionTableInfo, Lookups);
            var versionSentryQueryInfo = quoteVersionSentry.SentryQueryInfo as QuoteVersionSentryQueryInfo;
            versionSentryQueryInfo.QuoteTableInfo = _queryInfo.QuoteTableInfo;
            versionSentryQueryInfo.SaleTableInfo = _queryInfo.SaleTableInfo;
            versionSentryQueryInfo.VisibleForTableInfo = _queryInfo.VisibleForTableInfo;
            // This must come before the parent rights are asked for, because it may load the
            // fields they depend on.
            EnsureParentSentryInformationExists(versionSentryQueryInfo);
            ETableRight rightsForParentTable = quoteVersionSentry.GetTableRight(_queryInfo.QuoteVersionTableInfo).Mask;
            string rightsReason = "";
            ETableRight rightsForQuoteAlternativeTable = 0;

            if (RowId == 0)
            {
                // For new records (RowId == 0), we can't give delete rights nor restrict updates
                rightsForQuoteAlternativeTable = TableRight.And(rightsForParentTable, ETableRight.Select | ETableRight.Update | ETableRight.Insert);
            }
            else
            {
                // With update or delete on the version, full rights are given on its alternatives.
                if (TableRight.CanRead(rightsForParentTable)) rightsForQuoteAlternativeTable |= ETableRight.Read;
                if (TableRight.CanInsert(rightsForParentTable)) rightsForQuoteAlternativeTable |= ETableRight.Insert;
                if (TableRight.CanUpdate(rightsForParentTable) || TableRight.CanDelete(rightsForParentTable)) rightsForQuoteAlternativeTable |= ETableRight.Read | ETableRight.Update | ETableRight.Insert | ETableRight.Delete;
                // Same-day and licence limits apply only to saved rows, and only narrow the
                // result.
                ModifySameDayRights(ref rightsForQuoteAlternativeTable, ref rightsReason);
                QuoteSentryHelper.CheckQuoteLicenseRights(ref rightsForQuoteAlternativeTable, ref rightsReason);
            }

            // The reason is empty unless one of those two checks sets it.
            _tableRights[MainTable] = RightsFactory.Get(rightsForQuoteAlternativeTable, rightsReason);
        }

        /// <inheritdoc/>
        protected override void ComputeFieldRights()
        {
            // Field limits are only worth adding when the table itself is updatable.
            if (_tableRights[MainTable].CanDoAll(ETableRight.Update))
            {
                string fieldRightsReason = "";
                bool makeReadOnly = false;

                if (RowId != 0)
                {
                    // Saved alternatives become read-only when the version is not a draft, or the
                    // stored sale status is lost or sold.
                    makeReadOnly = !((QuoteVersionState)(short)GetIntField(_queryInfo.QuoteVersionTableInfo.State)).IsDraft();
                    SaleStatus status = (SaleStatus)(short)GetPersistedIntField(_queryInfo.SaleTableInfo.Status);
                    if (status == SaleStatus.Lost || status == SaleStatus.Sold)
                        makeReadOnly = true;
                }

                if (makeReadOnly)
                {
                    var interestingFieldsInQuoteAlternativeTable = GetInterestingFieldsInTable(MainTable);
                    FieldInfo[] fieldsInAlternativeThatAreAllowedToStayWritableEvenForFrozenQuotes = new FieldInfo[] {
                        MainTable.Description, MainTable.Name, MainTable.Status, MainTable.ERPDiscountAmount, MainTable.ERPDiscountPercent, MainTable.ERPQuoteAlternativeKey,
                        MainTable.DiscountAmount, MainTable.DiscountPercent, MainTable.VAT, MainTable.VATInfo, MainTable.EarningAmount, MainTable.EarningPercent, MainTable.TotalPrice,
                        MainTable.ExtraField1, MainTable.ExtraField2, MainTable.ExtraField3, MainTable.ExtraField4, MainTable.ExtraField5
                    };
                    // Fields the query reads, other than the listed ones, are limited to read with
                    // a read-only hint.
                    FieldRight fieldRightsAvailableForFrozenQuote = RightsFactory.Get(EFieldRight.Read | EFieldRight.UIHintReadOnly, fieldRightsReason);
                    foreach (FieldInfo fi in interestingFieldsInQuoteAlternativeTable)
                    {
                        if (!fieldsInAlternativeThatAreAllowedToStayWritableEvenForFrozenQuotes.Contains(fi))
                            _fieldRights[fi] = _fieldRights[fi] & fieldRightsAvailableForFrozenQuote;
                    }
                }
            }
        }

        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            return _queryInfo.OfType<TargetTableInfo>().ToList();
        }
    }
}
