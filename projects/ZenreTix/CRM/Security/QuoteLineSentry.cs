/*
 * Decides the table and field rights for a quote line row. Table rights come from a
 * QuoteAlternativeSentry built over the same lookups and parent table instances. If the lookups
 * lack the alternative, version, quote, sale or visible-for data, that data is fetched first. The
 * result is then widened or trimmed for existing rows and passed through the same-day and license
 * checks. Field rights start from the cached quote line configuration rows. The row's own Rights
 * string then overrides them per field, and the subscription flag field is opened for writing when
 * it is set.
 */
namespace ZenreTix.CRM.Security
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.SupportForNetstandard2_0;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data;
	using ZenreTix.Data.Cache;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using ZenreTix.Util;

	public class QuoteLineSentry : Sentry<QuoteLineTableInfo>
	{
		private readonly QuoteLineSentryQueryInfo _queryInfo;

		/// <summary>
		/// A null lookup is skipped, leaving only the query info set up by the chained constructor.
		/// </summary>
		public QuoteLineSentry(QuoteLineTableInfo quoteLineTableInfo, ISoDataLookup lookup)
			: this(new QuoteLineSentryQueryInfo(quoteLineTableInfo))
		{
			if (lookup != null)
			{
				this._lookups.Add(lookup);
			}
		}

		public QuoteLineSentry(QuoteLineTableInfo quoteLineTableInfo)
			: this(new QuoteLineSentryQueryInfo(quoteLineTableInfo))
		{
		}

		public QuoteLineSentry(QuoteLineSentryQueryInfo quoteLineSentryQueryInfo)
			: base(quoteLineSentryQueryInfo)
		{
			_queryInfo = quoteLineSentryQueryInfo;
		}

		/// <summary>
		/// Each distinct parent table among the lookup's known fields that matches one of the five
		/// types replaces the matching table instance in the query info, so later field reads use
		/// the instances this lookup knows; a later table of the same type wins. The lookup is
		/// added afterwards whether or not any table matched.
		/// </summary>
		public override void SetParentSentryLookups(ISoDataLookup lookup)
		{
			foreach (var tableInfo in lookup.GetKnownFields().Select(f => f.Parent).Distinct())
			{
				if (tableInfo is QuoteAlternativeTableInfo quoteAlternativeTableInfo)
				{
					_queryInfo.QuoteAlternativeTableInfo = quoteAlternativeTableInfo;
				}
				else if (tableInfo is QuoteVersionTableInfo quoteVersionTableInfo)
				{
					_queryInfo.QuoteVersionTableInfo = quoteVersionTableInfo;
				}
				else if (tableInfo is QuoteTableInfo quoteTableInfo)
				{
					_queryInfo.QuoteTableInfo = quoteTableInfo;
				}
				else if (tableInfo is SaleTableInfo saleTableInfo)
				{
					_queryInfo.SaleTableInfo = saleTableInfo;
				}
				else if (tableInfo is VisibleForTableInfo visibleForTableInfo)
				{
					_queryInfo.VisibleForTableInfo = visibleForTableInfo;
				}
			}

			this._lookups.Add(lookup);
		}

		/// <summary>
		/// Fetches only when the version, quote, sale or visible-for table is unset or missing from
		/// the known lookup tables, and the line has a nonzero alternative id; a line without an
		/// alternative fetches nothing.
		/// </summary>
		private void EnsureParentSentryInformationExists(QuoteAlternativeSentryQueryInfo alternativeQueryInfo)
		{
			var quoteAlternativeId = this.GetIntField(_queryInfo.MainTable.QuoteAlternativeId);
			var knownTableInfos = Lookups.GetKnownFields().Select(f => f.Parent).ToHashSet();
			if (
				_queryInfo.QuoteVersionTableInfo == null || !knownTableInfos.Contains(_queryInfo.QuoteVersionTableInfo) ||
				_queryInfo.QuoteTableInfo == null || !knownTableInfos.Contains(_queryInfo.QuoteTableInfo) ||
				_queryInfo.SaleTableInfo == null || !knownTableInfos.Contains(_queryInfo.SaleTableInfo) ||
				_queryInfo.VisibleForTableInfo == null || !knownTableInfos.Contains(_queryInfo.VisibleForTableInfo)
			)
			{
				if (quoteAlternativeId != 0)
				{
					// Selects the alternative by id, and the alternative updater adds its joins
					// and fields. The helper reads the first row into a lookup and passes it to
					// SetParentSentryLookups on this sentry, which refreshes the query info. The
					// alternative query info then takes its table instances from the same select.
					ZenreTix.Data.SQL.Select select = S.NewSelect();
					select.ReturnFields.Add(_queryInfo.QuoteAlternativeTableInfo.QuoteAlternativeId);
					select.Restriction = _queryInfo.QuoteAlternativeTableInfo.QuoteAlternativeId.Equal(quoteAlternativeId);
					new SentryQueryQuoteAlternativeTableUpdater().ModifySelect(select, _queryInfo.QuoteAlternativeTableInfo);
					QuoteSentryHelper.FetchAndUpdateSentryLookupData(select, this);
					alternativeQueryInfo.UpdateTypedMembers(select);
				}
			}
		}

		/// <summary>
		/// The row sentry shares this sentry's query info instance, so table instances set through
		/// one are seen by the other.
		/// </summary>
		public override Sentry GetRowSentry()
		{
			if (Sentry.IgnoreRowSentry())
				return null;

			return new QuoteLineSentry(_queryInfo);
		}

		public override FieldInfo RegisteredField => _queryInfo.MainTable.Registered;

		public override FieldInfo RegisteredAssociateIdField => _queryInfo.MainTable.RegisteredAssociateId;

		public override int RowId => this.GetIntField(_queryInfo.MainTable.QuoteLineId);

		public override bool IsNew => this.GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;

		public override bool IsGhostRow => this.GetIsGhostField(_queryInfo.MainTable.QuoteLineId);

		/// <summary>
		/// Group and associate are read from the sale table above the alternative, not from the
		/// line itself.
		/// </summary>
		public override int GroupId => this.GetIntField(_queryInfo.SaleTableInfo.GroupIdx);

		public override int AssociateId => this.GetIntField(_queryInfo.SaleTableInfo.AssociateId);

		protected override void ComputeTableRights()
		{
			// The alternative sentry gets the same lookups and parent table instances, so its
			// rights are judged on the data already loaded for this line.
			var sentry = new QuoteAlternativeSentry(_queryInfo.QuoteAlternativeTableInfo, Lookups);
			var queryInfo = sentry.SentryQueryInfo as QuoteAlternativeSentryQueryInfo;
			sentry.QuoteVersionTableInfo = _queryInfo.QuoteVersionTableInfo;
			sentry.QuoteTableInfo = _queryInfo.QuoteTableInfo;
			sentry.SaleTableInfo = _queryInfo.SaleTableInfo;
			queryInfo.VisibleForTableInfo = _queryInfo.VisibleForTableInfo;
			// This must run before GetTableRight so the alternative sentry sees the parent rows it
			// needs.
			EnsureParentSentryInformationExists(queryInfo);

			var alternativeRights = sentry.GetTableRight(_queryInfo.QuoteAlternativeTableInfo);
			var totalRightsMask = alternativeRights.Mask;

			var reason = "";
			var mask = ETableRight.None;

			// A row with id zero gets at most read, update and insert of the alternative's rights,
			// and it skips the same-day and license checks below.
			if (this.RowId == 0)
			{
				mask = TableRight.And(totalRightsMask, ETableRight.Read | ETableRight.Update | ETableRight.Insert);
			}
			else
			{
				if (TableRight.CanRead(totalRightsMask))
				{
					mask |= ETableRight.Read;
				}
				if (TableRight.CanInsert(totalRightsMask))
				{
					mask |= ETableRight.Insert;
				}
				// Update or delete on the alternative grants every right on the line; for example,
				// an alternative mask of Read and Update gives the line Read, Update, Insert and
				// Delete.
				if (TableRight.CanUpdate(totalRightsMask) ||
					TableRight.CanDelete(totalRightsMask))
				{
					mask |= ETableRight.Read | ETableRight.Update | ETableRight.Insert | ETableRight.Delete;
				}

				// Same-day rules run before the license check, so the license restriction applies
				// to whatever they leave.
				ModifySameDayRights(ref mask, ref reason);
				QuoteSentryHelper.CheckQuoteLicenseRights(ref mask, ref reason);
			}

			_tableRights[this.MainTable] = RightsFactory.Get(mask, reason);
		}

		protected override void ComputeFieldRights()
		{
			// When the row is not readable, the field rights are left as they were.
			if (_tableRights[this.MainTable].CanDoAll(ETableRight.Read))
			{
				var mainTable = _queryInfo.MainTable;
				var interestingFields = GetInterestingFieldsInTable(mainTable);
				IEnumerable<QuoteLineConfigurationRecordData> quoteLineConfigurationRecordDatas = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<QuoteLineConfigurationCache>().GetAllQuoteLineConfigurations();
				bool insufficientTableRights = !_tableRights[this.MainTable].CanDoAll(ETableRight.Update);

				// Each configuration result is combined with the field's existing right using &.
				// Branch order matters: unused fields get plain Read before the editable and
				// mandatory flags are checked, and missing update rights make even mandatory
				// fields read-only.
				foreach (var quoteLineConfigurationRecord in quoteLineConfigurationRecordDatas)
				{
					// Get the column name from these rows and sanitize it for upper- and lower-case issues.
					var fieldName = quoteLineConfigurationRecord.FieldName.Replace("QuoteLine.", "").Replace("extraField", "ExtraField");
					// For example, QuoteLine.extraField3 becomes ExtraField3 before the lookup; a
					// name that is not found gives null and is skipped.
					var field = mainTable.FindField(fieldName);

					if (interestingFields.Contains(field)
						&& field is not null)
					{
						if (quoteLineConfigurationRecord.InUse == 0)
						{
							// QuoteLine.AlternativeName etc are static dirty fields of these tables. They can't be moved dynamically and are deprecated. We can't hid them.
							// Read is enough to view them, even though it looks like dirty hidden fields.
							_fieldRights[field] = _fieldRights[field] & RightsFactory.Get(EFieldRight.Read, "");
						}
						else if (quoteLineConfigurationRecord.Editable == 0 || insufficientTableRights)
						{
							_fieldRights[field] = _fieldRights[field] & RightsFactory.Get(EFieldRight.Read | EFieldRight.UIHintReadOnly, "");
						}
						else if (quoteLineConfigurationRecord.Mandatory == 1)
						{
							_fieldRights[field] = _fieldRights[field] & RightsFactory.Get(EFieldRight.Read | EFieldRight.Write | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
						}
						else
						{
							_fieldRights[field] = _fieldRights[field] & RightsFactory.Get(EFieldRight.Read | EFieldRight.Write, "");
						}
					}
				}

				// The row's Rights text holds name-value pairs whose value is a spec letter with
				// an optional reason after a comma; unlike the configuration step, these replace
				// the right outright.
				var fieldRights = GetStringField(mainTable.Rights);
				if (!string.IsNullOrEmpty(fieldRights))
				{
					var rights = NameValueCollectionOps.CreateNameValueCollection(fieldRights);
					foreach (string key in rights.Keys)
					{
						if (!key.IsNullOrEmpty())
						{
							var rightSpec = rights[key].Split(',');
							string specs = rightSpec[0];
							string reason = rightSpec.Length > 1 ? rightSpec[1] : string.Empty;
							// Only the part after the last dot names the field, so the keys
							// QuoteLine.X and X both look up X.
							var field = mainTable.FindField(key.Split('.').Last());
							if (field is not null && interestingFields.Contains(field))
							{
								// Fields that the configuration step made not visible stay that
								// way.
								if ((!_fieldRights.ContainsKey(field)) || _fieldRights[field].IsVisible)
								{
									if (specs == "N")
									{
										_fieldRights[field] = RightsFactory.Get(EFieldRight.None, reason);
									}
									else if (specs == "R" || insufficientTableRights)
									{
										_fieldRights[field] = RightsFactory.Get(EFieldRight.Read | EFieldRight.UIHintReadOnly, reason);
									}
									else if (specs == "M")
									{
										_fieldRights[field] = RightsFactory.Get(EFieldRight.Read | EFieldRight.Write | EFieldRight.UIHintMandatory, string.IsNullOrEmpty(reason) ? "[SR_ACCESS_MANDATORY]" : reason);
									}
									else if (specs == "W")
									{
										_fieldRights[field] = RightsFactory.Get(EFieldRight.Read | EFieldRight.Write, reason);
									}
								}
							}
						}
					}
				}

				// A line with the subscription flag set always gets read and write on that field,
				// which overrides both steps above.
				if (GetIntField(mainTable.IsSubscription) > 0)
				{
					_fieldRights[mainTable.FindField("IsSubscription")] = RightsFactory.Get(EFieldRight.Read | EFieldRight.Write, "");
				}
			}
		}
	}
}
