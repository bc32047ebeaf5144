/*
 * Holds exact field names for a set of tables as public string constants. Each table gets one
 * nested static class inside the DBC container, so callers can write DBC.QuoteFields.QuoteId
 * instead of a literal. There is no logic, no shared state and no call order. Each constant is a
 * compile-time value that the C# compiler copies into every place that uses it, so a changed
 * spelling reaches a dependent assembly only after that assembly is rebuilt. Member names follow
 * one PascalCase style, while the strings keep each table's own spelling and case, so the value,
 * not the member name, is the field name.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	public static partial class DBC
	{

		/// <summary>
		/// Field names for project records. Values mix underscore names such as "project_id" and
		/// "type_idx" with camelCase names such as "soundEx", "tzLocationId" and "endDate". A
		/// caller writing a query by hand must copy the value exactly rather than derive it from
		/// the member name: StartDate is "startDate", but TextId is "text_id".
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ProjectFields
		{
			/// <summary>
			/// ProjectMemberFields.ProjectId holds this same "project_id" string, so the two
			/// constants compare equal.
			/// </summary>
			public const string ProjectId = "project_id";
			public const string Name = "name";
			public const string ProjectNumber = "project_number";
			public const string TypeIdx = "type_idx";
			public const string StatusIdx = "status_idx";
			public const string AssociateId = "associate_id";
			public const string TextId = "text_id";
			/// <summary>
			/// Registered through UpdatedCount form an audit group. It repeats with these same five
			/// strings in every class here except RedLetterDayFields and RegistryFields. Each copy
			/// is independent, so changing a spelling in one class leaves the others untouched.
			/// </summary>
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			/// <summary>
			/// Unlike its neighbours, the update counter is camelCase ("updatedCount") rather than
			/// underscored. That spelling is the same in every class that has it.
			/// </summary>
			public const string UpdatedCount = "updatedCount";
			public const string UserdefId = "userdef_id";
			public const string SoundEx = "soundEx";
			public const string Source = "source";
			public const string Userdef2Id = "userdef2_id";
			/// <summary>
			/// This value mixes camelCase with an underscore suffix, "postitText_id", as
			/// NmdAppointmentId does with "nmdAppointment_id".
			/// </summary>
			public const string PostitTextId = "postitText_id";
			public const string GroupId = "group_id";
			public const string TzLocationId = "tzLocationId";
			public const string ActiveLinks = "activeLinks";
			public const string Done = "done";
			public const string EndDate = "endDate";
			public const string NextMilestoneDate = "nextMilestoneDate";
			public const string NmdAppointmentId = "nmdAppointment_id";
			public const string ActiveErpLinks = "activeErpLinks";
			public const string EventId = "event_id";
			public const string StartDate = "startDate";
		}

		/// <summary>
		/// Field names for project-member rows. They hold a project_id alongside contact_id and
		/// person_id under their own projectmember_id key. Every value here is lowercase with
		/// underscores except "updatedCount".
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ProjectMemberFields
		{
			public const string ProjectmemberId = "projectmember_id";
			public const string ProjectId = "project_id";
			public const string ContactId = "contact_id";
			public const string PersonId = "person_id";
			public const string Rank = "rank";
			public const string MtypeIdx = "mtype_idx";
			public const string TextId = "text_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
			public const string EventParticipantStatus = "event_participant_status";
		}

		/// <summary>
		/// Rows pairing a project type with a project status. The key keeps mixed case,
		/// "ProjectTypeStatusLink_id". The two references are camelCase with an underscore suffix,
		/// "projType_id" and "projStatus_id", so none of the three follows the all-lowercase
		/// pattern.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ProjectTypeStatusLinkFields
		{
			public const string ProjectTypeStatusLinkId = "ProjectTypeStatusLink_id";
			public const string ProjTypeId = "projType_id";
			public const string ProjStatusId = "projStatus_id";
			public const string Rank = "rank";
			public const string Deleted = "deleted";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// The key is "Publish_id" with a capital P. The other non-audit values, such as
		/// "tableNumber", "recordId" and "publishTo", are camelCase without underscores.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class PublishFields
		{
			public const string PublishId = "Publish_id";
			public const string TableNumber = "tableNumber";
			public const string RecordId = "recordId";
			public const string PublishType = "publishType";
			public const string PublishFrom = "publishFrom";
			public const string PublishTo = "publishTo";
			public const string EventDate = "eventDate";
			public const string EncryptedCheck = "encryptedCheck";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Apart from the lowercase key "pushnotificationservice_id", each non-audit value here is
		/// PascalCase and equals its member name; for example, DeviceIdentifier is
		/// "DeviceIdentifier". The five audit values in the middle keep their lowercase spelling,
		/// so this one class mixes both styles.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class PushNotificationServiceFields
		{
			public const string PushNotificationServiceId = "pushnotificationservice_id";
			/// <summary>
			/// The member name AssociateId maps to three different strings in this file:
			/// "associate_id" in ProjectFields and QuickReplyFields, "AssociateId" here and in
			/// QuoteConnectionAccessFields, and "associateId" in RelationsFields. The class prefix
			/// decides which one a caller gets.
			/// </summary>
			public const string AssociateId = "AssociateId";
			public const string DeviceIdentifier = "DeviceIdentifier";
			public const string DeviceDisplayName = "DeviceDisplayName";
			public const string DevicePlatform = "DevicePlatform";
			public const string PNSHandle = "PNSHandle";
			public const string Tags = "Tags";
			public const string PNSHandleUpdateDate = "PNSHandleUpdateDate";
			public const string LastNotificationDate = "LastNotificationDate";
			public const string TotalNotificationCount = "TotalNotificationCount";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
			public const string Language = "Language";
			public const string PocketVersion = "PocketVersion";
			public const string OSVersion = "OSVersion";
			public const string TimeZoneId = "TimeZoneId";
		}

		/// <summary>
		/// Quick-filter info rows: a key, a dashboard_id reference, a provider_name and the audit
		/// group. Everything is lowercase with underscores apart from "updatedCount".
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuickFilterInfoFields
		{
			public const string QuickFilterInfoId = "quick_filter_info_id";
			public const string DashboardId = "dashboard_id";
			public const string ProviderName = "provider_name";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Quick-reply rows with an associate_id reference, a snake_case html_body and the
		/// lowercase "rank". This contrasts with the "Rank" spelling in the quote classes further
		/// down.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuickReplyFields
		{
			public const string QuickReplyId = "quick_reply_id";
			public const string AssociateId = "associate_id";
			public const string Name = "name";
			public const string HtmlBody = "html_body";
			public const string Rank = "rank";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Apart from the lowercase key and the audit group, each value here is PascalCase and
		/// equals its member name. The exceptions are ExtraField1 to ExtraField5, whose values
		/// start lowercase ("extraField1"). QuoteLineFields and QuoteVersionFields use the same
		/// five extraField strings.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteAlternativeFields
		{
			public const string QuoteAlternativeId = "quotealternative_id";
			public const string ERPQuoteAlternativeKey = "ERPQuoteAlternativeKey";
			/// <summary>
			/// In the quote classes, a row's own key is lowercase with an underscore, while a
			/// reference to another quote table is PascalCase without one. So this "QuoteVersionId"
			/// is not the string in QuoteVersionFields.QuoteVersionId, which is "quoteversion_id".
			/// </summary>
			public const string QuoteVersionId = "QuoteVersionId";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Status = "Status";
			public const string Reason = "Reason";
			public const string ERPDiscountPercent = "ERPDiscountPercent";
			public const string ERPDiscountAmount = "ERPDiscountAmount";
			public const string DiscountPercent = "DiscountPercent";
			public const string DiscountAmount = "DiscountAmount";
			public const string UserValueOverride = "UserValueOverride";
			public const string VATInfo = "VATInfo";
			public const string VAT = "VAT";
			public const string EarningPercent = "EarningPercent";
			public const string EarningAmount = "EarningAmount";
			public const string TotalPrice = "TotalPrice";
			public const string ExtraField1 = "extraField1";
			public const string ExtraField2 = "extraField2";
			public const string ExtraField3 = "extraField3";
			public const string ExtraField4 = "extraField4";
			public const string ExtraField5 = "extraField5";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// This class shares the lowercase values "name", "rank", "tooltip" and "deleted" with
		/// QuoteDenyReasonFields, ReasonFields, ReasonSoldFields, ReasonStalledFields,
		/// RejectReasonFields and RelationDefinitionFields. Those four constants hold equal strings
		/// across all seven classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteApprReasonFields
		{
			public const string QuoteApprReasonId = "quoteapprreason_id";
			public const string Name = "name";
			public const string Rank = "rank";
			public const string Tooltip = "tooltip";
			public const string Deleted = "deleted";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Pairs a quoteapprreason_id with a group_id under its own key. The reference value equals
		/// QuoteApprReasonFields.QuoteApprReasonId exactly. That is not so for the Reason,
		/// ReasonSold, ReasonStalled and RejectReason link classes, whose reference strings differ
		/// from the parent key in letter case.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteApprReasonGroupLinkFields
		{
			public const string QuoteApprReasonGroupLinkId = "quoteapprreasongrouplink_id";
			/// <summary>
			/// The member name is QuoteapprreasonId, with a lowercase "a", while the parent's
			/// member is QuoteApprReasonId. The member names differ, but the two values are
			/// identical.
			/// </summary>
			public const string QuoteapprreasonId = "quoteapprreason_id";
			public const string GroupId = "group_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Same layout as the group link above, with heading_id in place of group_id. HeadingId is
		/// "heading_id" in every heading-link class in this file.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteApprReasonHeadingLinkFields
		{
			public const string QuoteApprReasonHeadingLinkId = "quoteapprreasonheadinglink_id";
			public const string QuoteapprreasonId = "quoteapprreason_id";
			public const string HeadingId = "heading_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Access rows for a quote connection: a lowercase key, then the references
		/// QuoteConnectionId, AssociateId and UserGroupId, each equal to its member name. The
		/// "QuoteConnectionId" string here differs from QuoteConnectionFields.QuoteConnectionId,
		/// which is "quoteconnection_id".
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteConnectionAccessFields
		{
			public const string QuoteConnectionAccessId = "quoteconnectionaccess_id";
			public const string QuoteConnectionId = "QuoteConnectionId";
			public const string AssociateId = "AssociateId";
			public const string UserGroupId = "UserGroupId";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Rank and Deleted are PascalCase here ("Rank", "Deleted"), whereas the reason list
		/// classes spell them "rank" and "deleted". The audit group stays lowercase in this class
		/// as well.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteConnectionFields
		{
			public const string QuoteConnectionId = "quoteconnection_id";
			public const string ERPName = "ERPName";
			public const string DisplayName = "DisplayName";
			public const string DisplayDescription = "DisplayDescription";
			public const string Rank = "Rank";
			public const string ConnectorName = "ConnectorName";
			public const string ExtraData = "ExtraData";
			public const string ErpConnectionId = "ErpConnectionId";
			public const string AllAccess = "AllAccess";
			public const string Deleted = "Deleted";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Same name, rank, tooltip and deleted layout as QuoteApprReasonFields, with its own key
		/// "quotedenyreason_id".
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteDenyReasonFields
		{
			public const string QuoteDenyReasonId = "quotedenyreason_id";
			public const string Name = "name";
			public const string Rank = "rank";
			public const string Tooltip = "tooltip";
			public const string Deleted = "deleted";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// References the parent through "quotedenyreason_id", which is the same string as the
		/// parent key, plus group_id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteDenyReasonGroupLinkFields
		{
			public const string QuoteDenyReasonGroupLinkId = "quotedenyreasongrouplink_id";
			public const string QuotedenyreasonId = "quotedenyreason_id";
			public const string GroupId = "group_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Same as the group link above, with heading_id in place of group_id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteDenyReasonHeadingLinkFields
		{
			public const string QuoteDenyReasonHeadingLinkId = "quotedenyreasonheadinglink_id";
			public const string QuotedenyreasonId = "quotedenyreason_id";
			public const string HeadingId = "heading_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// The own key is "quote_id". Every other non-audit value is PascalCase and equals its
		/// member name, including SaleId, ActiveQuoteVersionId and AcceptedQuoteAlternativeId. For
		/// example, QuoteVersionFields.QuoteId is "QuoteId", not "quote_id", so matching a version
		/// to its quote pairs two different strings.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteFields
		{
			public const string QuoteId = "quote_id";
			public const string SaleId = "SaleId";
			public const string QuoteConnectionId = "QuoteConnectionId";
			public const string ERPQuoteKey = "ERPQuoteKey";
			public const string ERPOrderKey = "ERPOrderKey";
			public const string ActiveQuoteVersionId = "ActiveQuoteVersionId";
			public const string AcceptedQuoteAlternativeId = "AcceptedQuoteAlternativeId";
			public const string UseValuesFromQuote = "UseValuesFromQuote";
			public const string DocumentId = "DocumentId";
			public const string PreferredEmailCulture = "PreferredEmailCulture";
			public const string PoNumber = "PoNumber";
			public const string OrderComment = "OrderComment";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Configuration rows keyed by "quotelineconfiguration_id". FieldName, LabelRes,
		/// TooltipRes, InUse, Mandatory, Editable, Rank, PreventHide and RestrictEdit all hold
		/// PascalCase values identical to their member names.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteLineConfigurationFields
		{
			public const string QuoteLineConfigurationId = "quotelineconfiguration_id";
			public const string FieldName = "FieldName";
			public const string LabelRes = "LabelRes";
			public const string TooltipRes = "TooltipRes";
			public const string InUse = "InUse";
			public const string Mandatory = "Mandatory";
			public const string Editable = "Editable";
			public const string Rank = "Rank";
			public const string PreventHide = "PreventHide";
			public const string RestrictEdit = "RestrictEdit";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// The largest class in the file. It follows the quote pattern: a lowercase own key,
		/// PascalCase values equal to their member names (including the QuoteAlternativeId
		/// reference), lowercase-led extraField1 to extraField5, and the lowercase audit group.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteLineFields
		{
			public const string QuoteLineId = "quoteline_id";
			public const string ERPQuoteLineKey = "ERPQuoteLineKey";
			/// <summary>
			/// "QuoteAlternativeId" is not equal to QuoteAlternativeFields.QuoteAlternativeId,
			/// which holds "quotealternative_id".
			/// </summary>
			public const string QuoteAlternativeId = "QuoteAlternativeId";
			public const string ERPProductKey = "ERPProductKey";
			public const string Status = "Status";
			public const string Reason = "Reason";
			public const string Quantity = "Quantity";
			public const string DeliveredQuantity = "DeliveredQuantity";
			public const string Rank = "Rank";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Code = "Code";
			public const string QuantityUnit = "QuantityUnit";
			public const string PriceUnit = "PriceUnit";
			public const string IsSubscription = "IsSubscription";
			public const string SubscriptionUnit = "SubscriptionUnit";
			public const string SubscriptionQuantity = "SubscriptionQuantity";
			public const string SubscriptionStart = "SubscriptionStart";
			public const string ItemNumber = "ItemNumber";
			public const string Url = "Url";
			public const string ProductCategoryKey = "ProductCategoryKey";
			public const string ProductFamilyKey = "ProductFamilyKey";
			public const string ProductTypeKey = "ProductTypeKey";
			public const string Supplier = "Supplier";
			public const string SupplierCode = "SupplierCode";
			public const string VATInfo = "VATInfo";
			public const string VAT = "VAT";
			public const string UnitCost = "UnitCost";
			public const string UnitMinimumPrice = "UnitMinimumPrice";
			public const string UnitListPrice = "UnitListPrice";
			public const string ExtraInfo = "ExtraInfo";
			public const string ERPDiscountPercent = "ERPDiscountPercent";
			public const string ERPDiscountAmount = "ERPDiscountAmount";
			public const string DiscountPercent = "DiscountPercent";
			public const string DiscountAmount = "DiscountAmount";
			public const string UserValueOverride = "UserValueOverride";
			public const string EarningPercent = "EarningPercent";
			public const string EarningAmount = "EarningAmount";
			public const string TotalPrice = "TotalPrice";
			public const string Rights = "Rights";
			public const string Rule = "Rule";
			public const string ExtraField1 = "extraField1";
			public const string ExtraField2 = "extraField2";
			public const string ExtraField3 = "extraField3";
			public const string ExtraField4 = "extraField4";
			public const string ExtraField5 = "extraField5";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Attachment rows holding a QuoteVersionId, a DocumentId and an Included value. The
		/// "DocumentId" string matches QuoteFields.DocumentId exactly.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteVersionAttachmentFields
		{
			public const string QuoteVersionAttachmentId = "quoteversionattachment_id";
			public const string QuoteVersionId = "QuoteVersionId";
			public const string DocumentId = "DocumentId";
			public const string Included = "Included";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Version rows that combine several naming styles. Most values are PascalCase, the key is
		/// lowercase "quoteversion_id", extraField1 to extraField5 start lowercase, the audit group
		/// is lowercase, and two snake_case values follow it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class QuoteVersionFields
		{
			public const string QuoteVersionId = "quoteversion_id";
			public const string ERPQuoteVersionKey = "ERPQuoteVersionKey";
			public const string QuoteId = "QuoteId";
			public const string Description = "Description";
			public const string Number = "Number";
			public const string State = "State";
			public const string ArchivedState = "ArchivedState";
			public const string Status = "Status";
			public const string Reason = "Reason";
			public const string LikelyQuoteAlternativeId = "LikelyQuoteAlternativeId";
			public const string SentDate = "SentDate";
			public const string FollowupId = "FollowupId";
			public const string ExpirationDate = "ExpirationDate";
			public const string DeliveryCountryId = "DeliveryCountryId";
			public const string HasOwnDeliveryAddress = "HasOwnDeliveryAddress";
			public const string InvoiceCountryId = "InvoiceCountryId";
			public const string HasOwnInvoiceAddress = "HasOwnInvoiceAddress";
			public const string ERPPaymentTermsKey = "ERPPaymentTermsKey";
			public const string ERPPaymentTypeKey = "ERPPaymentTypeKey";
			public const string ERPDeliveryTermsKey = "ERPDeliveryTermsKey";
			public const string ERPDeliveryTypeKey = "ERPDeliveryTypeKey";
			public const string Rank = "Rank";
			public const string ApprovedBy = "ApprovedBy";
			public const string ApprovedText = "ApprovedText";
			public const string ApprovedRegisteredBy = "ApprovedRegisteredBy";
			public const string ApprovedRegisteredDate = "ApprovedRegisteredDate";
			public const string ExtraField1 = "extraField1";
			public const string ExtraField2 = "extraField2";
			public const string ExtraField3 = "extraField3";
			public const string ExtraField4 = "extraField4";
			public const string ExtraField5 = "extraField5";
			public const string LastRecalculated = "LastRecalculated";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
			/// <summary>
			/// Follows the snake_case pattern of RegisteredAssociateId rather than the PascalCase
			/// of ApprovedBy and ApprovedRegisteredBy above.
			/// </summary>
			public const string RequestAssociateId = "request_associate_id";
			public const string RequestComment = "request_comment";
		}

		/// <summary>
		/// The key is "Reason_id" with a capital R, while ReasonGroupLinkFields.ReasonId and
		/// ReasonHeadingLinkFields.ReasonId hold "reason_id". The strings differ only in case, so
		/// StringComparison.Ordinal treats them as different and OrdinalIgnoreCase treats them as
		/// equal.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonFields
		{
			public const string ReasonId = "Reason_id";
			public const string Name = "name";
			public const string Rank = "rank";
			public const string Tooltip = "tooltip";
			public const string Deleted = "deleted";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Pairs a reason_id with a group_id under its own "reasongrouplink_id" key. See
		/// ReasonFields for how "reason_id" differs in case from the parent key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonGroupLinkFields
		{
			public const string ReasongrouplinkId = "reasongrouplink_id";
			public const string ReasonId = "reason_id";
			public const string GroupId = "group_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Same as the group link above, with heading_id in place of group_id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonHeadingLinkFields
		{
			public const string ReasonheadinglinkId = "reasonheadinglink_id";
			public const string ReasonId = "reason_id";
			public const string HeadingId = "heading_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// The key ends in a capital "_Id" ("ReasonSold_Id"), as in ReasonStalledFields and
		/// RejectReasonFields, unlike the lowercase "_id" of the other keys. Both link classes
		/// below refer to it as "reasonsold_id".
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonSoldFields
		{
			public const string ReasonSoldId = "ReasonSold_Id";
			public const string Name = "name";
			public const string Rank = "rank";
			public const string Tooltip = "tooltip";
			public const string Deleted = "deleted";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Pairs the lowercase "reasonsold_id" reference with group_id under its own key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonSoldGroupLinkFields
		{
			public const string ReasonSoldGroupLinkId = "reasonsoldgrouplink_id";
			public const string ReasonSoldId = "reasonsold_id";
			public const string GroupId = "group_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Same as the group link above, with heading_id in place of group_id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonSoldHeadingLinkFields
		{
			public const string ReasonSoldHeadingLinkId = "reasonsoldheadinglink_id";
			public const string ReasonSoldId = "reasonsold_id";
			public const string HeadingId = "heading_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// The key is "ReasonStalled_Id", with the same capital "_Id" as ReasonSoldFields. Its link
		/// classes refer to it as "reasonstalled_id".
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonStalledFields
		{
			public const string ReasonStalledId = "ReasonStalled_Id";
			public const string Name = "name";
			public const string Rank = "rank";
			public const string Tooltip = "tooltip";
			public const string Deleted = "deleted";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Pairs "reasonstalled_id" with group_id under its own key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonStalledGroupLinkFields
		{
			public const string ReasonStalledGroupLinkId = "reasonstalledgrouplink_id";
			public const string ReasonStalledId = "reasonstalled_id";
			public const string GroupId = "group_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Same as the group link above, with heading_id in place of group_id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class ReasonStalledHeadingLinkFields
		{
			public const string ReasonStalledHeadingLinkId = "reasonstalledheadinglink_id";
			public const string ReasonStalledId = "reasonstalled_id";
			public const string HeadingId = "heading_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Rows keyed by "RecurrenceRule_id", with camelCase values for pattern, subPattern,
		/// weekdays, the date pair and the cyclicDay, cyclicWeek and cyclicMonth trio. "startDate"
		/// and "endDate" are the same strings as in ProjectFields and RelationsFields.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RecurrenceRuleFields
		{
			public const string RecurrenceRuleId = "RecurrenceRule_id";
			public const string Pattern = "pattern";
			public const string SubPattern = "subPattern";
			public const string Weekdays = "weekdays";
			public const string StartDate = "startDate";
			public const string EndDate = "endDate";
			public const string CyclicDay = "cyclicDay";
			public const string CyclicWeek = "cyclicWeek";
			public const string CyclicMonth = "cyclicMonth";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Unlike most classes here, this one has no registered or updated fields, only
		/// UpdatedCount, which sits between Text and RgbColour. Code that expects the full audit
		/// group on every table will find no Registered or Updated constant in this class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RedLetterDayFields
		{
			public const string RedletterdayId = "redletterday_id";
			public const string Reddate = "reddate";
			public const string CountryId = "country_id";
			public const string Reds = "reds";
			public const string Colored = "colored";
			public const string Color = "color";
			public const string Text = "text";
			public const string UpdatedCount = "updatedCount";
			public const string RgbColour = "rgbColour";
			public const string ExtraFlags = "extraFlags";
		}

		/// <summary>
		/// The RefCountsId value, "RefCounts_id", is identical to RefCountsFields.RefCountsId, so
		/// the two constants compare equal. rangeStart, rangeSize and the trailing highestInUse are
		/// camelCase.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RefCountRangeFields
		{
			public const string RefCountRangeId = "RefCountRange_id";
			public const string RangeStart = "rangeStart";
			public const string RangeSize = "rangeSize";
			public const string RefCountsId = "RefCounts_id";
			public const string TravellerId = "traveller_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
			public const string HighestInUse = "highestInUse";
		}

		/// <summary>
		/// Rows keyed by "RefCounts_id". "fieldId" and "recordId" are camelCase, and "recordId" is
		/// the same string as PublishFields.RecordId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RefCountsFields
		{
			public const string RefCountsId = "RefCounts_id";
			public const string FieldId = "fieldId";
			public const string RecordId = "recordId";
			public const string CurrentValue = "currentValue";
			public const string TravelPrefix = "travelPrefix";
			public const string SatPrefix = "satPrefix";
			public const string Flags = "flags";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// The only class with neither audit fields nor an update counter. RegistryId maps to the
		/// bare "id" and RegValue to "value", so here the member names do not spell the stored
		/// names.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RegistryFields
		{
			public const string RegistryId = "id";
			public const string RegId = "reg_id";
			public const string Name = "name";
			public const string RegValue = "value";
		}

		/// <summary>
		/// The key is "RejectReason_Id", while both link classes below hold "rejectreason_id".
		/// These differ only in case, like the Reason, ReasonSold and ReasonStalled keys.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RejectReasonFields
		{
			public const string RejectReasonId = "RejectReason_Id";
			public const string Name = "name";
			public const string Rank = "rank";
			public const string Tooltip = "tooltip";
			public const string Deleted = "deleted";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Pairs "rejectreason_id" with group_id under its own key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RejectReasonGroupLinkFields
		{
			public const string RejectreasongrouplinkId = "rejectreasongrouplink_id";
			public const string RejectreasonId = "rejectreason_id";
			public const string GroupId = "group_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Same as the group link above, with heading_id in place of group_id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RejectReasonHeadingLinkFields
		{
			public const string RejectreasonheadinglinkId = "rejectreasonheadinglink_id";
			public const string RejectreasonId = "rejectreason_id";
			public const string HeadingId = "heading_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Adds passive_text and defcomment to the shared name, rank, tooltip and deleted values.
		/// Its key "reldef_id" is the same string used by both definition link classes,
		/// RelationTargetFields and RelationsFields.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RelationDefinitionFields
		{
			public const string ReldefId = "reldef_id";
			public const string Name = "name";
			public const string Rank = "rank";
			public const string Tooltip = "tooltip";
			public const string Deleted = "deleted";
			public const string PassiveText = "passive_text";
			public const string Defcomment = "defcomment";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Pairs reldef_id with group_id under its own "reldefgrouplink_id" key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RelationDefinitionGroupLinkFields
		{
			public const string ReldefgrouplinkId = "reldefgrouplink_id";
			public const string ReldefId = "reldef_id";
			public const string GroupId = "group_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Same as the group link above, with heading_id in place of group_id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RelationDefinitionHeadingLinkFields
		{
			public const string ReldefheadinglinkId = "reldefheadinglink_id";
			public const string ReldefId = "reldef_id";
			public const string HeadingId = "heading_id";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Target rows for a reldef_id, with source_table, destination_table and bidirectional. The
		/// first two strings equal those in RelationsFields.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RelationTargetFields
		{
			public const string ReltargetId = "reltarget_id";
			public const string ReldefId = "reldef_id";
			public const string SourceTable = "source_table";
			public const string DestinationTable = "destination_table";
			public const string Bidirectional = "bidirectional";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
		}

		/// <summary>
		/// Relation rows that add source_record and destination_record to the target fields, plus
		/// relcomment, reversed, group_idx, startDate, endDate and relFlags.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static class RelationsFields
		{
			public const string RelationId = "relation_id";
			public const string ReldefId = "reldef_id";
			public const string SourceTable = "source_table";
			public const string SourceRecord = "source_record";
			public const string DestinationTable = "destination_table";
			public const string DestinationRecord = "destination_record";
			public const string Relcomment = "relcomment";
			public const string Reversed = "reversed";
			public const string GroupIdx = "group_idx";
			public const string StartDate = "startDate";
			public const string EndDate = "endDate";
			public const string RelFlags = "relFlags";
			public const string Registered = "registered";
			public const string RegisteredAssociateId = "registered_associate_id";
			public const string Updated = "updated";
			public const string UpdatedAssociateId = "updated_associate_id";
			public const string UpdatedCount = "updatedCount";
			/// <summary>
			/// This AssociateId is camelCase "associateId" and is the last constant of the class,
			/// after the audit group rather than among the other references.
			/// </summary>
			public const string AssociateId = "associateId";
		}
	}
}
