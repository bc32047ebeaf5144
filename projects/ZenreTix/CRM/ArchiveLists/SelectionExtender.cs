/*
 * Search and favourites lists are built on an archive-provider framework. The Favourite*Extender
 * classes attach a target table (selection, shipment, document, appointment or ticket) to a
 * favourites parent table with inner joins on the record id and table number. For each row they
 * add a navigation link hint and fill fixed icon and text columns. The Find*Providers register
 * searches under provider names. FindContactProvider splits phone, email and address criteria
 * across one or two FindContactSubProvider channels using contact and person name prefixes, then
 * removes those prefixes again on each row. Its SetRestriction and SetDesiredColumns calls set
 * shared state that PreGetRows and InnerPopulateRow read later.
 */
using System.Web;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Validation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Data.SQL.Sets;
using ZenreTix.Package;
using ZenreTix.Util;
using ZenreTix.CRM.Security;
using ZenreTix.Contract;
using ZenreTix.CRM.Search;
using ZenreTix.Contracts.CRM.Security;
using ZenreTix.Container;
using System.Collections.Generic;
using ZenreTix.Security;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Adds selection data to favourite rows. The constructor maps sorting on the favourite text
	/// column to the selection name column, so ordering by text sorts by name.
	/// </summary>
	public class FavouriteSelectionExtender : SelectionExtenderBase
	{
		public const string ColumnSelectionId = "selectionId";
		/// <summary>
		/// Selection table metadata, held per instance. The join uses it, and so does the reader
		/// when it builds the link hint.
		/// </summary>
		private ZenreTix.CRM.Data.SelectionTableInfo _ourSelectionTable = TablesInfo.GetSelectionTableInfo();
		protected ArchiveColumnInfo _colEntityIcon = new ArchiveColumnInfo("entityIcon", "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", "icon", true, true, "3c");
		protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", true, true, "3c");
		protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "positiveString");
		protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "10%", "associate");
		public FavouriteSelectionExtender() { SetOrderByMapping(_colText, _colName); }
		/// <summary>
		/// The text column has no data of its own and is copied from the name column. For that
		/// reason the name column is requested whenever text is wanted; otherwise the copy in
		/// InnerPopulateRowFromReader would find no name value.
		/// </summary>
		protected override void InnerModifyQuery() 
		{ 
			if (WantColumnForOutput(_colText)) 
			{ 
				SetDesiredColumns(_colName.Name); 
			} 
			base.InnerModifyQuery(); 
			// The cast assumes this extender always sits under a favourites parent. Under any
			// other parent table it throws InvalidCastException.
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend; 
			// Exposes the favourite's own associate id, as distinct from the associate of the
			// selection, in the favouriteAssociateId column.
			MapSimpleReturnField(fav.AssociateId, _colFavouriteAssociateId); 
		}
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row) 
		{ 
			// The link hint is built from the row type and the selection id read from this row.
			// For example, a row type "selection" with id 42 gives
			// "nav=selection&selection_id=42".
			row.AddLinkHint("nav="+row.RowType+"&"+row.RowType+"_id="+reader.GetInt32(_ourSelectionTable.SelectionId)); 
			base.InnerPopulateRowFromReader(reader, row); 
			// Fetch results 
			if (WantColumnForOutput(_colEntityIcon)) 
			{ 
				// Both icon columns hold a fixed type marker rather than per-row data, so every
				// selection favourite shows the same icon.
				row.AddOverlappingColumn("entityIcon", "Selection"); 
			} 
			if (WantColumnForOutput(_colIcon)) 
			{ 
				row.AddOverlappingColumn("icon", "Selection"); 
			} 
			if (WantColumnForOutput(_colText)) 
			{ 
				// Copies the name value already placed in this row into the text column. This
				// works only because the name column was requested in InnerModifyQuery.
				row.AddOverlappingColumn(_colText.Name, row.ColumnData[_colName.Name]); 
			} 
		}
		/// <summary>
		/// Both join conditions must hold. The favourite's RecordId must match the selection id,
		/// and its TableId must match the selection table's dictionary number. This keeps a
		/// favourite that points at another table's record with the same id from matching. The
		/// table info is returned for the base extender to use.
		/// </summary>
		protected override SelectionTableInfo SetJoin()
		{
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend;
			RootQuery.Query.JoinRestriction.InnerJoin(fav.RecordId.Equal(_ourSelectionTable.SelectionId), fav.TableId.Equal(_ourSelectionTable.DictionaryTableNumber));
			return _ourSelectionTable;
		}
	}

	/// <summary>
	/// Adds shipment data to favourite rows. It follows the same pattern as the selection extender
	/// but fills only the entity icon column.
	/// </summary>
	public class FavouriteMailingExtender : MailingsExtenderBase
	{
		private ZenreTix.CRM.Data.SShipmentTableInfo _ourMailingTable = TablesInfo.GetSShipmentTableInfo();
		protected ArchiveColumnInfo _colItemIcon = new ArchiveColumnInfo("entityIcon", "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", "icon", true, true, "3c");
		protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "10%", "associate");
		protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "positiveString");
		public FavouriteMailingExtender() { }
		protected override void InnerModifyQuery() 
		{ 
			base.InnerModifyQuery(); 
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend; 
			MapSimpleReturnField(fav.AssociateId, _colFavouriteAssociateId); 
		}
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row) 
		{ 
			// The link hint uses the shipment id. For example, row type "mailing" with id 7 gives
			// "nav=mailing&mailing_id=7".
			row.AddLinkHint("nav="+row.RowType+"&"+row.RowType+"_id="+reader.GetInt32(_ourMailingTable.SShipmentId)); 
			base.InnerPopulateRowFromReader(reader, row); 
			// Fetch results 
			if (WantColumnForOutput(_colItemIcon)) 
			{ 
				row.AddOverlappingColumn("entityIcon", "Mailings"); 
			} 
		}
		/// <summary>
		/// Joins favourites to shipments on record id and dictionary table number, so a favourite
		/// only matches a shipment record.
		/// </summary>
		protected override SShipmentTableInfo SetJoin()
		{
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend;
			RootQuery.Query.JoinRestriction.InnerJoin(fav.RecordId.Equal(_ourMailingTable.SShipmentId), fav.TableId.Equal(_ourMailingTable.DictionaryTableNumber));
			return _ourMailingTable;
		}
	}

	/// <summary>
	/// Adds document data to favourite rows. The join reaches the appointment table through the
	/// document, as set up in SetDualJoin.
	/// </summary>
	public class FavouriteDocumentExtender : DocumentExtenderBase
	{
		private DocumentTableInfo _privateDocumentTable = TablesInfo.GetDocumentTableInfo();
		protected ArchiveColumnInfo _colItemIcon = new ArchiveColumnInfo("entityIcon", "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", "icon", true, true, "3c");
		protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "10%", "associate");
		protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "positiveString");
		public FavouriteDocumentExtender() { }
		protected override void InnerModifyQuery() 
		{ 
			base.InnerModifyQuery(); 
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend; 
			MapSimpleReturnField(fav.AssociateId, _colFavouriteAssociateId); 
		}
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row) 
		{ 
			// The document id read here comes from the document table info held by this instance,
			// which is the same one used in the join.
			row.AddLinkHint("nav="+row.RowType+"&"+row.RowType+"_id="+reader.GetInt32(_privateDocumentTable.DocumentId)); 
			base.InnerPopulateRowFromReader(reader, row); 
			// Fetch results 
			if (WantColumnForOutput(_colItemIcon)) 
			{ 
				row.AddOverlappingColumn("entityIcon", "Document"); 
			} 
		}
		/// <summary>
		/// Builds two inner joins: favourite to document (by record id and table number), then
		/// document to appointment (by document id). Because both are inner joins, a document with
		/// no matching appointment row yields no favourite row. Both table infos are handed back
		/// through the out parameters.
		/// </summary>
		protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
		{
			AppointmentTableInfo _appointmentTable = TablesInfo.GetAppointmentTableInfo(); 
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend; 
			RootQuery.Query.JoinRestriction.InnerJoin(fav.RecordId.Equal(_privateDocumentTable.DocumentId), fav.TableId.Equal(_privateDocumentTable.DictionaryTableNumber)); 
			RootQuery.Query.JoinRestriction.InnerJoin(_privateDocumentTable.DocumentId.Equal(_appointmentTable.DocumentId)); 
			appointmentTable = _appointmentTable; 
			documentTable = _privateDocumentTable;
		}
	}

	/// <summary>
	/// Adds appointment data to favourite rows. It uses the same join and link-hint pattern as the
	/// other favourite extenders.
	/// </summary>
	public class FavouriteAppointmentExtender : AppointmentExtenderBase
	{
		private AppointmentTableInfo _ourAppointmentTable = TablesInfo.GetAppointmentTableInfo();
		protected ArchiveColumnInfo _colItemIcon = new ArchiveColumnInfo("entityIcon", "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", "icon", true, true, "3c");
		protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "10%", "associate");
		protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "positiveString");
		public FavouriteAppointmentExtender() { }
		protected override void InnerModifyQuery() 
		{ 
			base.InnerModifyQuery(); 
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend; 
			MapSimpleReturnField(fav.AssociateId, _colFavouriteAssociateId); 
		}
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row) 
		{ 
			// Link hint from the appointment id. For example, row type "appointment" with id 15
			// gives "nav=appointment&appointment_id=15".
			row.AddLinkHint("nav="+row.RowType+"&"+row.RowType+"_id="+reader.GetInt32(_ourAppointmentTable.AppointmentId)); 
			base.InnerPopulateRowFromReader(reader, row); 
			// Fetch results 
			if (WantColumnForOutput(_colItemIcon)) 
			{ 
				row.AddOverlappingColumn("entityIcon", "Appointment"); 
			} 
		}
		/// <summary>
		/// Joins on record id and the appointment table's dictionary number, so only favourites
		/// that point to appointments match.
		/// </summary>
		protected override AppointmentTableInfo SetJoin()
		{
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend;
			RootQuery.Query.JoinRestriction.InnerJoin(fav.RecordId.Equal(_ourAppointmentTable.AppointmentId), fav.TableId.Equal(_ourAppointmentTable.DictionaryTableNumber));
			return _ourAppointmentTable;
		}
	}

	/// <summary>
	/// Adds ticket data to favourite rows. The base is built with all ticket features, and the text
	/// column sorts by the ticket title.
	/// </summary>
	public class FavouriteTicketExtender : TicketExtenderBase
	{
		private TicketTableInfo _ourTicketTable = TablesInfo.GetTicketTableInfo();
		protected ArchiveColumnInfo _colEntityIcon = new ArchiveColumnInfo("entityIcon", "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", "icon", true, true, "3c");
		protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", true, true, "3c");
		protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "positiveString");
		protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "10%", "associate");
		public FavouriteTicketExtender() : base (Features.All) { SetOrderByMapping(_colText, _colTitle); }
		/// <summary>
		/// When text is wanted, the title column is requested, because the text value is copied
		/// from it for each row.
		/// </summary>
		protected override void InnerModifyQuery() 
		{ 
			if (WantColumnForOutput(_colText)) 
			{ 
				SetDesiredColumns(_colTitle.Name); 
			} 
			base.InnerModifyQuery(); 
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend; 
			MapSimpleReturnField(fav.AssociateId, _colFavouriteAssociateId); 
		}
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row) 
		{ 
			// Besides nav and id, the hint carries the internal customer-service base URL for this
			// row type. The URL is URL-encoded so that any & or = inside it cannot be read as
			// separate hint parts.
			row.AddLinkHint("nav="+row.RowType+"&"+row.RowType+"_id="+reader.GetInt32(_ourTicketTable.TicketId) + "&url=" + System.Web.HttpUtility.UrlEncode(CustomerService.GetBaseUrl(row.RowType, CustomerService.CsUrlType.Internal))); 
			base.InnerPopulateRowFromReader(reader, row); 
			// Fetch results 
			if (WantColumnForOutput(_colEntityIcon)) 
			{ 
				row.AddOverlappingColumn("entityIcon", "Ticket"); 
			} 
			if (WantColumnForOutput(_colIcon)) 
			{ 
				row.AddOverlappingColumn("icon", "Ticket"); 
			} 
			if (WantColumnForOutput(_colText)) 
			{ 
				// Copies the row's title value into the text column. This relies on the title
				// having been requested in InnerModifyQuery.
				row.AddOverlappingColumn(_colText.Name, row.ColumnData[_colTitle.Name]); 
			} 
		}
		/// <summary>
		/// Favourite-to-ticket inner join on record id and ticket dictionary table number.
		/// </summary>
		protected override TicketTableInfo SetJoin()
		{
			FavouriteTableInfo fav = (FavouriteTableInfo)Parent.TableToExtend;
			RootQuery.Query.JoinRestriction.InnerJoin(fav.RecordId.Equal(_ourTicketTable.TicketId), fav.TableId.Equal(_ourTicketTable.DictionaryTableNumber));
			return _ourTicketTable;
		}
	}

	/// <summary>
	/// Appointment search, registered under ProviderName, that uses an appointment extender with
	/// all features.
	/// </summary>
	[ArchiveProvider(FindAppointmentProvider.ProviderName, 1073741823)]
	public class FindAppointmentProvider : FindProviderBase<ArchiveFindAppointmentRow, AppointmentAppointmentExtender>, IArchiveFindAppointmentProvider
	{
		public const string ProviderName = "FindAppointment";
		protected ArchiveColumnInfo _colSkipTentativeAndRejected = new ArchiveColumnInfo("skipTentativeAndRejectedRestriction", "[SR_FINDACTIVITY_SKIPTENT]", "[SR_FINDACTIVITY_SKIPTENT_TOOLTIP]", "checkbox", false, false, "4c", "bool");
		public FindAppointmentProvider() : base(new ArchiveRowTypeInfo("appointment", "[SR_COMMON_APPOINTMENT]", false), new AppointmentAppointmentExtender(AppointmentExtenderBase.Features.All)) { }
		/// <summary>
		/// Turns the skipTentativeAndRejected checkbox into a visibleInDiary restriction. With no
		/// checkbox restriction, visibleInDiary is set to "1". With the checkbox true it is also
		/// "1"; with it false it is "0". Either way the new restriction goes through
		/// AddRestrictionIfMissing before the base applies the whole set.
		/// </summary>
		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions) 
		{ 
			ArchiveRestrictionInfo restriction = ArchiveRestrictionInfo.ExtractRestriction(_colSkipTentativeAndRejected.Name, restrictions); 
			if (restriction == null) 
			{ 
				ArchiveRestrictionInfo visibleInDiaryRestriction = new ArchiveRestrictionInfo("visibleInDiary", "set", "1"); 
				restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, visibleInDiaryRestriction); 
			} 
			else 
			{ 
				// Only the first value of the checkbox restriction is read.
				bool skipTentativeAndRejected = restriction.GetBoolValue(0); 
				ArchiveRestrictionInfo visibleInDiaryRestriction = new ArchiveRestrictionInfo("visibleInDiary", "set", skipTentativeAndRejected ? "1" : "0"); 
				restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, visibleInDiaryRestriction); 
			} 
			return base.SetRestriction(restrictions); 
		}
	}

	/// <summary>
	/// Registers the simple chat-session provider under a find-specific name, with no behaviour of
	/// its own.
	/// </summary>
	[ArchiveProvider(FindChatSessionProvider.ProviderName, 1073741823)]
	public class FindChatSessionProvider : SimpleChatSessionsProvider
	{
		public const string ProviderName = "FindChatSession";
		public FindChatSessionProvider() : base() { }
	}

	/// <summary>
	/// Contact search. Phone, email and address criteria can match either the company's or the
	/// person's data. It runs a primary sub-provider and, when needed, a secondary one, and
	/// separates their columns with prefixes.
	/// </summary>
	[ArchiveProvider(FindContactProvider.ProviderName, 1073741823)]
	public class FindContactProvider : TypedMultiQueryProviderBase<ArchiveFindContactRow>, IArchiveFindContactProvider
	{
		public const string ProviderName = "FindContact";
		/// <summary>
		/// Name prefixes that keep contact-level and person-level copies of the same phone, email
		/// and address columns apart within one query.
		/// </summary>
		private const string _contactPrefix = "contactTC";
		private const string _personPrefix = "personTC";
		private FindContactSubProvider _primaryChannel;
		private FindContactSubProvider _secondaryChannel;
		/// <summary>
		/// Ensures the primary channel's extenders are given prefixes only once, however many times
		/// restrictions are processed.
		/// </summary>
		private bool _isPrimaryChannelPrefixed = false;
		/// <summary>
		/// Set by ProcessRestrictions and read by PreGetRows. When false, the extra column routing
		/// is skipped.
		/// </summary>
		private bool _atLeastOneTwoChannelRestriction = false;
		/// <summary>
		/// The three search-kind flags are only ever OR-ed to true, so once set they stay set for
		/// the life of the instance.
		/// </summary>
		private bool _isAddressSearch = false;
		private bool _isPhoneSearch = false;
		private bool _isEmailSearch = false;
		/// <summary>
		/// Used as a case-insensitive set of requested column ids that are not two-channel columns.
		/// The values are always null.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, object> _desiredColumns = new System.Collections.Generic.Dictionary<string, object>(10, System.StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// The keys are the two-channel criteria and column names. A value turns true once
		/// SetDesiredColumns requests that column, and PreGetRows routes only the columns marked
		/// true.
		/// </summary>
		private Dictionary<string, bool> _twoChannelSearches = new Dictionary<string, bool>(10, System.StringComparer.OrdinalIgnoreCase);
		public FindContactProvider() : base() 
		{ 
			// The primary channel always exists. The secondary channel is created only when
			// ProcessRestrictions finds that it needs one.
			_primaryChannel = AddSubProvider<FindContactSubProvider>((FindContactSubProvider)ArchiveProviderFactory.Create(FindContactSubProvider.ProviderName)); 
			_twoChannelSearches.Add("searchphone/formattedNumber", false); 
			_twoChannelSearches.Add("email/emailAddress", false); 
			_twoChannelSearches.Add("restrictionAddress/line1", false); 
			_twoChannelSearches.Add("restrictionAddress/line2", false); 
			_twoChannelSearches.Add("restrictionAddress/line3", false); 
			_twoChannelSearches.Add("restrictionAddress/county", false); 
			_twoChannelSearches.Add("restrictionAddress/city", false); 
			_twoChannelSearches.Add("restrictionAddress/zip", false); 
			_twoChannelSearches.Add("restrictionAddress/state", false);
		}
		/// <summary>
		/// Loads the saved "Criteria" restrictions for the given associate, drops inactive ones,
		/// applies them, and returns them to the caller.
		/// </summary>
		public ArchiveRestrictionInfo[] FetchAndSetCriteria(int ownerAssociate)
		{
			IRestrictionStorage rp 		= RestrictionStorageFactory.GetProvider("Criteria");
			ArchiveRestrictionInfo[] restrictions 	= rp.GetRestrictions(FindContactProvider.ProviderName, "associate=" + ownerAssociate);
			restrictions 				= ArchiveRestrictionInfo.FilterInactive(restrictions);
			ProcessRestrictions(restrictions);
			return restrictions;
		}
		public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions) 
		{ 
			// Restrictions are first resolved through the Criteria restriction storage using the
			// criteriaAssociate and associate names, then processed.
			ArchiveRestrictionInfo[] parsedRestrictions = RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, FindContactProvider.ProviderName, "Criteria", "criteriaAssociate", "associate"); 
			return ProcessRestrictions(parsedRestrictions);
		}
		/// <summary>
		/// Gives the contact part's email, address and phone extenders the contact prefix, and the
		/// person part's extenders the person prefix. This produces the prefixed column names that
		/// the restrictions and desired columns below refer to.
		/// </summary>
		private void PrefixChannel(FindContactSubProvider channel)
		{
			channel.ContactExtenderPart.EmailExtender.SetPrefixes(_contactPrefix, string.Empty); channel.ContactExtenderPart.SearchAddressExtender.SetPrefixes(_contactPrefix, string.Empty); channel.ContactExtenderPart.SearchPhoneExtender.SetPrefixes(_contactPrefix, string.Empty); channel.PersonExtenderPart.EmailExtender.SetPrefixes(_personPrefix, string.Empty); channel.PersonExtenderPart.SearchAddressExtender.SetPrefixes(_personPrefix, string.Empty); channel.PersonExtenderPart.SearchPhoneExtender.SetPrefixes(_personPrefix, string.Empty);
		}
		/// <summary>
		/// Sorts active restrictions into two-channel ones (phone, email, address) and all others.
		/// The others always go to the primary channel. When there are two-channel restrictions,
		/// person-prefixed and contact-prefixed copies are built, the right copies go to the
		/// primary channel, and a secondary channel is fed when needed. The return value ORs the
		/// primary channel results.
		/// </summary>
		private bool ProcessRestrictions(ArchiveRestrictionInfo[] restrictions)
		{
			List<ArchiveRestrictionInfo> typedSearchRestrictions = new List<ArchiveRestrictionInfo>(_twoChannelSearches.Count); 
			List<ArchiveRestrictionInfo>otherRestrictions = new List<ArchiveRestrictionInfo>(restrictions.Length); 
			foreach(ArchiveRestrictionInfo restriction in restrictions) 
			{ 
				// Inactive restrictions are dropped completely and reach neither channel.
				if (!restriction.IsActive) 
				{ 
					continue; 
				} 
				if (_twoChannelSearches.ContainsKey(restriction.Name)) 
				{ 
					// Cloned so that the prefixing below works on copies, leaving the caller's
					// restriction objects unchanged.
					typedSearchRestrictions .Add((ArchiveRestrictionInfo)restriction.Clone()); //no need to .ToLowerInvariant, as ContainsKey is already ignoring the case. 
					string lcName = restriction.Name.ToLowerInvariant(); 
					if (!_isAddressSearch) 
					{ 
						// Matching uses the lower-cased name. For example,
						// "restrictionAddress/city" contains "restrictionaddress", so the search
						// counts as an address search.
						_isAddressSearch |= lcName.IndexOf("restrictionaddress") != -1; 
					} 
					if (!_isEmailSearch) 
					{ 
						_isEmailSearch |= lcName.IndexOf("email") != -1; 
					} 
					if (!_isPhoneSearch) 
					{ 
						_isPhoneSearch |= lcName.IndexOf("searchphone") != -1; 
					} 
				} 
				else 
				{ 
					otherRestrictions.Add(restriction); 
				} 
			} 
			bool result = _primaryChannel.SetRestriction(otherRestrictions.ToArray()); 
			_atLeastOneTwoChannelRestriction	= typedSearchRestrictions.Count > 0; 
			if (!_atLeastOneTwoChannelRestriction) 
			{ 
				return result; 
			} 
			// A second set of clones is made, so each two-channel restriction exists both
			// contact-prefixed (this list) and person-prefixed (typedSearchRestrictions after the
			// next prefix call).
			List<ArchiveRestrictionInfo> typedSearchQueryRestrictions = new List<ArchiveRestrictionInfo>(typedSearchRestrictions .Count); 
			foreach(ArchiveRestrictionInfo restriction in typedSearchRestrictions) 
			{ 
				typedSearchQueryRestrictions .Add((ArchiveRestrictionInfo)restriction.Clone()); 
			} 
			ArchiveRestrictionInfo.PrefixRestrictions(typedSearchQueryRestrictions, _contactPrefix); 
			// A second channel is needed only for email or phone criteria in a non-person query.
			// Address-only searches are handled by the primary channel alone.
			bool hasSecondChannelRestrictions = !_primaryChannel.IsPersonQuery && (_isEmailSearch || _isPhoneSearch); 
			ArchiveRestrictionInfo.PrefixRestrictions(typedSearchRestrictions, _personPrefix); 
			if (!_isPrimaryChannelPrefixed) 
			{ 
				PrefixChannel(_primaryChannel); 
				_isPrimaryChannelPrefixed = true; 
			} 
			// Build new list of restrictions to support ORed search on Address
			List<ArchiveRestrictionInfo>typedSearchNewQueryRestrictions = typedSearchRestrictions;
			// Both lists were cloned in the same order, so index i refers to the same restriction
			// in each. Address criteria take the contact-prefixed copy and the rest take the
			// person-prefixed copy. For example, [email, city] becomes [person email, contact
			// city].
			typedSearchNewQueryRestrictions = new List<ArchiveRestrictionInfo>(typedSearchNewQueryRestrictions.Count);
			for (int i=0; i < typedSearchRestrictions.Count; i++)
			{
				if(typedSearchRestrictions[i].Name.ToLowerInvariant().IndexOf("restrictionaddress") != -1)
				{
					typedSearchNewQueryRestrictions.Add(typedSearchQueryRestrictions[i]);
				}
				else
					typedSearchNewQueryRestrictions.Add(typedSearchRestrictions[i]);
			}
			result |= _primaryChannel.SetRestriction(typedSearchNewQueryRestrictions.ToArray()); 
			if (hasSecondChannelRestrictions) 
			{ 
				// The secondary channel is created and prefixed on first need and reused on later
				// calls.
				if (_secondaryChannel == null) 
				{ 
					_secondaryChannel = AddSubProvider<FindContactSubProvider>((FindContactSubProvider)ArchiveProviderFactory.Create(FindContactSubProvider.ProviderName)); 
					PrefixChannel(_secondaryChannel); 
				} 
				// The secondary channel receives the plain restrictions and then the
				// contact-prefixed copies of every two-channel restriction, so it matches phone
				// and email at contact level.
				_secondaryChannel.SetRestriction(otherRestrictions.ToArray());
				_secondaryChannel.SetRestriction(typedSearchQueryRestrictions.ToArray()); 
			} 
			return result;
		}
		/// <summary>
		/// Marks requested two-channel columns in _twoChannelSearches and records all other ids in
		/// _desiredColumns. Every id is still passed on to the base unchanged.
		/// </summary>
		public override void SetDesiredColumns(params string[] columnIds)
		{ 
			foreach (string columnId in columnIds) 
			{ 
				if (_twoChannelSearches.ContainsKey(columnId)) 
				{ 
					_twoChannelSearches[columnId] = true; 
				} 
				else 
				{ 
					_desiredColumns[columnId] = null; 
				} 
			} 
			base.SetDesiredColumns(columnIds);
		}
		/// <summary>
		/// Runs only when two-channel restrictions exist. Only the two-channel columns that were
		/// requested are routed. The secondary list gets contact-prefixed names for all of them.
		/// The primary list gets contact-prefixed names for address columns and person-prefixed
		/// names for phone and email.
		/// </summary>
		protected override void PreGetRows()
		{ 
			base.PreGetRows(); 
			if (!_atLeastOneTwoChannelRestriction) 
			{ 
				return; 
			} 
			List<string> primaryColumns = new List<string>(_twoChannelSearches.Count); 
			List<string> secondaryColumns = new List<string>(_twoChannelSearches.Count); 
			foreach (KeyValuePair<string, bool>pair in _twoChannelSearches) 
			{ 
				if (!pair.Value) 
				{ 
					continue; 
				} 
				primaryColumns.Add(ArchiveColumnInfo.AddPrefixToName(pair.Key, _contactPrefix)); 
				if (pair.Key.ToLowerInvariant().IndexOf("restrictionaddress")!= -1) 
				{ 
					secondaryColumns.Add(ArchiveColumnInfo.AddPrefixToName(pair.Key, _contactPrefix)); 
				} 
				else 
				{ 
					secondaryColumns.Add(ArchiveColumnInfo.AddPrefixToName(pair.Key, _personPrefix)); 
				} 
			} 
			// In a company query the person part of the primary channel is switched off. The
			// secondary channel always has its person part switched off.
			if (!_primaryChannel.IsPersonQuery) 
			{ 
				_primaryChannel.PersonExtenderPart.ForceDisable(); 
			} 
			_primaryChannel.SetDesiredColumns(secondaryColumns.ToArray()); //NOTE: the order of columns seems to be vital for the created ON part of the query. The primary channel needs the person prefixes. 
			if (_secondaryChannel != null) 
			{ 
				// The secondary channel also receives every other requested column and the same
				// sort order, so its rows have the same shape and order as the primary channel's.
				primaryColumns.AddRange(_desiredColumns.Keys); 
				_secondaryChannel.PersonExtenderPart.ForceDisable(); 
				_secondaryChannel.SetDesiredColumns(primaryColumns.ToArray()); 
				_secondaryChannel.SetOrderBy(OrderBy); 
			}
		}
		/// <summary>
		/// After the base fills the row, each prefixed column is copied back under its unprefixed
		/// name. The copies are gathered in a separate row first, so row.ColumnData is not changed
		/// while it is being enumerated.
		/// </summary>
		protected override void InnerPopulateRow(ArchiveRow row)
		{ 
			base.InnerPopulateRow(row); 
			ArchiveRow overlappingRow = new ArchiveRow(); 
			foreach (KeyValuePair<string, ArchiveColumnData>pair in row.ColumnData) 
			{ 
				if (pair.Key.StartsWith(_contactPrefix)) 
				{ 
					// The prefix and the delimiter are both cut off. For example, the contact
					// prefix, the delimiter, then "email/emailAddress" becomes
					// "email/emailAddress".
					overlappingRow.AddOverlappingColumn(pair.Key.Substring(_contactPrefix.Length + ArchiveColumnInfo.NamePrefixDelimiter.Length), pair.Value); 
				} 
				else if (pair.Key.StartsWith(_personPrefix)) 
				{ 
					overlappingRow.AddOverlappingColumn(pair.Key.Substring(_personPrefix.Length + ArchiveColumnInfo.NamePrefixDelimiter.Length), pair.Value); 
				} 
			} 
			foreach(KeyValuePair<string, ArchiveColumnData>pair in overlappingRow.ColumnData) 
			{ 
				row.AddOverlappingColumn(pair.Key, pair.Value); 
			} 
			// In a company query, a person row that has a contact parent is shown as that contact
			// instead, keyed by the contact parent's primary key.
			if (!_primaryChannel.IsPersonQuery && row.RowType == "person") 
			{ 
				if (row.Parents.Exists(delegate(ArchiveRowParent item){ return item.TableName == "contact"; } )) 
				{ 
					row.RowType = "contact"; 
					row.RowKey = row.Parents.Find(delegate(ArchiveRowParent item){ return item.TableName == "contact"; }).PrimaryKey; 
				} 
			}
		}
	}

	/// <summary>
	/// One channel of the contact search. Its extender parts and person-query flag are exposed so
	/// that FindContactProvider can prefix them and switch them off.
	/// </summary>
	[ArchiveProvider(FindContactSubProvider.ProviderName, 1073741823)]
	[NoAggregation()]
	public class FindContactSubProvider : FindProviderBase<ArchiveFindContactRow, FindContactExtender>, IArchiveFindContactProvider
	{
		public const string ProviderName = "FindContactWithoutPhoneAddressEmail";
		internal ContactExtenderBase ContactExtenderPart { get { return BaseExtender.ContactExtenderPart; } }
		internal PersonExtenderBase PersonExtenderPart { get { return BaseExtender.PersonExtenderPart; } }
		internal bool IsPersonQuery { get { return BaseExtender.IsPersonQuery; } }
		/// <summary>
		/// The row type is "contact" with company features for find and selection, and two-phase
		/// querying is turned off.
		/// </summary>
		public FindContactSubProvider() : base(new ArchiveRowTypeInfo("contact", "[SR_SINGULAR_COMPANY]", false), new FindContactExtender(ContactExtenderBase.Features.FindOrSelection)) { InhibitTwoPhaseQuery = true; }
		public override void PostProcessQuery()
		{ 
			base.PostProcessQuery(); 
			// After the query is built, the provider adopts the extender's primary key.
			this.PrimaryKey = BaseExtender.PrimaryKey;
		}
		/// <summary>
		/// A row whose hint lacks "nav=person" gets its hint replaced with a contact link and its
		/// key set to the contact id read from this row. A person row keeps its hint, but nav is
		/// reset to "person". Every row then gets the select right with its blocked text.
		/// </summary>
		protected override void PostProcessRow(SoDataReader reader, ArchiveRow row)
		{ 
			base.PostProcessRow(reader, row); 
			if (row.LinkHint.IndexOf("nav=person") == -1) 
			{ 
				row.LinkHint = string.Empty; 
				int contactId = reader.GetInt32(((ContactTableInfo)BaseExtender.TableToExtend).ContactId); 
				row.AddLinkHint("nav=contact&contact_id="+contactId); 
				row.RowKey = contactId; 
			} 
			else 
			{ 
				row.RemoveLinkHint("nav"); 
				row.AddLinkHint("nav=person"); 
			} 
			row.RowRight = RightsFactory.Get(ETableRight.Select, "[SR_ACTIVITY_BLOCKED_FIND]");
		}
	}

	/// <summary>
	/// Document search, registered under ProviderName, with a document extender built with all
	/// features.
	/// </summary>
	[ArchiveProvider(FindDocumentProvider.ProviderName, 1073741823)]
	public class FindDocumentProvider : FindProviderBase<ArchiveFindDocumentRow, DocumentDocumentExtender>, IArchiveFindDocumentProvider
	{
		public const string ProviderName = "FindDocument";
		public FindDocumentProvider() : base(new ArchiveRowTypeInfo("document", "[SR_COMMON_DOCUMENT]", false), new DocumentDocumentExtender(DocumentExtenderWithoutDescriptionBase.Features.All)) { }
	}
	
	/// <summary>
	/// Project search. Its extender is built from an explicit combination of project feature flags
	/// rather than a single all-features value.
	/// </summary>
	[ArchiveProvider(FindProjectProvider.ProviderName, 1073741823)]
	public class FindProjectProvider : FindProviderBase<ArchiveProjectRow, FindProjectExtender>, IArchiveFindProjectProvider
	{
		public const string ProviderName = "FindProject";
		public FindProjectProvider() : base(new ArchiveRowTypeInfo("project", "[SR_COMMON_PROJECT]", false), new FindProjectExtender(ProjectExtenderBase.Features.Udef | ProjectExtenderBase.Features.Url | ProjectExtenderBase.Features.Associate | ProjectExtenderBase.Features.Publish | ProjectExtenderBase.Features.Saint | ProjectExtenderBase.Features.Contact | ProjectExtenderBase.Features.Person | ProjectExtenderBase.Features.Document | ProjectExtenderBase.Features.Appointment | ProjectExtenderBase.Features.Sale | ProjectExtenderBase.Features.SplitContactAndPersonEmail)) { }
	}
}
