/*
 * Builds the sale archive list. The constructor picks which child extenders to attach from the
 * feature flags and the user's licenses. ModifyQuery and InnerModifyQuery join the sale table with
 * its visible-for rows, and with the sale type and quote tables when needed, then map columns and
 * bind custom restriction handlers. SetOrderBy stores stage sorts, which ProcessOrderBy applies
 * later. InnerPopulateRowFromReader turns each reader row into display and raw values, status
 * texts and style hints. _ourSaleTable and _quoteTableInfo are set only while the query is built,
 * and the restriction handlers and row population read them.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix;
using ZenreTix.CRM.Autotext;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.MetaDataDefinition;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.Util;
#endregion

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract partial class SaleExtenderBase : ActivityExtenderBase<SaleTableInfo>
	{
		/// <summary>
		/// Bit flags, so any mix of extenders can be requested; the composite members are unions of
		/// the single bits.
		/// </summary>
		[Flags]
		public enum Features
		{
			None			= 0,
			Associate		= 1 << 0,
			Project			= 1 << 1,
			Contact			= 1 << 2,
			Person			= 1 << 3,
			Udef			= 1 << 4,
			Saint			= 1 << 5,
			Appointment		= 1 << 6,
			Document		= 1 << 7,
			Publish			= 1 << 8,
			SaleStakeholder = 1 << 9,
            Quote           = 1 << 10,
			/// <summary>
			/// Shallow adds no person, contact, project, stakeholder or quote extenders.
			/// </summary>
			Shallow			= Associate | Udef | Saint | Publish,
			All				= Shallow | Project | Contact | Person | SaleStakeholder | Quote,
			Activity		= All,
			/// <summary>
			/// Only FindOrSelection includes Appointment and Document, so the default All never
			/// attaches those two extenders.
			/// </summary>
			FindOrSelection	= All | Appointment | Document
		}
		
		/// <summary>
		/// Set by SetJoin in InnerModifyQuery; it stays null until then, and row population skips
		/// most of its work while it is null.
		/// </summary>
		private SaleTableInfo			_ourSaleTable;
		/// <summary>
		/// Left-joined on SaleId; its ForAssocId is read for every row to decide the private style
		/// hint.
		/// </summary>
		private VisibleForTableInfo		_ourVisibleFor;
		public VisibleForTableInfo		VisibleForTable						{ get { return _ourVisibleFor; } }

		/// <summary>
		/// Holds the sale text extender added in the constructor; it stays null when the
		/// constructor returns early for lack of a sale license.
		/// </summary>
		SaleTextExtender				_textExtender;

		/// <summary>
		/// Assigned only when a guide or stakeholder column is wanted.
		/// </summary>
		SaleTypeTableInfo				_ourSaleType;

		/// <summary>
		/// Assigned only when the quote column is wanted; ProcessHasQuoteRestriction and the quote
		/// column output read it.
		/// </summary>
		QuoteTableInfo					_quoteTableInfo;

        /// <summary>
        /// Read from the current data dictionary when the instance is created; used as the stage
        /// restriction list name and for the stage name lookup in the type column.
        /// </summary>
        SoTable                         probDef = QuadaDor.GetCurrent().Dictionary["Prob"];
        SoTable currencyDef =QuadaDor.GetCurrent().Dictionary["Currency"];

		bool							_isCurrencyEnabled;

		/// <summary>
		/// Copy of the flags passed to the constructor; it is left as None when the license check
		/// returns early.
		/// </summary>
		Features						_features;

        //These can be accessed by derived classes:
        protected ArchiveColumnInfo _colCurrencyId = new ArchiveColumnInfo("currencyId", "[SR_ARCHIVE_SALE_CURRENCY_ID]", "[SR_ARCHIVE_SALE_CURRENCY_ID_TOOLTIP]", "int", true, true, "8c", "int");
        /// <summary>
        /// The trailing argument of list columns names the list they are restricted against; both
        /// stage columns use the Prob list and are routed to ProcessStageRestriction.
        /// </summary>
        protected ArchiveColumnInfo _colCurrency = new ArchiveColumnInfo("currency", "[SR_ARCHIVE_SALE_CURRENCY]", "[SR_SALE_CURRENCY_TOOLTIP]", "string", true, true, "10%", "listAny", "Currency");
        protected ArchiveColumnInfo _colCredited = new ArchiveColumnInfo("credited", "[SR_ARCHIVE_SALE_CREDITED]", "[SR_SALE_CREDITED_TOOLTIP]", "string", true, true, "10%", "listAny", "Credited");
        protected ArchiveColumnInfo _colLostReason = new ArchiveColumnInfo("lossReason", "[SR_SALE_REASON_LOST]", "[SR_SALE_LOSSREASON_TOOLTIP]", "string", true, true, "10%", "listAny", "Reason");
        protected ArchiveColumnInfo _colSource = new ArchiveColumnInfo("source", "[SR_ARCHIVE_SALE_SOURCE]", "[SR_SALE_SOURCE_TOOLTIP]", "string", true, true, "10%", "listAny", "Source");
        protected ArchiveColumnInfo _colCompetitor = new ArchiveColumnInfo("competitor", "[SR_ARCHIVE_SALE_COMPETITOR]", "[SR_SALE_COMPETITOR_TOOLTIP]", "string", true, true, "10%", "listAny", "Comptr");
        protected ArchiveColumnInfo _colHeading = new ArchiveColumnInfo("heading", "[SR_COMMON_SALE]", "[SR_ARCHIVE_SALE_NAME_TOOLTIP]", "string", true, true, "60%", "stringorPK", "sale_new");
        protected ArchiveColumnInfo _colAmount = new ArchiveColumnInfo("amount", "[SR_ARCHIVE_SALE_AMOUNT]", "[SR_SALE_AMOUNT_TOOLTIP]", "decimal", true, true, "12c", "decimal");
        protected ArchiveColumnInfo _colAmountWeighted = new ArchiveColumnInfo("amountWeighted", "[SR_ARCHIVE_SALE_WEIGHTEDAMOUNT]", "[SR_ARCHIVE_SALE_WEIGHTEDAMOUNT_TOOLTIP]", "decimal", true, true, "12c", "decimal");
        protected ArchiveColumnInfo _colEarning = new ArchiveColumnInfo("earning", "[SR_ARCHIVE_SALE_EARNING]", "[SR_EARNING_AMOUNT_TOOLTIP]", "decimal", true, true, "12c", "decimal");
        protected ArchiveColumnInfo _colEarningPercent = new ArchiveColumnInfo("earningPercent", "[SR_SDLG_EARNINGP]", "[SR_SALE_EARNINGPCT_TOOLTIP]", "decimal", true, true, "12c", "decimal");
        protected ArchiveColumnInfo _colProbPercent = new ArchiveColumnInfo("probPercent", "[SR_LIST_PROBABILITY_AS_PERCENTAGE]", "[SR_LIST_PROBABILITY_AS_PERCENTAGE_TOOLTIP]", "int", true, true, "4c", "int");
        /// <summary>
        /// Shows the raw stage list name, unlike the stage column, which replaces it with a status
        /// text for sold, lost and stalled sales.
        /// </summary>
        protected ArchiveColumnInfo _colOriginalStage = new ArchiveColumnInfo("originalStage", "[SR_ARCHIVE_SALE_STAGE]", "[SR_ARCHIVE_SALE_STAGE_TOOLTIP]", "string", true, false, "4c", "listAny", "Prob");
        protected ArchiveColumnInfo _colStage = new ArchiveColumnInfo("stage", "[SR_ARCHIVE_SALE_STAGE]", "[SR_ARCHIVE_SALE_STAGE_TOOLTIP]", "string", true, true, "4c", "listAny", "Prob");
        protected ArchiveColumnInfo _colSaleStatus = new ArchiveColumnInfo("saleStatus", "[SR_SALEDLG_STATUS]", "[SR_SALE_STATUS_TOOLTIP]", "string", true, true, "4c", "listAny", "SaleStatus");
        protected ArchiveColumnInfo _colStageRank = new ArchiveColumnInfo("stageRank", "[SR_ARCHIVE_SALE_STAGE_RANK]", "[SR_ARCHIVE_SALE_STAGE_RANK_TOOLTIP]", "int", true, true, "8c");
        protected ArchiveColumnInfo _colSaleType = new ArchiveColumnInfo("saleType", "[SR_ARCHIVE_SALETYPE]", "[SR_ARCHIVE_SALETYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "SaleType");
        protected ArchiveColumnInfo _colNextDueDate = new ArchiveColumnInfo("nextDueDate", "[SR_ARCHIVE_NEXTDUEDATE]", "[SR_ARCHIVE_NEXTDUEDATE_TOOLTIP]", "date", true, true, "10c", "date");
        protected ArchiveColumnInfo _colReopenDate = new ArchiveColumnInfo("reopenDate", "[SR_ARCHIVE_SALE_REOPENDATE]", "[SR_ARCHIVE_SALE_REOPENDATE_TOOLTIP]", "date", true, true, "10c", "date");
        protected ArchiveColumnInfo _colStalledReason = new ArchiveColumnInfo("stalledComment", "[SR_ARCHIVE_STALLEDCOMMENT]", "[SR_ARCHIVE_STALLEDCOMMENT_TOOLTIP]", "string", true, true, "10%", "listAny", "ReasonStalled");
        protected ArchiveColumnInfo _colSoldReason = new ArchiveColumnInfo("soldReason", "[SR_ARCHIVE_REASON_SOLD]", "[SR_ARCHIVE_REASON_SOLD_TOOLTIP]", "string", true, true, "10%", "listAny", "ReasonSold");
        protected ArchiveColumnInfo _colNumber = new ArchiveColumnInfo("saleNumber", "[SR_ARCHIVE_NUMBER]", "[SR_ARCHIVE_NUMBER]", "string", true, true, "8c", "string");
        protected ArchiveColumnInfo _colHasStakeholders = new ArchiveColumnInfo("hasStakeholders", "[SR_ARCHIVE_HAS_STAKEHOLDERS]", "[SR_ARCHIVE_HAS_STAKEHOLDERS_TOOLTIP]", "checkbox", true, true, "4c", "bool");
        protected ArchiveColumnInfo _colHasQuote = new ArchiveColumnInfo("hasQuote", "[SR_ARCHIVE_HAS_QUOTE]", "[SR_ARCHIVE_HAS_QUOTE_TOOLTIP]", "checkbox", true, true, "4c", "bool");
        protected ArchiveColumnInfo _colHasGuide = new ArchiveColumnInfo("hasGuide", "[SR_ARCHIVE_HAS_GUIDE]", "[SR_ARCHIVE_HAS_GUIDE_TOOLTIP]", "checkbox", true, true, "4c", "bool");
        protected ArchiveColumnInfo _colDescription = new ArchiveColumnInfo("description", "[SR_ARCHIVE_SALEDESCRIPTION]", "[SR_ARCHIVE_SALEDESCRIPTION_TOOLTIP]", "string", false, true, "10%", "string");
        protected ArchiveColumnInfo _colActiveErpLinks = new ArchiveColumnInfo("activeErpLinks", "[SR_ARCHIVE_ACTIVEERPLINKS]", "[SR_ARCHIVE_ACTIVEERPLINKS_TOOLTIP]", "bool", true, true, "4c", "bool");

		/// <summary>
		/// Matches the name given to _colSaleType.
		/// </summary>
		public const string ColSaleType = "saleType";

		/// <summary>
		/// Defaults to Features.All: every extender except Appointment and Document.
		/// </summary>
		protected SaleExtenderBase()
			: this(Features.All)
		{
		}

		/// <summary>
		/// Order matters: extenders are added with the prefixes shown, and each optional one also
		/// needs its flag and, for project, stakeholder and quote, a license.
		/// </summary>
		protected SaleExtenderBase(Features features)
			: base("Sale")
		{
            // Without a sale license, a user who is not of type Readonly gets no columns at all,
            // and no extenders or state are set up.
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.sale") && SoContext.CurrentPrincipal.UserType != License.UserType.Readonly)
            {
                InternalColumnHelper.RemoveAllAvailableColumns();
                return;
            }

			_features = features;

			// The type column stays hidden by default; its content is computed in
			// InnerPopulateRowFromReader from status and stage.
			_colType.IsVisible = false;

			// The visible-for and text extenders are added whatever the flags are;
			// ProcessTextRestriction depends on the text extender's table.
			AddAndInitializeExtensionProvider(new SaleVisibleForExtender(), string.Empty, string.Empty);

			_textExtender = AddAndInitializeExtensionProvider(new SaleTextExtender(), "sale", string.Empty);

			if ((features & Features.Publish) != 0)
				AddAndInitializeExtensionProvider(new SalePublishExtender(), "salePublish", string.Empty);

			if ((features & Features.Person) != 0)
				AddAndInitializeExtensionProvider(new SalePersonExtender(PersonExtenderBase.Features.Shallow), "person", string.Empty);

			if ((features & Features.Contact) != 0)
				AddAndInitializeExtensionProvider(new SaleContactExtender(ContactExtenderBase.Features.Shallow), "contact", string.Empty);

			if ((features & Features.Associate) != 0)
				AddAndInitializeExtensionProvider(new SaleAssociateExtender(), "associate", string.Empty);

			if ((features & Features.Udef) != 0 && SoContextHelper.IsUdefAvailable)
				AddAndInitializeExtensionProvider(new SaleUdefExtender(), "saleUdef", string.Empty);

			if ((features & Features.Appointment) != 0)
				AddAndInitializeExtensionProvider(new SaleAppointmentExtender(AppointmentExtenderBase.Features.Shallow), "appointment", "");

			if ((features & Features.Document) != 0)
				AddAndInitializeExtensionProvider(new SaleDocumentExtender(DocumentExtenderWithoutDescriptionBase.Features.Shallow), "document", "");

			// Project needs both the flag and the project license; the null-conditional compares
			// to true, so a null principal counts as unlicensed.
			if ((features & Features.Project) != 0 &&
				SoContext.CurrentPrincipal?.HasLicense("zenretix.project") == true)
				AddAndInitializeExtensionProvider(new SaleProjectExtender(ProjectExtenderBase.Features.All), "project", string.Empty);

			// Stakeholders are added only when a contact or person extender is also requested,
			// besides the flag and the stakeholder license.
			if ((features & Features.SaleStakeholder) != 0 &&
				((features & Features.Contact) != 0 || (features & Features.Person) != 0) &&
				SoContext.CurrentPrincipal?.HasLicense("zenretix.stakeholder") == true)
			{
				SaleSaleStakeholderExtension SaleSH = new SaleSaleStakeholderExtension();
				AddAndInitializeExtensionProvider(SaleSH,
							  "saleStakeholder", "[SR_STAKEHOLDER]");
			}

            // The quote extender is created with no sub-features of its own.
            if ((features & Features.Quote) != 0 &&
                    SoContext.CurrentPrincipal?.HasLicense("zenretix.quote") == true)
                AddAndInitializeExtensionProvider(new SaleQuoteExtender(QuoteExtenderBase.Features.None), "quote", "");

			// Type restrictions are list restrictions against the Prob list, matching
			// ProcessTypeRestriction, which compares ProbabilityIdx.
			_colType.RestrictionListName = probDef.Name;
			// Fetched here so that InnerModifyQuery can join it and the reader can find
			// ForAssocId.
			_ourVisibleFor = TablesInfo.GetVisibleForTableInfo();
			_isCurrencyEnabled = CurrencyConversionHelper.IsCurrencyEnabled;

			// The completed column is restricted as a boolean, handled by
			// ProcessIsCompletedRestriction.
			_colCompleted.RestrictionType = "bool";
		}

		/// <summary>
		/// Always the sale table's database name, whatever instance _ourSaleTable holds.
		/// </summary>
		public override string MainTableName { get { return TablesInfo.GetSaleTableInfo().DbName; } }

		/// <summary>
		/// Null until InnerModifyQuery has run SetJoin.
		/// </summary>
		public override TableInfo TableToExtend { get { return _ourSaleTable; } }

		/// <summary>
		/// Tells the text extender what text to load before base.ModifyQuery runs.
		/// </summary>
		public override void ModifyQuery()
		{
			if (_textExtender != null)
			{
				// A restriction on text or description is checked first, so the text is requested
				// for restricting even if the column is also displayed; otherwise it is loaded
				// only for other uses.
				if (WantColumnForRestriction(_colText, _colDescription))
				{
					_textExtender.RequestTextForRestriction();
				}
				else if (WantColumnForAnything(_colText, _colDescription))
				{
					_textExtender.RequestText();
				}
			}
			// Called after the text request, so the text extender's table is available when query
			// building goes on.
			base.ModifyQuery();
		}

		protected override void InnerModifyQuery()
		{
			// Every mapping below uses the table instance returned here, so this must come first.
			_ourSaleTable = SetJoin();

			// Left outer join, so sales with no visible-for row still appear.
			RootQuery.Query.JoinRestriction.LeftOuterJoin(
				_ourSaleTable.SaleId.Equal(_ourVisibleFor.SaleId));
			// Added without mapping so that InnerPopulateRowFromReader can read it for the private
			// style hint.
			RootQuery.Query.ReturnFields.Add(_ourVisibleFor.ForAssocId);

			// Done, Status and SaleTypeId feed the completed, icon and type columns, whose values
			// are rewritten in InnerPopulateRowFromReader.
			MapIdField(_ourSaleTable.SaleId);
			MapReturnField(RootQuery, _ourSaleTable.Done, false, null, _colCompleted);
			MapReturnField(RootQuery, _ourSaleTable.Status, false, null, _colIcon);
			MapSimpleReturnField(_ourSaleTable.Saledate, _colDate);
			// Time is a custom field on Saledate; InnerPopulateRowFromReader formats it from the
			// same date value.
			MapSimpleCustomField(_ourSaleTable.Saledate, _colTime);
			MapReturnField(RootQuery, _ourSaleTable.SaleTypeId, false, null, _colType);
			MapReturnField(RootQuery, _ourSaleTable.Heading, false, null, _colText);
			MapSimpleReturnField(_ourSaleTable.Heading, _colHeading);
			MapSimpleListReturnField(_ourSaleTable.CurrencyId, TablesInfo.GetCurrencyTableInfo().TableName, _colCurrency);
			MapSimpleListReturnField(_ourSaleTable.ComptrId, TablesInfo.GetComptrTableInfo().TableName, _colCompetitor);
			MapSimpleListReturnField(_ourSaleTable.ReasonId, TablesInfo.GetReasonTableInfo().TableName, _colLostReason);
			MapSimpleListReturnField(_ourSaleTable.SourceId, TablesInfo.GetSourceTableInfo().TableName, _colSource);
			MapSimpleListReturnField(_ourSaleTable.CreditedId, TablesInfo.GetCreditedTableInfo().TableName, _colCredited);
			MapSimpleListReturnField(_ourSaleTable.GroupIdx, TablesInfo.GetUserGroupTableInfo().TableName, _colUserGroup);
			MapSimpleListReturnField(_ourSaleTable.Status, "SaleStatus", _colSaleStatus);
			// The stage rank comes from ProbabilityIdx through a list lookup in
			// InnerPopulateRowFromReader, not from a stored column.
			MapSimpleCustomField(_ourSaleTable.ProbabilityIdx, _colStageRank);
			MapSimpleReturnField(_ourSaleTable.Amount, _colAmount);
			MapSimpleReturnField(_ourSaleTable.Earning, _colEarning);
			MapSimpleReturnField(_ourSaleTable.EarningPercent, _colEarningPercent);
			MapSimpleReturnField(_ourSaleTable.Number1, _colNumber);
			MapAssociateField(_ourSaleTable.AssociateId, _colAssociateId, true);
			MapSimpleListReturnField(_ourSaleTable.GroupIdx, TablesInfo.GetUserGroupTableInfo().TableName, _colUserGroup);
			MapSimpleReturnField(_ourSaleTable.SaleId, _colSaleId);
			MapSimpleReturnField(_ourSaleTable.ContactId, _colContactId);
			MapSimpleReturnField(_ourSaleTable.PersonId, _colPersonId);
			MapSimpleReturnField(_ourSaleTable.ProjectId, _colProjectId);
			MapSimpleReturnField(_ourSaleTable.CurrencyId, _colCurrencyId);
			MapSimpleReturnField(_ourSaleTable.NextDueDate, _colNextDueDate);
			MapSimpleListReturnField(_ourSaleTable.SaleTypeId, TablesInfo.GetSaleTypeTableInfo().TableName, _colSaleType);
			MapSimpleListReturnField(_ourSaleTable.ReasonStalledId, TablesInfo.GetReasonStalledTableInfo().TableName, _colStalledReason);
			MapSimpleListReturnField(_ourSaleTable.ReasonSoldId, TablesInfo.GetReasonSoldTableInfo().TableName, _colSoldReason);
			MapSimpleReturnField(_ourSaleTable.ActiveErpLinks, _colActiveErpLinks);
			SetNonZeroBoolRestriction(_colActiveErpLinks);

			// The weighted amount is not a database column; it is computed per row from Amount and
			// Probability, so both are returned when it is shown.
			if (WantColumnForOutput(_colAmountWeighted))
			{
				RootQuery.Query.ReturnFields.Add(_ourSaleTable.Amount);
				RootQuery.Query.ReturnFields.Add(_ourSaleTable.Probability);
			}

			// The stage columns need the stage index, the probability and the status, because
			// closed statuses replace the stage text.
			if (WantColumnForOutput(_colStage, _colOriginalStage))
			{
				RootQuery.Query.ReturnFields.Add(_ourSaleTable.ProbabilityIdx,
					_ourSaleTable.Probability,
					_ourSaleTable.Status);
			}

			MapSimpleReturnField(_ourSaleTable.Probability, _colProbPercent);
			MapSimpleReturnField(_ourSaleTable.ReopenDate, _colReopenDate);

			AddUpdatedByMapping(_colUpdatedBy, _ourSaleTable.RegisteredAssociateId, _ourSaleTable.UpdatedAssociateId);
			AddLastUpdatedMapping(_colUpdatedDate, _ourSaleTable.Registered, _ourSaleTable.Updated);
			AddRegisteredMapping(_colRegisteredBy, _ourSaleTable.RegisteredAssociateId, _colRegisteredDate, _ourSaleTable.Registered);

			// An open sale's type text is its probability and stage name, so both fields are
			// returned.
			if (WantColumnForOutput(_colType))
				RootQuery.Query.ReturnFields.Add(_ourSaleTable.ProbabilityIdx,
					_ourSaleTable.Probability);

			// The sale type join is added only when a guide or stakeholder column is wanted,
			// keeping other queries free of it.
			if (WantColumnForAnything(_colHasGuide, _colHasStakeholders))
			{
				_ourSaleType = TablesInfo.GetSaleTypeTableInfo();

				RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourSaleTable.SaleTypeId.Equal(_ourSaleType.SaleTypeId));
				MapSimpleReturnField(_ourSaleType.HasGuide, _colHasGuide);
				MapSimpleReturnField(_ourSaleType.HasStakeholders, _colHasStakeholders);
			}

            // A left join on SaleId; when a sale has no quote, QuoteId is null, and both the
            // column and its restriction use that.
            if (WantColumnForAnything(_colHasQuote))
            {
                _quoteTableInfo = TablesInfo.GetQuoteTableInfo();
                RootQuery.Query.ReturnFields.Add(_quoteTableInfo.QuoteId);
                RootQuery.Query.JoinRestriction.LeftOuterJoin(
                    _ourSaleTable.SaleId.Equal(_quoteTableInfo.SaleId));
                // Maps the column through the quote's SaleId; the shown true or false value is
                // rewritten per row from QuoteId being null.
                MapReturnField(RootQuery, _quoteTableInfo.SaleId, false, null, _colHasQuote);
            }

			// Registered and updated full names come from the registering and updating associate
			// ids; the updated name falls back to the registered associate in
			// InnerPopulateRowFromReader.
			MapAssociateField(_ourSaleTable.RegisteredAssociateId, _colRegisteredByFullName, false);
			MapAssociateField(_ourSaleTable.RegisteredAssociateId, _colUpdatedByFullName, false);
			MapAssociateField(_ourSaleTable.UpdatedAssociateId, _colUpdatedByFullName, false);

			// These fields are always read in InnerPopulateRowFromReader for the overdue, stalled
			// and icon logic and the completed right, so they are returned whatever columns are shown.
			RootQuery.Query.ReturnFields.Add(_ourSaleTable.Done);
			RootQuery.Query.ReturnFields.Add(_ourSaleTable.Saledate);
			RootQuery.Query.ReturnFields.Add(_ourSaleTable.NextDueDate);
			RootQuery.Query.ReturnFields.Add(_ourSaleTable.Status);
			RootQuery.Query.ReturnFields.Add(_ourSaleTable.ReopenDate);

			// These handlers replace the default restriction for those columns; each builds its
			// condition from _ourSaleTable or the text or quote table, so they depend on this
			// method having run.
			InternalRestrictionHelper.SetCustomBinding(_colType.Name, ProcessTypeRestriction);
			InternalRestrictionHelper.SetCustomBinding(_colText.Name, ProcessTextRestriction);
			InternalRestrictionHelper.SetCustomBinding(_colDescription.Name, ProcessTextRestriction);
			InternalRestrictionHelper.SetCustomBinding(_colStage.Name, ProcessStageRestriction);
			InternalRestrictionHelper.SetCustomBinding(_colOriginalStage.Name, ProcessStageRestriction);
			InternalRestrictionHelper.SetCustomBinding(_colCompleted.Name, ProcessIsCompletedRestriction);
			InternalRestrictionHelper.SetCustomBinding(_colProbPercent.Name, ProcessProbPercentRestriction);
			InternalRestrictionHelper.SetCustomBinding(_colHasQuote.Name, ProcessHasQuoteRestriction);
		}

		/// <summary>
		/// The type column shows a stage, so a type restriction compares ProbabilityIdx, as the
		/// stage restriction does.
		/// </summary>
		void ProcessTypeRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			targetQuery.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _ourSaleTable.ProbabilityIdx));
		}
		/// <summary>
		/// The stage columns show the stage list item of ProbabilityIdx, so a stage restriction
		/// compares ProbabilityIdx.
		/// </summary>
		void ProcessStageRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			targetQuery.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _ourSaleTable.ProbabilityIdx));
		}
		/// <summary>
		/// Only operator "set" with value 1 means "has a quote" (QuoteId differs from 0); any other
		/// operator or value, for example "set" with 0, matches sales with a null QuoteId.
		/// </summary>
		void ProcessHasQuoteRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			if (restriction.Operator == "set" && CultureDataFormatter.ParseEncodedInt(restriction.ScalarValue) == 1)
				targetQuery.AddExpansion(restriction, _quoteTableInfo.QuoteId.UnEqual(S.Parameter(0)));
			else
				targetQuery.AddExpansion(restriction, _quoteTableInfo.QuoteId.IsNull());
		}
		/// <summary>
		/// The percent column is restricted on the raw Probability value, not on the text with a
		/// percent sign.
		/// </summary>
		void ProcessProbPercentRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			targetQuery.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _ourSaleTable.Probability));
		}
		void ProcessIsCompletedRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			// A true value matches done sales and false matches not done ones; other SaleDone
			// values match neither.
			if (restriction.GetBoolValue(0))
				targetQuery.AddExpansion(restriction, _ourSaleTable.Done.Equal(S.Parameter(SaleDone.Done)));
			else
				targetQuery.AddExpansion(restriction, _ourSaleTable.Done.Equal(S.Parameter(SaleDone.NotDone)));
		}

		/// <summary>
		/// Both the text and description columns restrict on the text extender's Text field.
		/// </summary>
		void ProcessTextRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			TextTableInfo textTableInfo = (TextTableInfo)_textExtender.TableToExtend;

			targetQuery.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, textTableInfo.Text));
		}

        /// <summary>
        /// The two stage column names; SetOrderBy matches order entries against them ignoring case.
        /// </summary>
        IEnumerable<string> StageColumnNames()
        {
            return new[] { _colStage.Name, _colOriginalStage.Name };
		}

        List<ArchiveOrderByInfo> _stageOrderBy;
		/// <summary>
		/// Replaces the stored stage sorts on each call; the list is empty when no stage column is
		/// sorted.
		/// </summary>
		public override void SetOrderBy(ArchiveOrderByInfo[] orderBy)
        {
            base.SetOrderBy(orderBy);

            // We must add a join from probability table (and a column to base order by on).
            // This then requires main query to become grouped due to it containing a ProbabilityId
            //   return value from a join table and thus we can't do the ORDER BY on that column too.
            // To avoid doing this for EVERY query, we do this only when we need to sort by the
      //  stage column.
            // If stage or originalStage is the primary sort, save that for later to make sure the join
            // and grouping occurs after the sale has been connected to its extenders (as if grouped before,
            // all property jumps would return a TableAddress to the probability table).
            // Yes, ugly and brittle mess. But hard to fix.
            _stageOrderBy = orderBy.Where(o => StageColumnNames().Contains(o.Name, StringComparer.OrdinalIgnoreCase))
                                   .ToList();
        }

        /// <summary>
        /// Base ordering runs first; stage sorts are added afterwards, as the comment in SetOrderBy
        /// describes.
        /// </summary>
        protected override void ProcessOrderBy()
        {
            base.ProcessOrderBy();

            // Null when SetOrderBy was never called; then no probability join is added.
            if(_stageOrderBy!=null)
            foreach (var orderCol in _stageOrderBy)
            {
                // This local probDef is the probability table info and hides the dictionary field
                // of the same name inside the loop.
                var probDef = TablesInfo.GetProbTableInfo();
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourSaleTable.ProbabilityIdx.Equal(probDef.ProbId)); 
                // Sorts by the stage list item's name in the requested direction, always in the
                // same slot number.
                OrderBySlots.AddOrderByFields(2147483646, new OrderBy(probDef.Name, orderCol.Direction));
            }
        }

        /// <summary>
        /// Turns one reader row into the sale's columns and hints; the fields it reads are the ones
        /// InnerModifyQuery always returns or returns for the wanted columns.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Nothing sale-specific is added when the query was never joined, for example after
            // the constructor's license exit.
            if (_ourSaleTable != null)
            {
                FieldRight rightDone = reader.GetFieldProperty(_ourSaleTable.Done).FieldRight;
                SaleStatus status = (SaleStatus)reader.GetInt16(_ourSaleTable.Status);

                // For sales that are neither sold nor lost and whose done field is readable, the
                // right is intersected with two more rights from RightsFactory.
                if (status != SaleStatus.Sold && status != SaleStatus.Lost && rightDone.CanUIRead)
                {
                    var editSaleRight = RightsFactory.Get(EFieldRight.Read, null);
                    var manageLicenseRight = RightsFactory.Get(EFieldRight.Read, null);
                    rightDone = rightDone & editSaleRight & manageLicenseRight;
                }

                // The toggle is allowed only when the combined right includes Update; it is sent
                // as a link hint at the end.
                bool canToggleCompleted = rightDone.CanDo(EFieldRight.Update);

                if (WantColumnForOutput(_colCompleted))
                {
                    int saleId = reader.GetInt32(_ourSaleTable.SaleId);
                    SaleDone done = (SaleDone)reader.GetInt16(_ourSaleTable.Done);

                    // The shown value is 1 only for Done; the raw value is false only for NotDone,
                    // so any other SaleDone value shows 0 with raw value true.
                    int completed = (done == SaleDone.Done ? 1 : 0);
                    AddDbInfo(row.AddOverlappingIntColumn(
                        _colCompleted.Name, completed,
                        CompletedTooltipHint("sale_id", saleId),
                        ToggleCompletedLinkHint("sale_id", saleId, rightDone)
                        ).SetRawValue(done == SaleDone.NotDone ? false : true),
                        _ourSaleTable.Done);
                }

                if (WantColumnForOutput(_colIcon))
                {
                    string statusName;
                    // Each status maps to an icon name; Unknown and any unlisted value give an
                    // empty name.
                    switch (status)
                    {
                        case SaleStatus.Lost: statusName = "Sale_Lost"; break;
                        case SaleStatus.Open: statusName = "Sale_Open"; break;
                        case SaleStatus.Unknown: statusName = ""; break;
                        case SaleStatus.Sold: statusName = "Sale_Sold"; break;
                        case SaleStatus.Stalled: statusName = "Sale_Stalled"; break;
                        default: statusName = ""; break;
                    }

                    // The doubled braces give a literal hint such as "{salestatus_id=3}" for
                    // status value 3.
                    AddDbInfo(row.AddOverlappingColumn(_colIcon.Name, statusName,
                        string.Format("{{salestatus_id={0}}}", (int)status)),
                        _ourSaleTable.Status);
                }

                // The time is taken from the same Saledate value as the date column and encoded by
                // culture, with the DateTime kept as the raw value.
                if (WantColumnForOutput(_colTime))
                {
                    DateTime dateTime = reader.GetDateTime(_ourSaleTable.Saledate);
                    AddDbInfo(row.AddOverlappingColumn(
                        _colTime.Name, CultureDataFormatter.EncodeTime(dateTime)).SetRawValue(dateTime),
                        _ourSaleTable.Saledate);
                }

                if (WantColumnForOutput(_colAmountWeighted))
                {
                    // The probability is a percentage, so an amount of 2000 at 25 gives 2000 * 25
                    // / 100.0 = 500.
                    double weighted = reader.GetDouble(_ourSaleTable.Amount) * reader.GetInt32(_ourSaleTable.Probability) / 100.0;
                    AddDbInfo(row.AddOverlappingColumn(
                        _colAmountWeighted.Name,
                        CultureDataFormatter.EncodeMoney(weighted)).SetRawValue(weighted), -13);
                }

                // Closed and stalled sales show a status text; an open sale shows its probability
                // and stage name; any other status shows an empty string.
                if (WantColumnForOutput(_colType))
                {
                    string localized = string.Empty;
                    if (status == SaleStatus.Sold)
                        localized = "[SR_SALE_SOLD]";
                    else if (status == SaleStatus.Lost)
                        localized = "[SR_SALE_LOST]";
                    else if (status == SaleStatus.Stalled)
                        localized = "[SR_SALE_STALLED]";
                    else if (status == SaleStatus.Open)
                    {
                        localized = "[SR_SALE_OPEN]";
                        int probability = reader.GetInt16(_ourSaleTable.Probability);
                        int probabilityIdx = reader.GetInt32(_ourSaleTable.ProbabilityIdx);
                        // The open text set just above is replaced; probability 40 with a stage
                        // named "Offer" gives "40% Offer".
                        localized = probability + "% " + ZenreTix.CRM.Cache.MDOListTableCache.GetCurrent().GetNameById(probDef, probabilityIdx);
                    }
                    AddDbInfo(row.AddOverlappingColumn(_colType.Name, localized).SetRawValue(status), -8);
                }

                // Only rewrites column data that already exists from the mapping, adding a percent
                // sign to the display, so 75 shows as "75%" with raw value 75.
                if (WantColumnForOutput(_colProbPercent) && row.ColumnData.ContainsKey(_colProbPercent.Name))
                {
                    int probability = reader.GetInt16(_ourSaleTable.Probability);
                    row.ColumnData[_colProbPercent.Name].RawValue = probability;
                    row.ColumnData[_colProbPercent.Name].DisplayValue = probability + "%";
                }
                // The link hint key is the lower-cased restriction list name followed by "_id",
                // carrying the sale type id.
                if (WantColumnForOutput(_colSaleType))
                {
                    int saleType = reader.GetInt32(_ourSaleTable.SaleTypeId);
                    row.ReplaceLinkHint(_colSaleType.RestrictionListName.ToLower() + "_id", saleType.ToString());
                }

                // The raw value is the stage index for ordinary stages; sold, lost and stalled
                // sales, and open sales with index 0 and no stage name, get the negated status
                // value instead, with a status text.
                if (WantColumnForOutput(_colStage))
                {
                    int probabilityIdx = reader.GetInt32(_ourSaleTable.ProbabilityIdx);
                    int stageRank = probabilityIdx;
                    string localized = ListItemLookupHelper.GetCurrent().LookupItem(_colStage.RestrictionListName, probabilityIdx).Name;

                    if (status == SaleStatus.Sold)
                    {
                        localized = "[SR_SALE_SOLD]";
                        stageRank = -Convert.ToInt32(SaleStatus.Sold);
                    }
                    else if (status == SaleStatus.Lost)
                    {
                        localized = "[SR_SALE_LOST]";
                        stageRank = -Convert.ToInt32(SaleStatus.Lost);
                    }
                    else if (status == SaleStatus.Stalled)
                    {
                        localized = "[SR_SALE_STALLED]";
                        stageRank = -Convert.ToInt32(SaleStatus.Stalled);
                    }
                    else if (status == SaleStatus.Open && probabilityIdx == 0 && string.IsNullOrEmpty(localized))
                    {
                        localized = "[SR_SALE_OPEN]";
                        stageRank = -Convert.ToInt32(SaleStatus.Open);
                    }

                    // The tooltip always points at the stage list item, even when a status text is
                    // shown.
                    AddDbInfo(row.AddOverlappingColumn(_colStage.Name, localized,
                        TooltipProvider.MakeTooltipHint(_colStage.RestrictionListName + "_id", probabilityIdx)
                        ).SetRawValue(stageRank), -9);
                }

                // Starts from the list item's rank; stalled, sold and lost get fixed ranks in that
                // ascending order, and an open sale with index 0 and rank 0 gets -10.
                if (WantColumnForOutput(_colStageRank))
                {
                    int probabilityIdx = reader.GetInt32(_ourSaleTable.ProbabilityIdx);
                    short rank = ListItemLookupHelper.GetCurrent().LookupItem(_colStage.RestrictionListName, probabilityIdx).Rank;
                    if (status == SaleStatus.Sold)
                    {
                        rank = 32757;
                    }
                    else if (status == SaleStatus.Lost)
                    {
                        rank = 32758;
                    }
                    else if (status == SaleStatus.Stalled)
                    {
                        rank = 32756;
                    }
                    else if (status == SaleStatus.Open && probabilityIdx == 0 && rank == 0)
                    {
                        rank = -10;
                    }

                    // The rank is added as text only, without a raw value or database info.
                    row.AddOverlappingColumn(_colStageRank.Name, Convert.ToString(rank));
                }

                // No status override here: the list item's name is shown as it is.
                if (WantColumnForOutput(_colOriginalStage))
                {
                    int probabilityIdx = reader.GetInt32(_ourSaleTable.ProbabilityIdx);
                    string localized = ListItemLookupHelper.GetCurrent().LookupItem(_colOriginalStage.RestrictionListName, probabilityIdx).Name;

                    AddDbInfo(row.AddOverlappingColumn(_colOriginalStage.Name, localized,
                        TooltipProvider.MakeTooltipHint(_colOriginalStage.RestrictionListName + "_id"
                        , probabilityIdx)), -9);
                }

                // A null QuoteId from the left join means no quote, shown as "false" with raw
                // value false.
                if (WantColumnForOutput(_colHasQuote))
                {
                    if (reader.IsDBNull(_quoteTableInfo.QuoteId))
                        AddDbInfo(row.AddOverlappingColumn(_colHasQuote.Name, "false").SetRawValue(false), _quoteTableInfo.QuoteId);
                    else
                        AddDbInfo(row.AddOverlappingColumn(_colHasQuote.Name, "true").SetRawValue(true), _quoteTableInfo.QuoteId);
                }

                // The text column shows the heading and links to the sale by id.
                if (WantColumnForOutput(_colText))
                {
                    string heading = reader.GetString(_ourSaleTable.Heading);
                    string message = _textExtender.GetText(reader).DisplayValue;
                    // An empty heading falls back to the sale text from the text extender.
                    if (heading == string.Empty)
                        heading = message;
                    int saleId = reader.GetInt32(_ourSaleTable.SaleId);
                    var columnData = new ArchiveColumnData(heading,
                                                                      TooltipProvider.
                                                                          MakeTooltipHint(
                                                                              "sale_id",
                                                                              saleId));
                    columnData.LinkHint = "nav=sale&sale_id=" + saleId;
                    // Sorting uses the shown text, so a sale with an empty heading sorts by its
                    // fallback text.
                    columnData.OrderByValue = heading;
                    AddDbInfo(row.AddOverlappingColumn(_colText.Name, columnData), _ourSaleTable.Heading);
                }

                // The description column carries the text extender's column data as it is.
                if (WantColumnForOutput(_colDescription))
                    row.AddOverlappingColumn(_colDescription.Name, _textExtender.GetText(reader));

                AddUpdatedBy(reader, row, _colUpdatedBy, _ourSaleTable.RegisteredAssociateId, _ourSaleTable.UpdatedAssociateId);
                AddUpdatedDate(reader, row, _colUpdatedDate, _ourSaleTable.Registered, _ourSaleTable.Updated);
                AddAssociateFullName(reader, row, _colRegisteredByFullName, new FieldInfo[] { _ourSaleTable.RegisteredAssociateId });
                AddAssociateFullName(reader, row, _colUpdatedByFullName, new FieldInfo[] { _ourSaleTable.UpdatedAssociateId, _ourSaleTable.RegisteredAssociateId });
                // Adds the sale's parent references from the same reader and table.
                row.AddParent(reader, _ourSaleTable);

                // These dates are always returned by InnerModifyQuery, so they can be read
                // whatever columns are shown.
                DateTime saleDate = reader.GetDateTime(_ourSaleTable.Saledate);
                DateTime dueDate = reader.GetDateTime(_ourSaleTable.NextDueDate);
                // An open sale is overdue when its sale date or next due date is set and before
                // today; a date equal to DateTime.MinValue counts as unset.
                bool isOverdue = status == SaleStatus.Open &&
                                 ((saleDate != DateTime.MinValue && saleDate < DateTime.Today)
                                  || (dueDate != DateTime.MinValue && dueDate < DateTime.Today));

                // A stalled sale whose reopen date is set and already past is also flagged; both
                // cases lead to the same expired style hint.
                var reopenDate = reader.GetDateTime(_ourSaleTable.ReopenDate);
                var isStalledAndPastReopenDate = status == SaleStatus.Stalled && reopenDate != DateTime.MinValue &&
                                                 reopenDate < DateTime.Today;
                var isBadDateIndication = isOverdue || isStalledAndPastReopenDate;

                // A nonzero ForAssocId from the visible-for join marks the row private.
                int forAssocId = reader.GetInt32(_ourVisibleFor.ForAssocId);
                if (forAssocId != 0)
                    row.AddStyleHint(StyleHintPrefix + "private");

                if (isBadDateIndication)
                    row.AddStyleHint(StyleHintPrefix + "expired");

                // The boolean is lower-cased, so the hint reads "canToggleCompleted=true" or
                // "canToggleCompleted=false".
                row.AddLinkHint("canToggleCompleted=" + canToggleCompleted.ToString().ToLower());
            }

            // Replaces the sold reason link hint with the lower-cased list name plus "_id" and the
            // row's ReasonSoldId.
            if (WantColumnForOutput(_colSoldReason))
                row.ReplaceLinkHint(_colSoldReason.RestrictionListName.ToLower() + "_id", reader.GetInt32(_ourSaleTable.ReasonSoldId).ToString());
        }
	}
}
