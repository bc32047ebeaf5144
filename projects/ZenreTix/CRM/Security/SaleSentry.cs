/*
 * Computes table and field access rights for sale rows and shapes the SQL that loads them.
 * SaleSentry reads the current row's values through the base class. Its ComputeTableRights,
 * ComputeDerivedTableRights and ComputeFieldRights narrow the rights held in _tableRights and
 * _fieldRights, using the row's visibility field, its owner and group, and the principal's
 * licenses. The sale and stakeholder table updaters add the key, ownership and quote columns those
 * computations read. They either filter rows in SQL by visibility or leave that to a per-row
 * sentry from GetRowSentry. SaleSentryQueryInfo names the related stakeholder and quote tables and
 * keeps them pointing at the instances the query actually uses.
 */
#nullable enable
using System;
using System.Security.Claims;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    public class SaleSentry : RoleRightsSentry<SaleTableInfo>
    {
        readonly SaleSentryQueryInfo _queryInfo;

        /// <summary>
        /// A LookupCollection is unpacked, so each lookup it contains is added to _lookups on its
        /// own. Any other non-null lookup is added as is, and null adds nothing. The query info is
        /// built first through the other constructors.
        /// </summary>
        public SaleSentry(SaleTableInfo saleTableInfo, ISoDataLookup lookup)
            : this(saleTableInfo)
        {
            if (lookup != null)
            {
                if (lookup is LookupCollection)
                {
                    foreach (ISoDataLookup sdl in (LookupCollection) lookup)
                        _lookups.Add(sdl);
                }
                else
                    _lookups.Add(lookup);
            }
        }

        /// <summary>
        /// Uses the default sale stakeholder and quote table descriptions from TablesInfo.
        /// </summary>
        public SaleSentry(SaleTableInfo saleTableInfo)
				: this(saleTableInfo, TablesInfo.GetSaleStakeholderTableInfo(), TablesInfo.GetQuoteTableInfo()) { }

		public SaleSentry(SaleTableInfo saleTableInfo, SaleStakeholderTableInfo saleStakeholderTableInfo, QuoteTableInfo quoteTableInfo)
				: this(new SaleSentryQueryInfo(saleTableInfo, saleStakeholderTableInfo, quoteTableInfo)) { }

		/// <summary>
		/// All public constructors end here. The query info is handed to the base and also kept in
		/// _queryInfo, so the overrides below can reach the sale, stakeholder and quote tables.
		/// </summary>
		SaleSentry(SaleSentryQueryInfo saleSentryQueryInfo) : base(saleSentryQueryInfo)
        {
            _queryInfo = saleSentryQueryInfo;
        }

        protected SaleTableInfo MainTable
        {
            get { return _queryInfo.MainTable; }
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
            get { return GetIntField(_queryInfo.MainTable.SaleId); }
        }

        public override bool IsNew
        {
            get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
        }

        public override bool IsGhostRow
        {
            get { return GetIsGhostField(_queryInfo.MainTable.SaleId); }
        }

        public override int AssociateId
        {
            get { return GetIntField(_queryInfo.MainTable.AssociateId); }
        }

        public override int GroupId
        {
            // Falls back to the owning associate's group when the row's GroupIdx is 0. For
            // example, GroupIdx 0 with AssociateId 7 returns whatever GetGroupFromAssociate gives
            // for 7.
            get
            {
                var result = GetIntField(_queryInfo.MainTable.GroupIdx);

                if (result == 0)
                    result = GetGroupFromAssociate(AssociateId);

                return result;
            }
        }

        /// <summary>
        /// A ghost row gets no table rights at all, with an empty reason.
        /// </summary>
        protected override void ComputeGhostTableRights()
        {
            _tableRights[MainTable] = RightsFactory.Get(ETableRight.None, String.Empty);
        }

        /// <summary>
        /// Starts from the right already stored for the main table, narrows it in steps and stores
        /// the result back. A later step that sets a reason overwrites the reason of an earlier
        /// one.
        /// </summary>
        protected override void ComputeTableRights()
        {
            var saleId = RowId;
            var avmAssociateId = AssociateId;
            var avmGroupId = GroupId;
            TableRight mainTableRight = _tableRights[MainTable];
            var tableRightMask = mainTableRight.Mask;
            var reason = mainTableRight.Reason;

            // For a saved sale the visibility field decides. Value 1 lets only the owning
            // associate through; value 2 lets through the owner or a principal whose group equals
            // the row's group. Example: visibility 2, row group 5, owner 7, with the current
            // principal in group 3 as associate 9, gives no rights.
            if (saleId != 0)
            {
                var intField = GetIntField(_queryInfo.MainTable.Visibility);
                if (intField == 1 && avmAssociateId != SoContext.CurrentPrincipal.GetAssociateId())
                {
                    tableRightMask = ETableRight.None;
                    reason = "[SR_ACCESS_FIELD_R_RF]";
                }

                if (intField == 2 && avmGroupId != SoContext.CurrentPrincipal.GetGroupId() && avmAssociateId != SoContext.CurrentPrincipal.GetAssociateId())
                {
                    tableRightMask = ETableRight.None;
                    reason = "[SR_ACCESS_FIELD_R_RF]";
                }
            }
            else
            {
                // For a new sale (RowId 0) the mask is combined with Read, Insert and Update, so
                // other rights are dropped.
                tableRightMask = TableRight.And(tableRightMask, ETableRight.Read | ETableRight.Insert | ETableRight.Update);
            }

            // License checks come last and so decide the final reason. Without the sale license
            // nothing is allowed; with it but without the sale-cal license, at most Read and
            // Select remain.
            if (SoContext.CurrentPrincipal != null)
            {
                if (!SoContext.CurrentPrincipal.HasLicense("zenretix.sale"))
                {
                    tableRightMask = ETableRight.None;
                    reason = "[SA_ERR_ACCESS_DENIED]";
                }
                else if (!SoContext.CurrentPrincipal.HasLicense("zenretix.sale-cal"))
                {
                    tableRightMask = TableRight.And(tableRightMask, ETableRight.Read | ETableRight.Select);
                    reason = "[SR_ACCESS_LEVEL_R]";
                }
            }
            _tableRights[MainTable] = RightsFactory.Get(tableRightMask, reason);
        }

        /// <summary>
        /// Runs only when stakeholder fields are requested. The stakeholder right comes from the
        /// cached data rights for the stakeholder table, at the ownership index of this sale's
        /// owner and group. It is limited the same way as the main table on a new sale and then cut
        /// by the stakeholder licenses.
        /// </summary>
        protected override void ComputeDerivedTableRights()
        {
            var setReason = String.Empty;

            if (InterestingFields.ContainsKey(_queryInfo.StakeholderTableInfo))
            {
                int tableNumber = _queryInfo.StakeholderTableInfo.Definition.TableNumber;
                var cManDataRight = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Sentry.DataRightCache>();
                var dataright = cManDataRight.GetTableRight(tableNumber, Sentry.GetRecordOwnershipIndex(AssociateId, GroupId));

                if (RowId == 0)
                {
                    dataright = TableRight.And(dataright, ETableRight.Read | ETableRight.Insert | ETableRight.Update);
                }

                if (SoContext.CurrentPrincipal != null)
                {
                    // Missing the stakeholder-cal license limits the right to Read and Select.
                    // Holding that license but missing the stakeholder license combines the right
                    // with None. Both branches use the same reason.
                    if (!SoContext.CurrentPrincipal.HasLicense("zenretix.stakeholder-cal"))
                    {
                        setReason = "[SR_LICENSE_NEEDED]";
                        dataright = TableRight.And(dataright, ETableRight.Read | ETableRight.Select);
                    }
                    else if (!SoContext.CurrentPrincipal.HasLicense("zenretix.stakeholder"))
                    {
                        setReason = "[SR_LICENSE_NEEDED]";
                        dataright = TableRight.And(dataright, ETableRight.None);
                    }
                }

                _tableRights[_queryInfo.StakeholderTableInfo] = RightsFactory.Get(dataright, setReason);
            }
        }

		/// <summary>
		/// True for the Sold, Lost, Archived and Sent quote version states, false for any other
		/// state.
		/// </summary>
		public static bool _IsQuoteVersionLocked(QuoteVersionState state)
		{
			return (state == QuoteVersionState.Sold ||
					state == QuoteVersionState.Lost ||
					state == QuoteVersionState.Archived ||
					state == QuoteVersionState.Sent);
		}

		/// <summary>
		/// Field rights are combined with &amp;= into those already present, so each step can only
		/// narrow them. The project field is the exception: it is overwritten.
		/// </summary>
		protected override void ComputeFieldRights()
        {
			var ghQuoteId = 0;
			var quotes = GetTableInfoFromQuery<QuoteTableInfo>();
			// ghQuoteId ends as the QuoteId read for the last quote table in the query, or 0 when
			// there is none. The sale updater adds QuoteId to the select so the value is in the
			// row.
			foreach(var quote in quotes)
			{
				ghQuoteId = GetIntField(quote.QuoteId);
			}

			var tableInfos = GetTableInfoFromQuery<SaleTableInfo>();
            foreach(var tableInfo in tableInfos) 
            {
				var gotIterestingFields = GetInterestingFieldsInTable(tableInfo);
				if(gotIterestingFields.Contains(tableInfo.CurrencyId))
				{
					// Currency becomes read-only on a saved sale that already has a quote, e.g.
					// RowId 12 with ghQuoteId 3. A new sale, or one without a quote, keeps its
					// currency right.
					if (RowId > 0 && ghQuoteId > 0)
						_fieldRights[tableInfo.CurrencyId] &= RightsFactory.Get(EFieldRight.Read, "[SR_QUOTE_CURRENCY_CANNOT_CHANGE_AFTER_QUOTE_CREATED]");
				}

                if(gotIterestingFields.Contains(tableInfo.Amount))
                {
                    // Amount, heading, sale date, sale type and probability are each limited to
                    // Read and Update, with a mandatory-field reason.
                    _fieldRights[tableInfo.Amount] &= RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, "[SR_ACCESS_MANDATORY]");
                }
                if(gotIterestingFields.Contains(tableInfo.Heading))
                {
                    _fieldRights[tableInfo.Heading] &= RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.Read, "[SR_ACCESS_MANDATORY]");
                }
                if(gotIterestingFields.Contains(tableInfo.Saledate))
                {
                    _fieldRights[tableInfo.Saledate] &= RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.Read, "[SR_ACCESS_MANDATORY]");
                }
                if(gotIterestingFields.Contains(tableInfo.SaleTypeId))
				{
                    _fieldRights[tableInfo.SaleTypeId] &= RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.Read, "[SR_ACCESS_MANDATORY]");
                }
                if(gotIterestingFields.Contains(tableInfo.ProbabilityIdx))
                {
                    _fieldRights[tableInfo.ProbabilityIdx] &= RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.Read, "[SR_ACCESS_MANDATORY]");
                }

                // check project-license
                if (SoContext.CurrentPrincipal != null && gotIterestingFields.Contains(tableInfo.ProjectId) && !SoContext.CurrentPrincipal.HasLicense("zenretix.project"))
                {
                    // Without the project license the project field gets no rights, replacing
                    // anything set on it earlier.
                    _fieldRights[tableInfo.ProjectId] = RightsFactory.Get(EFieldRight.None, "[SR_LICENSE_NEEDED]");
                }
            }
		}

        /// <summary>
        /// Walks every table in the query info and keeps those of the requested type, in query
        /// order. An empty list comes back when none match.
        /// </summary>
        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            var result = new List<TargetTableInfo>(1);

            foreach (var tableInfo in _queryInfo)
            {
                if (tableInfo is TargetTableInfo)
                    result.Add((TargetTableInfo)tableInfo);
            }

            return result;
        }

        /// <summary>
        /// Returns null, meaning no per-row check, when row filtering is done in SQL
        /// (IgnoreRowSentry) and the cached data rights report at least read on the sale table for
        /// the listed ownership indexes. Otherwise it returns a new SaleSentry that shares this
        /// query info.
        /// </summary>
        public override Sentry GetRowSentry()
        {
            var ownershipIndex = new[]
            {
                EOwnershipIndex.Owner,
                EOwnershipIndex.Group,
                EOwnershipIndex.Other,
                EOwnershipIndex.OtherGroup,
                EOwnershipIndex.External,
                EOwnershipIndex.Anonymous
            };

            if (IgnoreRowSentry() && ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Sentry.DataRightCache>().HasAtLeastRead(MainTable.DictionaryTableNumber, ownershipIndex))
                return null;

            return new SaleSentry(_queryInfo);
        }
    }

    /// <summary>
    /// Registered for the "sale" table. Adds the columns SaleSentry reads. When per-row checks are
    /// skipped, it puts the visibility rules into the WHERE clause instead.
    /// </summary>
    [SentryQueryTableUpdater("sale")]
    public class SentryQuerySaleTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var sale = (SaleTableInfo)tableInfo;

            // Add the key and ownership fields of SaleTable to query
            sql.ReturnFields.Add(sale.SaleId, sale.AssociateId, sale.GroupIdx, sale.Registered, sale.RegisteredAssociateId);

            VisibleForSentryHelper.JoinVisibleFor(sql, tableInfo, false);

            // Security precondition
            if (null != SoContext.CurrentPrincipal && 0 < SoContext.CurrentPrincipal.GetAssociateId() && Sentry.IgnoreRowSentry())
            {
                // Rows pass when any of these hold: no sale row (null id, as from an outer join);
                // an id at or below parameter 0; a visibility other than 1 or 2; visibility 1 or 2
                // with the current associate as owner; or visibility 2 with the row's group among
                // the associate's groups.
                IsNull isNull = sale.SaleId.IsNull();
                LessThanOrEqual lessThanOrEqual = sale.SaleId.LessThanOrEqual(S.Parameter(0));
                NotIn notInVisibilityClause = sale.Visibility.NotIn(new short[] { 1, 2 });
                And restrictedToMeVisibilityClause = sale.Visibility.In(new short[] { 1 }).And(sale.AssociateId.In(new int[] { SoContext.CurrentPrincipal.GetAssociateId() }));
                And restrictedToGroupVisibilityClause = sale.Visibility.In(new short[] { 2 }).And(sale.AssociateId.In(new int[] { SoContext.CurrentPrincipal.GetAssociateId() }));
                And myOwnerThirdVisibilityClause = sale.Visibility.In(new short[] { 2 }).And(sale.GroupIdx.In(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetAllGroupsForAssociate()));

                Or restrictionOr = isNull.Or(lessThanOrEqual)
                                          .Or(notInVisibilityClause)
                                          .Or(restrictedToMeVisibilityClause)
                                          .Or(restrictedToGroupVisibilityClause)
                                          .Or(myOwnerThirdVisibilityClause);
                                          
                sql.RestrictionAnd(restrictionOr);

                // Without the sale license, and when the sale table is not outer joined, only rows
                // with a null or non-positive id remain, so no saved sale is returned.
                if (!SoContext.CurrentPrincipal.HasLicense("zenretix.sale") && !sql.IsTableOuterJoined(tableInfo))
                    sql.RestrictionAnd(sale.SaleId.IsNull().Or(sale.SaleId.LessThanOrEqual(S.Parameter(0))));
            }

            // When per-row checks run, the quote id must be in each row for the currency rule in
            // ComputeFieldRights.
            if (!Sentry.IgnoreRowSentry())
            {
                // Add sale.Quote.QuoteId - this is to determine it the user is allowed to change the currency on the sale
                var quoteTableInfo = TablesInfo.GetQuoteTableInfo();
                var quoteTableInfoPathAsArray = sql.GetRelations(sale, quoteTableInfo.Definition);

                // The quote table is not included in the original query, so we add it here
                if (quoteTableInfoPathAsArray == null || quoteTableInfoPathAsArray.Length == 0)
                {
                    sql.JoinRestriction.LeftOuterJoin(sale.SaleId.Equal(quoteTableInfo.SaleId));

                    // add interestingfields for this table to query
                    sql.ReturnFields.Add(quoteTableInfo.QuoteId, quoteTableInfo.ActiveQuoteVersionId);
                }
                else
                {
                    // If the quote table is included in the original query, we need to add the interesting fields
                    quoteTableInfo = quoteTableInfoPathAsArray[0].RelatedTable as QuoteTableInfo;
                }

                // Both branches end here, so QuoteId and SaleId of whichever quote table instance
                // is in use are returned.
                sql.ReturnFields.Add(quoteTableInfo.QuoteId, quoteTableInfo.SaleId);
            }
        }
    }

    /// <summary>
    /// Adds the stakeholder header columns. It also makes sure the sale, contact and person tables
    /// are joined and restricted by their own updaters.
    /// </summary>
    [SentryQueryTableUpdater("salestakeholder")]
    public class SentryQuerySaleStakeholderTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var saleStakeholder = (SaleStakeholderTableInfo)tableInfo;
            var saleStakeholderFields = new FieldInfo[] { saleStakeholder.SaleStakeholderId, saleStakeholder.Registered, saleStakeholder.RegisteredAssociateId };
            sql.ReturnFields.Add(saleStakeholderFields);   // Headers

            // Checking main tables rights / require sentry satisfaction
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
            RelationInfo[] pathToSaleTable = sql.GetRelations(saleStakeholder, saleTableInfo.Definition);

            if (pathToSaleTable == null || pathToSaleTable.Length == 0)
            {
                // The sale is inner joined, so a stakeholder is returned only if its sale row also
                // passes the sale updater's restrictions. Contact and person below are left outer
                // joined, so a missing contact or person does not drop the row.
                sql.JoinRestriction.InnerJoin(saleStakeholder.SaleId.Equal(saleTableInfo.SaleId));
                new SentryQuerySaleTableUpdater().ModifySelect(sql, saleTableInfo);
            }

            ContactTableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
            RelationInfo[] pathToContactTable = sql.GetRelations(saleStakeholder, contactTableInfo.Definition);
            if (pathToContactTable == null || pathToContactTable.Length == 0)
            {
                sql.JoinRestriction.LeftOuterJoin(saleStakeholder.ContactId.Equal(contactTableInfo.ContactId));
                new SentryQueryContactTableUpdater().ModifySelect(sql, contactTableInfo);
            }

            PersonTableInfo personTableInfo = TablesInfo.GetPersonTableInfo();
            RelationInfo[] pathToPersonTable = sql.GetRelations(saleStakeholder, personTableInfo.Definition);
            if (pathToPersonTable == null || pathToPersonTable.Length == 0)
            {
                sql.JoinRestriction.LeftOuterJoin(saleStakeholder.PersonId.Equal(personTableInfo.PersonId));
                new SentryQueryPersonTableUpdater().ModifySelect(sql, personTableInfo);
            }
        }
    }

    /// <summary>
    /// Exposes the stakeholder and quote tables as typed members. Its untyped members are a fixed
    /// list of text, user-defined sale and stakeholder role tables, and it has no owner table
    /// candidates.
    /// </summary>
    public class SaleSentryQueryInfo : SentryQueryInfo<SaleTableInfo>
	{
		SaleStakeholderTableInfo _stakeholderTableInfo;
		QuoteTableInfo _quoteTableInfo;

		protected override TableInfo[] GetOwnerTableCandidates() => _ownerTableCandidates;

		readonly TableInfo[] _untypedTables = new TableInfo[]
        {
            TablesInfo.GetTextTableInfo(),
            TablesInfo.GetUDSaleSmallTableInfo(),
            TablesInfo.GetUDSaleLargeTableInfo(),
            TablesInfo.GetStakeholderRoleTableInfo(),
        };

		readonly TableInfo[] _ownerTableCandidates = new TableInfo[0];

		public SaleSentryQueryInfo(SaleTableInfo saleTableInfo, SaleStakeholderTableInfo salestakeholderTableInfo)
			: base(saleTableInfo, true)
		{
			_stakeholderTableInfo = salestakeholderTableInfo;
			Initialize();
		}

		public SaleSentryQueryInfo(SaleTableInfo saleTableInfo, QuoteTableInfo quoteTableInfo)
			: base(saleTableInfo, true)
		{
			_quoteTableInfo = quoteTableInfo;
			Initialize();
		}

		public SaleSentryQueryInfo(SaleTableInfo saleTableInfo, SaleStakeholderTableInfo saleStakeholderTableInfo, QuoteTableInfo quoteTableInfo)
			: base(saleTableInfo, true)
		{
			_stakeholderTableInfo = saleStakeholderTableInfo;
			_quoteTableInfo = quoteTableInfo;
			Initialize();
		}

		/// <summary>
		/// Fills any typed table the chosen constructor did not receive with the default from
		/// TablesInfo. Each constructor calls this after setting the fields it was given.
		/// </summary>
		void Initialize()
		{
			_stakeholderTableInfo = _stakeholderTableInfo ?? TablesInfo.GetSaleStakeholderTableInfo();
			_quoteTableInfo = _quoteTableInfo ?? TablesInfo.GetQuoteTableInfo();
		}

		public SaleStakeholderTableInfo StakeholderTableInfo => _stakeholderTableInfo;
		public QuoteTableInfo QuoteTableInfo => _quoteTableInfo;

		/// <summary>
		/// Replaces each typed table with the matching instance in the given select, so the sentry
		/// reads fields from the table instances the query actually uses.
		/// </summary>
		internal override void UpdateTypedMembers(PrivateSelect sql)
		{
			UpdateRelatedTableInfo(sql, ref _stakeholderTableInfo);
			UpdateRelatedTableInfo(sql, ref _quoteTableInfo);
		}

		protected override TableInfo[] GetTypedMembers()
		{
			return new TableInfo[] {
				_stakeholderTableInfo,
				_quoteTableInfo,
			};
		}

		protected override TableInfo[] GetUntypedMembers() => _untypedTables;

		/// <summary>
		/// Fields cannot be replaced through an array, so the typed tables are copied into a
		/// temporary array, replaced there and copied back. The as casts yield null if a
		/// replacement is of another type.
		/// </summary>
		internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
		{
			ReplaceRelatedTableInstance(original, replacement, _untypedTables);

			ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);

			{
				var typedHolder = new TableInfo[] {
				_stakeholderTableInfo,
				_quoteTableInfo,
			};

				ReplaceRelatedTableInstance(original, replacement, typedHolder);

				_stakeholderTableInfo = typedHolder[0] as SaleStakeholderTableInfo;
				_quoteTableInfo = typedHolder[1] as QuoteTableInfo;
			}
		}
	}
}
