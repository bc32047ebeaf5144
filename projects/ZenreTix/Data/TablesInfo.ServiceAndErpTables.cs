/*
 * Gives callers one static factory method per table, each returning a newly constructed table info
 * object of that table's concrete type. No method takes arguments, reads or writes a field, or
 * calls another, so the methods can be called in any order and any number of times. The using
 * directive brings ZenreTix.CRM.Data into scope so the type names in the method bodies resolve
 * without namespace qualification.
 */
using ZenreTix.CRM.Data;

namespace ZenreTix.Data;


/// <summary>
/// This class is used to get the TableInfo class for a specific table.
/// </summary>
public static partial class TablesInfo
{
	/// <summary>
	/// Returns a new AttachmentTableInfo on every call. The method keeps no reference to it and
	/// caches nothing, so changes a caller makes to the returned object do not reach the next
	/// call's result through this method.
	/// </summary>
	public static AttachmentTableInfo GetAttachmentTableInfo()
	{
		// No try block surrounds the constructor, so any exception it throws reaches the caller
		// unchanged. Otherwise `new` never yields null, so callers need no null check.
		return new AttachmentTableInfo();
	}


	/// <summary>
	/// Like every getter in this class, it is declared with the concrete type as its return type,
	/// so callers get LoginTableInfo's own members without a cast.
	/// </summary>
	public static LoginTableInfo GetLoginTableInfo()
	{
		return new LoginTableInfo();
	}


	/// <summary>
	/// LoginCustomerTableInfo and LoginTableInfo come from separate getters, and calling one never
	/// constructs the other.
	/// </summary>
	public static LoginCustomerTableInfo GetLoginCustomerTableInfo()
	{
		return new LoginCustomerTableInfo();
	}


	public static EjuserTableInfo GetEjuserTableInfo()
	{
		return new EjuserTableInfo();
	}


	/// <summary>
	/// No argument is passed, so the TimestampsTableInfo produced here depends only on its
	/// parameterless constructor. Two calls in a row start from the same constructed state unless
	/// that constructor reads shared data.
	/// </summary>
	public static TimestampsTableInfo GetTimestampsTableInfo()
	{
		return new TimestampsTableInfo();
	}


	public static NotifyTableInfo GetNotifyTableInfo()
	{
		return new NotifyTableInfo();
	}


	public static HelpTableInfo GetHelpTableInfo()
	{
		return new HelpTableInfo();
	}


	/// <summary>
	/// Concurrent callers share no state through this method, because it touches no static field
	/// and each thread gets its own new CompanyDomainTableInfo.
	/// </summary>
	public static CompanyDomainTableInfo GetCompanyDomainTableInfo()
	{
		return new CompanyDomainTableInfo();
	}


	public static ExtraFieldsTableInfo GetExtraFieldsTableInfo()
	{
		return new ExtraFieldsTableInfo();
	}


	/// <summary>
	/// ExtraTablesTableInfo, ExtraTablesResultTableInfo and ExtraTablesEntryTableInfo each have
	/// their own getter. None of them builds or links to the others here, so a caller needing
	/// several must call each one.
	/// </summary>
	public static ExtraTablesTableInfo GetExtraTablesTableInfo()
	{
		return new ExtraTablesTableInfo();
	}


	public static HierarchyTableInfo GetHierarchyTableInfo()
	{
		return new HierarchyTableInfo();
	}


	public static ExtraMenusTableInfo GetExtraMenusTableInfo()
	{
		return new ExtraMenusTableInfo();
	}


	public static ExtraTablesResultTableInfo GetExtraTablesResultTableInfo()
	{
		return new ExtraTablesResultTableInfo();
	}


	public static ExtraTablesEntryTableInfo GetExtraTablesEntryTableInfo()
	{
		return new ExtraTablesEntryTableInfo();
	}


	/// <summary>
	/// The MsFilter, MsFilterMail, MsTrashbin and MsSubstitute getters follow the same one-line
	/// pattern. If one of these types is renamed, both its return type and its new expression must
	/// change together.
	/// </summary>
	public static MsFilterTableInfo GetMsFilterTableInfo()
	{
		return new MsFilterTableInfo();
	}


	public static MsFilterMailTableInfo GetMsFilterMailTableInfo()
	{
		return new MsFilterMailTableInfo();
	}


	public static MsTrashbinTableInfo GetMsTrashbinTableInfo()
	{
		return new MsTrashbinTableInfo();
	}


	public static MsSubstituteTableInfo GetMsSubstituteTableInfo()
	{
		return new MsSubstituteTableInfo();
	}


	/// <summary>
	/// Each call to the Eab folder and entry getters returns an object with no tie to any earlier
	/// one. Every call allocates, so a caller that wants to reuse an object should store it rather
	/// than call again.
	/// </summary>
	public static EabFolderTableInfo GetEabFolderTableInfo()
	{
		return new EabFolderTableInfo();
	}


	public static EabEntryTableInfo GetEabEntryTableInfo()
	{
		return new EabEntryTableInfo();
	}


	public static MailBlockTableInfo GetMailBlockTableInfo()
	{
		return new MailBlockTableInfo();
	}


	/// <summary>
	/// The ExtDatasource, ExtTable and ExtField getters are independent, and the order in which a
	/// caller uses them does not matter to this class.
	/// </summary>
	public static ExtDatasourceTableInfo GetExtDatasourceTableInfo()
	{
		return new ExtDatasourceTableInfo();
	}


	public static ExtTableTableInfo GetExtTableTableInfo()
	{
		return new ExtTableTableInfo();
	}


	public static ExtFieldTableInfo GetExtFieldTableInfo()
	{
		return new ExtFieldTableInfo();
	}


	public static CustLangTableInfo GetCustLangTableInfo()
	{
		return new CustLangTableInfo();
	}


	public static CustCategoryTableInfo GetCustCategoryTableInfo()
	{
		return new CustCategoryTableInfo();
	}


	/// <summary>
	/// Returns a fresh PasswordRulesTableInfo. The method has no parameters, so it cannot choose
	/// anything per caller; any such choice has to happen in the returned object or in the caller.
	/// </summary>
	public static PasswordRulesTableInfo GetPasswordRulesTableInfo()
	{
		return new PasswordRulesTableInfo();
	}


	/// <summary>
	/// The EjRole, RoleMember, RoleCategory, RoleElement and RoleWorkflow getters each construct
	/// exactly one object and do not check that the others exist or agree.
	/// </summary>
	public static EjRoleTableInfo GetEjRoleTableInfo()
	{
		return new EjRoleTableInfo();
	}


	public static RoleMemberTableInfo GetRoleMemberTableInfo()
	{
		return new RoleMemberTableInfo();
	}


	public static RoleCategoryTableInfo GetRoleCategoryTableInfo()
	{
		return new RoleCategoryTableInfo();
	}


	public static RoleElementTableInfo GetRoleElementTableInfo()
	{
		return new RoleElementTableInfo();
	}


	public static RoleWorkflowTableInfo GetRoleWorkflowTableInfo()
	{
		return new RoleWorkflowTableInfo();
	}


	public static ElementProfileTableInfo GetElementProfileTableInfo()
	{
		return new ElementProfileTableInfo();
	}


	public static ProfileTableInfo GetProfileTableInfo()
	{
		return new ProfileTableInfo();
	}


	/// <summary>
	/// The four chat getters for topic, topic user, session and message are separate entry points,
	/// and none of them is called by another here.
	/// </summary>
	public static ChatTopicTableInfo GetChatTopicTableInfo()
	{
		return new ChatTopicTableInfo();
	}


	public static ChatTopicUserTableInfo GetChatTopicUserTableInfo()
	{
		return new ChatTopicUserTableInfo();
	}


	public static ChatSessionTableInfo GetChatSessionTableInfo()
	{
		return new ChatSessionTableInfo();
	}


	public static ChatMessageTableInfo GetChatMessageTableInfo()
	{
		return new ChatMessageTableInfo();
	}


	/// <summary>
	/// The S-prefixed getters from here through GetSDynCriteriaTableInfo keep the names exactly as
	/// their types have them. For example, GetSLinkCustomerStaticalTableInfo() returns a new
	/// SLinkCustomerStaticalTableInfo and does nothing else.
	/// </summary>
	public static SShipmentTableInfo GetSShipmentTableInfo()
	{
		return new SShipmentTableInfo();
	}


	public static SMessageTableInfo GetSMessageTableInfo()
	{
		return new SMessageTableInfo();
	}


	public static SLinkTableInfo GetSLinkTableInfo()
	{
		return new SLinkTableInfo();
	}


	public static SLinkCustomerTableInfo GetSLinkCustomerTableInfo()
	{
		return new SLinkCustomerTableInfo();
	}


	public static SLinkCustomerStaticalTableInfo GetSLinkCustomerStaticalTableInfo()
	{
		return new SLinkCustomerStaticalTableInfo();
	}


	public static SPictureFolderTableInfo GetSPictureFolderTableInfo()
	{
		return new SPictureFolderTableInfo();
	}


	public static SPictureEntryTableInfo GetSPictureEntryTableInfo()
	{
		return new SPictureEntryTableInfo();
	}


	public static SWashingTableInfo GetSWashingTableInfo()
	{
		return new SWashingTableInfo();
	}


	public static SBounceShipmentTableInfo GetSBounceShipmentTableInfo()
	{
		return new SBounceShipmentTableInfo();
	}


	public static SWashingListTableInfo GetSWashingListTableInfo()
	{
		return new SWashingListTableInfo();
	}


	/// <summary>
	/// SListTableInfo, SListElementTableInfo, SListCustomerTableInfo and SListShipmentTableInfo are
	/// built independently, so holding one gives no access to any other through this class.
	/// </summary>
	public static SListTableInfo GetSListTableInfo()
	{
		return new SListTableInfo();
	}


	public static SListElementTableInfo GetSListElementTableInfo()
	{
		return new SListElementTableInfo();
	}


	public static SListCustomerTableInfo GetSListCustomerTableInfo()
	{
		return new SListCustomerTableInfo();
	}


	public static SShipmentAddrTableInfo GetSShipmentAddrTableInfo()
	{
		return new SShipmentAddrTableInfo();
	}


	public static SListShipmentTableInfo GetSListShipmentTableInfo()
	{
		return new SListShipmentTableInfo();
	}


	public static SAttachmentTableInfo GetSAttachmentTableInfo()
	{
		return new SAttachmentTableInfo();
	}


	public static SDynCriteriaTableInfo GetSDynCriteriaTableInfo()
	{
		return new SDynCriteriaTableInfo();
	}


	/// <summary>
	/// The outbox and inbox getters return distinct types. If the two calls are swapped where a
	/// specific type is expected, the mistake fails at compile time, not at run time.
	/// </summary>
	public static OutboxTableInfo GetOutboxTableInfo()
	{
		return new OutboxTableInfo();
	}


	public static InboxTableInfo GetInboxTableInfo()
	{
		return new InboxTableInfo();
	}


	public static LegalHtmlTagsTableInfo GetLegalHtmlTagsTableInfo()
	{
		return new LegalHtmlTagsTableInfo();
	}


	public static KbEntryWordsTableInfo GetKbEntryWordsTableInfo()
	{
		return new KbEntryWordsTableInfo();
	}


	public static WordRelationsTableInfo GetWordRelationsTableInfo()
	{
		return new WordRelationsTableInfo();
	}


	public static TemporaryWordsTableInfo GetTemporaryWordsTableInfo()
	{
		return new TemporaryWordsTableInfo();
	}


	public static WsdlDescriptionTableInfo GetWsdlDescriptionTableInfo()
	{
		return new WsdlDescriptionTableInfo();
	}


	public static DictionaryTableInfo GetDictionaryTableInfo()
	{
		return new DictionaryTableInfo();
	}


	public static DictionaryBaseTableInfo GetDictionaryBaseTableInfo()
	{
		return new DictionaryBaseTableInfo();
	}


	/// <summary>
	/// This class does not link the invoice entry and invoice type objects; each getter is a plain
	/// constructor call.
	/// </summary>
	public static InvoiceEntryTableInfo GetInvoiceEntryTableInfo()
	{
		return new InvoiceEntryTableInfo();
	}


	public static InvoiceTypeTableInfo GetInvoiceTypeTableInfo()
	{
		return new InvoiceTypeTableInfo();
	}


	public static SoapAccessTableInfo GetSoapAccessTableInfo()
	{
		return new SoapAccessTableInfo();
	}


	public static HotlistTableInfo GetHotlistTableInfo()
	{
		return new HotlistTableInfo();
	}


	/// <summary>
	/// The LogEvents and LogDebug getters add no logging of their own. Calling them only allocates
	/// the returned object.
	/// </summary>
	public static LogEventsTableInfo GetLogEventsTableInfo()
	{
		return new LogEventsTableInfo();
	}


	public static LogDebugTableInfo GetLogDebugTableInfo()
	{
		return new LogDebugTableInfo();
	}


	public static FormKeysTableInfo GetFormKeysTableInfo()
	{
		return new FormKeysTableInfo();
	}


	public static SmsHysteriaTableInfo GetSmsHysteriaTableInfo()
	{
		return new SmsHysteriaTableInfo();
	}


	public static ItemConfigTableInfo GetItemConfigTableInfo()
	{
		return new ItemConfigTableInfo();
	}


	public static SnapshotTableInfo GetSnapshotTableInfo()
	{
		return new SnapshotTableInfo();
	}


	/// <summary>
	/// The five ScreenDefinition getters and GetScreenChooserTableInfo return unrelated new
	/// objects, so a caller needing several of them must call each getter itself.
	/// </summary>
	public static ScreenDefinitionTableInfo GetScreenDefinitionTableInfo()
	{
		return new ScreenDefinitionTableInfo();
	}


	public static ScreenDefinitionActionTableInfo GetScreenDefinitionActionTableInfo()
	{
		return new ScreenDefinitionActionTableInfo();
	}


	public static ScreenDefinitionElementTableInfo GetScreenDefinitionElementTableInfo()
	{
		return new ScreenDefinitionElementTableInfo();
	}


	public static ScreenDefinitionHiddenTableInfo GetScreenDefinitionHiddenTableInfo()
	{
		return new ScreenDefinitionHiddenTableInfo();
	}


	public static ScreenDefinitionLanguageTableInfo GetScreenDefinitionLanguageTableInfo()
	{
		return new ScreenDefinitionLanguageTableInfo();
	}


	public static ScreenChooserTableInfo GetScreenChooserTableInfo()
	{
		return new ScreenChooserTableInfo();
	}


	/// <summary>
	/// ScheduledTaskTableInfo and ScheduleTableInfo are different types with near-identical getter
	/// names. Choose by return type; the compiler rejects the wrong one where the other type is
	/// expected.
	/// </summary>
	public static ScheduledTaskTableInfo GetScheduledTaskTableInfo()
	{
		return new ScheduledTaskTableInfo();
	}


	public static EjscriptTableInfo GetEjscriptTableInfo()
	{
		return new EjscriptTableInfo();
	}


	public static SystemScriptTableInfo GetSystemScriptTableInfo()
	{
		return new SystemScriptTableInfo();
	}


	public static ScheduleTableInfo GetScheduleTableInfo()
	{
		return new ScheduleTableInfo();
	}


	/// <summary>
	/// Returns a new LockingTableInfo. This getter takes no lock and does no synchronization of its
	/// own.
	/// </summary>
	public static LockingTableInfo GetLockingTableInfo()
	{
		return new LockingTableInfo();
	}


	/// <summary>
	/// The DbiAgent, DbiAgentField and DbiAgentSchedule getters each build one object, and none of
	/// them fills in or checks the others.
	/// </summary>
	public static DbiAgentTableInfo GetDbiAgentTableInfo()
	{
		return new DbiAgentTableInfo();
	}


	public static DbiAgentFieldTableInfo GetDbiAgentFieldTableInfo()
	{
		return new DbiAgentFieldTableInfo();
	}


	public static DbiAgentScheduleTableInfo GetDbiAgentScheduleTableInfo()
	{
		return new DbiAgentScheduleTableInfo();
	}


	public static EjpackageTableInfo GetEjpackageTableInfo()
	{
		return new EjpackageTableInfo();
	}


	public static EjpackageItemTableInfo GetEjpackageItemTableInfo()
	{
		return new EjpackageItemTableInfo();
	}


	public static MessageIdTableInfo GetMessageIdTableInfo()
	{
		return new MessageIdTableInfo();
	}


	public static EjscriptDebugTableInfo GetEjscriptDebugTableInfo()
	{
		return new EjscriptDebugTableInfo();
	}


	public static SmsTableInfo GetSmsTableInfo()
	{
		return new SmsTableInfo();
	}


	public static UserCandidateTableInfo GetUserCandidateTableInfo()
	{
		return new UserCandidateTableInfo();
	}


	public static SSmtpServersTableInfo GetSSmtpServersTableInfo()
	{
		return new SSmtpServersTableInfo();
	}


	public static EjselectionTableInfo GetEjselectionTableInfo()
	{
		return new EjselectionTableInfo();
	}


	public static EjselEjselTableInfo GetEjselEjselTableInfo()
	{
		return new EjselEjselTableInfo();
	}


	/// <summary>
	/// The LantaVio getters keep the type names as spelled, and each returns a new instance of its
	/// own type only.
	/// </summary>
	public static LantaVioIdlistTableInfo GetLantaVioIdlistTableInfo()
	{
		return new LantaVioIdlistTableInfo();
	}


	public static LantaVioScriptTableInfo GetLantaVioScriptTableInfo()
	{
		return new LantaVioScriptTableInfo();
	}


	public static LantaVioXmlTableInfo GetLantaVioXmlTableInfo()
	{
		return new LantaVioXmlTableInfo();
	}


	public static StaticListRefTableInfo GetStaticListRefTableInfo()
	{
		return new StaticListRefTableInfo();
	}


	public static EjselMetaResultTableInfo GetEjselMetaResultTableInfo()
	{
		return new EjselMetaResultTableInfo();
	}


	public static EjselResultSetTableInfo GetEjselResultSetTableInfo()
	{
		return new EjselResultSetTableInfo();
	}


	/// <summary>
	/// Tree explorer entry and link objects come from separate calls, and this class does not
	/// connect them.
	/// </summary>
	public static TreeExplorerEntryTableInfo GetTreeExplorerEntryTableInfo()
	{
		return new TreeExplorerEntryTableInfo();
	}


	public static TreeExplorerLinkTableInfo GetTreeExplorerLinkTableInfo()
	{
		return new TreeExplorerLinkTableInfo();
	}


	public static ExternalDocumentTableInfo GetExternalDocumentTableInfo()
	{
		return new ExternalDocumentTableInfo();
	}


	public static AutosaveTableInfo GetAutosaveTableInfo()
	{
		return new AutosaveTableInfo();
	}


	public static UserAttributeTableInfo GetUserAttributeTableInfo()
	{
		return new UserAttributeTableInfo();
	}


	public static NoticeFrameTableInfo GetNoticeFrameTableInfo()
	{
		return new NoticeFrameTableInfo();
	}


	public static SSentMessageTableInfo GetSSentMessageTableInfo()
	{
		return new SSentMessageTableInfo();
	}


	public static AccessScriptTableInfo GetAccessScriptTableInfo()
	{
		return new AccessScriptTableInfo();
	}


	public static OutgoingMessageTableInfo GetOutgoingMessageTableInfo()
	{
		return new OutgoingMessageTableInfo();
	}


	/// <summary>
	/// Product category, family and type each have a main getter plus GroupLink and HeadingLink
	/// getters. All nine follow the same pattern, so adding another means one more method of the
	/// same shape with a matching return type.
	/// </summary>
	public static ProductCategoryTableInfo GetProductCategoryTableInfo()
	{
		return new ProductCategoryTableInfo();
	}


	public static ProductCategoryGroupLinkTableInfo GetProductCategoryGroupLinkTableInfo()
	{
		return new ProductCategoryGroupLinkTableInfo();
	}


	public static ProductCategoryHeadingLinkTableInfo GetProductCategoryHeadingLinkTableInfo()
	{
		return new ProductCategoryHeadingLinkTableInfo();
	}


	public static ProductFamilyTableInfo GetProductFamilyTableInfo()
	{
		return new ProductFamilyTableInfo();
	}


	public static ProductFamilyGroupLinkTableInfo GetProductFamilyGroupLinkTableInfo()
	{
		return new ProductFamilyGroupLinkTableInfo();
	}


	public static ProductFamilyHeadingLinkTableInfo GetProductFamilyHeadingLinkTableInfo()
	{
		return new ProductFamilyHeadingLinkTableInfo();
	}


	public static ProductTypeTableInfo GetProductTypeTableInfo()
	{
		return new ProductTypeTableInfo();
	}


	public static ProductTypeGroupLinkTableInfo GetProductTypeGroupLinkTableInfo()
	{
		return new ProductTypeGroupLinkTableInfo();
	}


	public static ProductTypeHeadingLinkTableInfo GetProductTypeHeadingLinkTableInfo()
	{
		return new ProductTypeHeadingLinkTableInfo();
	}


	/// <summary>
	/// The Erp getters and GetConnectionConfigFieldTableInfo open no connection themselves; each
	/// only calls its type's parameterless constructor.
	/// </summary>
	public static ErpConnectorTableInfo GetErpConnectorTableInfo()
	{
		return new ErpConnectorTableInfo();
	}


	public static ErpConnectionTableInfo GetErpConnectionTableInfo()
	{
		return new ErpConnectionTableInfo();
	}


	public static ErpConnectionActorTypeTableInfo GetErpConnectionActorTypeTableInfo()
	{
		return new ErpConnectionActorTypeTableInfo();
	}


	public static ErpConnectionAccessTableInfo GetErpConnectionAccessTableInfo()
	{
		return new ErpConnectionAccessTableInfo();
	}


	public static ConnectionConfigFieldTableInfo GetConnectionConfigFieldTableInfo()
	{
		return new ConnectionConfigFieldTableInfo();
	}


	/// <summary>
	/// ErpInternalKeyTableInfo and ErpExternalKeyTableInfo come from separate getters, and neither
	/// is derived from the other here.
	/// </summary>
	public static ErpInternalKeyTableInfo GetErpInternalKeyTableInfo()
	{
		return new ErpInternalKeyTableInfo();
	}


	public static ErpExternalKeyTableInfo GetErpExternalKeyTableInfo()
	{
		return new ErpExternalKeyTableInfo();
	}


	public static ErpListItemMappingTableInfo GetErpListItemMappingTableInfo()
	{
		return new ErpListItemMappingTableInfo();
	}


	public static ErpFieldTableInfo GetErpFieldTableInfo()
	{
		return new ErpFieldTableInfo();
	}


	public static ErpSyncLogTableInfo GetErpSyncLogTableInfo()
	{
		return new ErpSyncLogTableInfo();
	}


	/// <summary>
	/// Payment terms and payment type each have main, GroupLink and HeadingLink getters, six in
	/// all, laid out like the product getters above.
	/// </summary>
	public static PaymentTermsTableInfo GetPaymentTermsTableInfo()
	{
		return new PaymentTermsTableInfo();
	}


	public static PaymentTermsGroupLinkTableInfo GetPaymentTermsGroupLinkTableInfo()
	{
		return new PaymentTermsGroupLinkTableInfo();
	}


	public static PaymentTermsHeadingLinkTableInfo GetPaymentTermsHeadingLinkTableInfo()
	{
		return new PaymentTermsHeadingLinkTableInfo();
	}


	public static PaymentTypeTableInfo GetPaymentTypeTableInfo()
	{
		return new PaymentTypeTableInfo();
	}


	public static PaymentTypeGroupLinkTableInfo GetPaymentTypeGroupLinkTableInfo()
	{
		return new PaymentTypeGroupLinkTableInfo();
	}


	public static PaymentTypeHeadingLinkTableInfo GetPaymentTypeHeadingLinkTableInfo()
	{
		return new PaymentTypeHeadingLinkTableInfo();
	}


	/// <summary>
	/// Delivery terms follows the same main, GroupLink and HeadingLink layout, and each of its
	/// getters returns a new object.
	/// </summary>
	public static DeliveryTermsTableInfo GetDeliveryTermsTableInfo()
	{
		return new DeliveryTermsTableInfo();
	}


	public static DeliveryTermsGroupLinkTableInfo GetDeliveryTermsGroupLinkTableInfo()
	{
		return new DeliveryTermsGroupLinkTableInfo();
	}


	public static DeliveryTermsHeadingLinkTableInfo GetDeliveryTermsHeadingLinkTableInfo()
	{
		return new DeliveryTermsHeadingLinkTableInfo();
	}


	/// <summary>
	/// GetDeliveryTypeTableInfo and GetDeliveryTypeGroupLinkTableInfo close the list. Like the
	/// others, each returns a newly constructed object of its declared type.
	/// </summary>
	public static DeliveryTypeTableInfo GetDeliveryTypeTableInfo()
	{
		return new DeliveryTypeTableInfo();
	}


	/// <summary>
	/// Like every getter before it, this one holds no state between calls, so the result of one
	/// call never influences another through this class.
	/// </summary>
	public static DeliveryTypeGroupLinkTableInfo GetDeliveryTypeGroupLinkTableInfo()
	{
		return new DeliveryTypeGroupLinkTableInfo();
	}

}
