/*
 * Gives callers one static factory method per table descriptor type, and each method builds a new
 * descriptor with that type's parameterless constructor and returns it. The methods keep no fields
 * and read no shared state, so they can be called in any order and from any caller. Nothing is
 * cached, so every call constructs again. Each method is named Get followed by the exact name of
 * the type it returns, and that is the pattern to follow when adding a descriptor. The using
 * directive makes the ZenreTix.CRM.Data namespace available for resolving the descriptor type
 * names.
 */
using ZenreTix.CRM.Data;

namespace ZenreTix.Data
{
    public static partial class TablesInfo
    {
        /// <summary>
        /// The result comes from a fresh new expression on every call rather than from a stored
        /// instance, so a caller that needs to reuse one descriptor must keep its own reference.
        /// </summary>
        public static UDPersonSmallTableInfo GetUDPersonSmallTableInfo()
        {
            return new UDPersonSmallTableInfo();
        }

        /// <summary>
        /// The declared return type is the concrete descriptor type and not a base type, so callers
        /// reach that type's own members without a cast.
        /// </summary>
        public static UDPersonLargeTableInfo GetUDPersonLargeTableInfo()
        {
            return new UDPersonLargeTableInfo();
        }

        public static UDProjectSmallTableInfo GetUDProjectSmallTableInfo()
        {
            return new UDProjectSmallTableInfo();
        }

        public static UDProjectLargeTableInfo GetUDProjectLargeTableInfo()
        {
            return new UDProjectLargeTableInfo();
        }

        public static UDTempSmallTableInfo GetUDTempSmallTableInfo()
        {
            return new UDTempSmallTableInfo();
        }

        public static UDTempLargeTableInfo GetUDTempLargeTableInfo()
        {
            return new UDTempLargeTableInfo();
        }

        public static UDefFieldTableInfo GetUDefFieldTableInfo()
        {
            return new UDefFieldTableInfo();
        }

        public static UDefFieldGLTableInfo GetUDefFieldGLTableInfo()
        {
            return new UDefFieldGLTableInfo();
        }

        /// <summary>
        /// No arguments are passed and nothing is set after construction, so any setup a descriptor
        /// needs has to happen inside its own constructor.
        /// </summary>
        public static CacheTablesTableInfo GetCacheTablesTableInfo()
        {
            return new CacheTablesTableInfo();
        }

        public static SaleTypeTableInfo GetSaleTypeTableInfo()
        {
            return new SaleTypeTableInfo();
        }

        public static SaleTypeGroupLinkTableInfo GetSaleTypeGroupLinkTableInfo()
        {
            return new SaleTypeGroupLinkTableInfo();
        }

        public static SaleTypeHeadingLinkTableInfo GetSaleTypeHeadingLinkTableInfo()
        {
            return new SaleTypeHeadingLinkTableInfo();
        }

        public static TabOrderTableInfo GetTabOrderTableInfo()
        {
            return new TabOrderTableInfo();
        }

        public static SystemEventTableInfo GetSystemEventTableInfo()
        {
            return new SystemEventTableInfo();
        }

        public static ReasonStalledTableInfo GetReasonStalledTableInfo()
        {
            return new ReasonStalledTableInfo();
        }

        public static ReasonStalledGroupLinkTableInfo GetReasonStalledGroupLinkTableInfo()
        {
            return new ReasonStalledGroupLinkTableInfo();
        }

        public static ReasonStalledHeadingLinkTableInfo GetReasonStalledHeadingLinkTableInfo()
        {
            return new ReasonStalledHeadingLinkTableInfo();
        }

        /// <summary>
        /// A new expression never evaluates to null, so callers of this getter and the others need
        /// no null check on the result.
        /// </summary>
        public static SaleHistTableInfo GetSaleHistTableInfo()
        {
            return new SaleHistTableInfo();
        }

        public static UDSaleSmallTableInfo GetUDSaleSmallTableInfo()
        {
            return new UDSaleSmallTableInfo();
        }

        public static UDSaleLargeTableInfo GetUDSaleLargeTableInfo()
        {
            return new UDSaleLargeTableInfo();
        }

        public static SaleTypeStageLinkTableInfo GetSaleTypeStageLinkTableInfo()
        {
            return new SaleTypeStageLinkTableInfo();
        }

        public static OwnerContactLinkTableInfo GetOwnerContactLinkTableInfo()
        {
            return new OwnerContactLinkTableInfo();
        }

        public static FieldLabelTableInfo GetFieldLabelTableInfo()
        {
            return new FieldLabelTableInfo();
        }

        public static LocaleTextTableInfo GetLocaleTextTableInfo()
        {
            return new LocaleTextTableInfo();
        }

        public static RefCountsTableInfo GetRefCountsTableInfo()
        {
            return new RefCountsTableInfo();
        }

        public static RefCountRangeTableInfo GetRefCountRangeTableInfo()
        {
            return new RefCountRangeTableInfo();
        }

        public static SORLabelLayoutTableInfo GetSORLabelLayoutTableInfo()
        {
            return new SORLabelLayoutTableInfo();
        }

        public static ForeignAppTableInfo GetForeignAppTableInfo()
        {
            return new ForeignAppTableInfo();
        }

        public static ForeignDeviceTableInfo GetForeignDeviceTableInfo()
        {
            return new ForeignDeviceTableInfo();
        }

        public static ForeignKeyTableInfo GetForeignKeyTableInfo()
        {
            return new ForeignKeyTableInfo();
        }

        public static PrefDescTableInfo GetPrefDescTableInfo()
        {
            return new PrefDescTableInfo();
        }

        public static PrefDescLineTableInfo GetPrefDescLineTableInfo()
        {
            return new PrefDescLineTableInfo();
        }

        public static ImportObjectTableInfo GetImportObjectTableInfo()
        {
            return new ImportObjectTableInfo();
        }

        public static ImportFieldTableInfo GetImportFieldTableInfo()
        {
            return new ImportFieldTableInfo();
        }

        public static ImportRelationTableInfo GetImportRelationTableInfo()
        {
            return new ImportRelationTableInfo();
        }

        public static ImportDefaultTableInfo GetImportDefaultTableInfo()
        {
            return new ImportDefaultTableInfo();
        }

        /// <summary>
        /// TablesInfo is a static class and cannot be instantiated, so this getter and the rest are
        /// always called through the class name.
        /// </summary>
        public static RoleTableInfo GetRoleTableInfo()
        {
            return new RoleTableInfo();
        }

        public static UserRoleLinkTableInfo GetUserRoleLinkTableInfo()
        {
            return new UserRoleLinkTableInfo();
        }

        public static FunctionRightTableInfo GetFunctionRightTableInfo()
        {
            return new FunctionRightTableInfo();
        }

        public static FunctionRightRoleLinkTableInfo GetFunctionRightRoleLinkTableInfo()
        {
            return new FunctionRightRoleLinkTableInfo();
        }

        public static DataRightTableInfo GetDataRightTableInfo()
        {
            return new DataRightTableInfo();
        }

        public static VisibleForTableInfo GetVisibleForTableInfo()
        {
            return new VisibleForTableInfo();
        }

        public static CounterValueTableInfo GetCounterValueTableInfo()
        {
            return new CounterValueTableInfo();
        }

        public static StatusDefTableInfo GetStatusDefTableInfo()
        {
            return new StatusDefTableInfo();
        }

        public static StatusValueTableInfo GetStatusValueTableInfo()
        {
            return new StatusValueTableInfo();
        }

        public static PublishTableInfo GetPublishTableInfo()
        {
            return new PublishTableInfo();
        }

        public static SearchCriteriaTableInfo GetSearchCriteriaTableInfo()
        {
            return new SearchCriteriaTableInfo();
        }

        public static SearchCriteriaGroupTableInfo GetSearchCriteriaGroupTableInfo()
        {
            return new SearchCriteriaGroupTableInfo();
        }

        public static SearchCriterionTableInfo GetSearchCriterionTableInfo()
        {
            return new SearchCriterionTableInfo();
        }

        public static SearchCriterionValueTableInfo GetSearchCriterionValueTableInfo()
        {
            return new SearchCriterionValueTableInfo();
        }

        /// <summary>
        /// These methods read or write no fields, so concurrent callers do not share any state
        /// through them.
        /// </summary>
        public static BinaryObjectTableInfo GetBinaryObjectTableInfo()
        {
            return new BinaryObjectTableInfo();
        }

        public static BinaryObjectLinkTableInfo GetBinaryObjectLinkTableInfo()
        {
            return new BinaryObjectLinkTableInfo();
        }

        public static RecurrenceRuleTableInfo GetRecurrenceRuleTableInfo()
        {
            return new RecurrenceRuleTableInfo();
        }

        public static WinPosSizeTableInfo GetWinPosSizeTableInfo()
        {
            return new WinPosSizeTableInfo();
        }

        public static SuperListColumnSizeTableInfo GetSuperListColumnSizeTableInfo()
        {
            return new SuperListColumnSizeTableInfo();
        }

        public static LanguageInfoTableInfo GetLanguageInfoTableInfo()
        {
            return new LanguageInfoTableInfo();
        }

        public static LanguageInfoCountryTableInfo GetLanguageInfoCountryTableInfo()
        {
            return new LanguageInfoCountryTableInfo();
        }

        public static ModuleOwnerTableInfo GetModuleOwnerTableInfo()
        {
            return new ModuleOwnerTableInfo();
        }

        public static ProjectTypeStatusLinkTableInfo GetProjectTypeStatusLinkTableInfo()
        {
            return new ProjectTypeStatusLinkTableInfo();
        }

        public static DiaryViewTableInfo GetDiaryViewTableInfo()
        {
            return new DiaryViewTableInfo();
        }

        public static DiaryViewRowTableInfo GetDiaryViewRowTableInfo()
        {
            return new DiaryViewRowTableInfo();
        }

        public static IntentTableInfo GetIntentTableInfo()
        {
            return new IntentTableInfo();
        }

        public static IntentGroupLinkTableInfo GetIntentGroupLinkTableInfo()
        {
            return new IntentGroupLinkTableInfo();
        }

        public static IntentHeadingLinkTableInfo GetIntentHeadingLinkTableInfo()
        {
            return new IntentHeadingLinkTableInfo();
        }

        public static SalutationTableInfo GetSalutationTableInfo()
        {
            return new SalutationTableInfo();
        }

        public static SalutationGroupLinkTableInfo GetSalutationGroupLinkTableInfo()
        {
            return new SalutationGroupLinkTableInfo();
        }

        public static SalutationHeadingLinkTableInfo GetSalutationHeadingLinkTableInfo()
        {
            return new SalutationHeadingLinkTableInfo();
        }

        public static RejectReasonTableInfo GetRejectReasonTableInfo()
        {
            return new RejectReasonTableInfo();
        }

        public static RejectReasonGroupLinkTableInfo GetRejectReasonGroupLinkTableInfo()
        {
            return new RejectReasonGroupLinkTableInfo();
        }

        public static RejectReasonHeadingLinkTableInfo GetRejectReasonHeadingLinkTableInfo()
        {
            return new RejectReasonHeadingLinkTableInfo();
        }

        /// <summary>
        /// Any exception thrown by the descriptor's constructor is not caught here and passes
        /// straight to the caller of the getter.
        /// </summary>
        public static AmountClassTableInfo GetAmountClassTableInfo()
        {
            return new AmountClassTableInfo();
        }

        public static AmountClassGroupLinkTableInfo GetAmountClassGroupLinkTableInfo()
        {
            return new AmountClassGroupLinkTableInfo();
        }

        public static AmountClassHeadingLinkTableInfo GetAmountClassHeadingLinkTableInfo()
        {
            return new AmountClassHeadingLinkTableInfo();
        }

        public static UDAppntSmallTableInfo GetUDAppntSmallTableInfo()
        {
            return new UDAppntSmallTableInfo();
        }

        public static UDAppntLargeTableInfo GetUDAppntLargeTableInfo()
        {
            return new UDAppntLargeTableInfo();
        }

        public static UDDocSmallTableInfo GetUDDocSmallTableInfo()
        {
            return new UDDocSmallTableInfo();
        }

        public static UDDocLargeTableInfo GetUDDocLargeTableInfo()
        {
            return new UDDocLargeTableInfo();
        }

        public static AudienceVisibilityTableInfo GetAudienceVisibilityTableInfo()
        {
            return new AudienceVisibilityTableInfo();
        }

        public static ExternalEventTableInfo GetExternalEventTableInfo()
        {
            return new ExternalEventTableInfo();
        }

        public static AudienceLayoutTableInfo GetAudienceLayoutTableInfo()
        {
            return new AudienceLayoutTableInfo();
        }

        public static AudienceLayoutLinkTableInfo GetAudienceLayoutLinkTableInfo()
        {
            return new AudienceLayoutLinkTableInfo();
        }

        public static AudienceConfigTableInfo GetAudienceConfigTableInfo()
        {
            return new AudienceConfigTableInfo();
        }

        public static ModuleLicenseTableInfo GetModuleLicenseTableInfo()
        {
            return new ModuleLicenseTableInfo();
        }

        public static LicenseAssocLinkTableInfo GetLicenseAssocLinkTableInfo()
        {
            return new LicenseAssocLinkTableInfo();
        }

        public static LicenseSatlLinkTableInfo GetLicenseSatlLinkTableInfo()
        {
            return new LicenseSatlLinkTableInfo();
        }

        public static ProductVersionTableInfo GetProductVersionTableInfo()
        {
            return new ProductVersionTableInfo();
        }

        public static MessageHandlerTableInfo GetMessageHandlerTableInfo()
        {
            return new MessageHandlerTableInfo();
        }

        public static MessageTableInfo GetMessageTableInfo()
        {
            return new MessageTableInfo();
        }

        public static BatchTaskTableInfo GetBatchTaskTableInfo()
        {
            return new BatchTaskTableInfo();
        }

        public static BatchTaskDefinitionTableInfo GetBatchTaskDefinitionTableInfo()
        {
            return new BatchTaskDefinitionTableInfo();
        }

        /// <summary>
        /// Two calls to this getter construct two separate values, and nothing in this class links
        /// or compares them.
        /// </summary>
        public static TZLocationTableInfo GetTZLocationTableInfo()
        {
            return new TZLocationTableInfo();
        }

        public static TZStdRuleTableInfo GetTZStdRuleTableInfo()
        {
            return new TZStdRuleTableInfo();
        }

        public static TZDstRuleTableInfo GetTZDstRuleTableInfo()
        {
            return new TZDstRuleTableInfo();
        }

        public static BaseTZLocationTableInfo GetBaseTZLocationTableInfo()
        {
            return new BaseTZLocationTableInfo();
        }

        public static WebAppUsageTableInfo GetWebAppUsageTableInfo()
        {
            return new WebAppUsageTableInfo();
        }

        public static CredentialsTableInfo GetCredentialsTableInfo()
        {
            return new CredentialsTableInfo();
        }

        public static PhoneFormatTableInfo GetPhoneFormatTableInfo()
        {
            return new PhoneFormatTableInfo();
        }

        public static TrayAppTableInfo GetTrayAppTableInfo()
        {
            return new TrayAppTableInfo();
        }

        public static RegistryTableInfo GetRegistryTableInfo()
        {
            return new RegistryTableInfo();
        }

        public static SessionObjectTableInfo GetSessionObjectTableInfo()
        {
            return new SessionObjectTableInfo();
        }

        public static ConfigTableInfo GetConfigTableInfo()
        {
            return new ConfigTableInfo();
        }

        public static TicketAttachmentTableInfo GetTicketAttachmentTableInfo()
        {
            return new TicketAttachmentTableInfo();
        }

        public static EjCategoryTableInfo GetEjCategoryTableInfo()
        {
            return new EjCategoryTableInfo();
        }

        public static EjMessageTableInfo GetEjMessageTableInfo()
        {
            return new EjMessageTableInfo();
        }

        public static MessageHeaderTableInfo GetMessageHeaderTableInfo()
        {
            return new MessageHeaderTableInfo();
        }

        public static MessageCustomersTableInfo GetMessageCustomersTableInfo()
        {
            return new MessageCustomersTableInfo();
        }

        public static TicketStatusHistoryTableInfo GetTicketStatusHistoryTableInfo()
        {
            return new TicketStatusHistoryTableInfo();
        }

        /// <summary>
        /// This getter returns its type directly, like the others, so renaming the descriptor type
        /// means renaming this method too if the Get-plus-type-name pattern is to hold.
        /// </summary>
        public static TicketTableInfo GetTicketTableInfo()
        {
            return new TicketTableInfo();
        }

        public static TicketStatusTableInfo GetTicketStatusTableInfo()
        {
            return new TicketStatusTableInfo();
        }

        public static TicketCustomersTableInfo GetTicketCustomersTableInfo()
        {
            return new TicketCustomersTableInfo();
        }

        public static InvoiceTableInfo GetInvoiceTableInfo()
        {
            return new InvoiceTableInfo();
        }

        public static InvoiceSumTableInfo GetInvoiceSumTableInfo()
        {
            return new InvoiceSumTableInfo();
        }

        public static TicketLogTableInfo GetTicketLogTableInfo()
        {
            return new TicketLogTableInfo();
        }

        public static TicketLogChangeTableInfo GetTicketLogChangeTableInfo()
        {
            return new TicketLogChangeTableInfo();
        }

        public static TicketLogActionTableInfo GetTicketLogActionTableInfo()
        {
            return new TicketLogActionTableInfo();
        }

        public static CategoryMembershipTableInfo GetCategoryMembershipTableInfo()
        {
            return new CategoryMembershipTableInfo();
        }

        public static MailInFilterTableInfo GetMailInFilterTableInfo()
        {
            return new MailInFilterTableInfo();
        }

        public static MailInUidlTableInfo GetMailInUidlTableInfo()
        {
            return new MailInUidlTableInfo();
        }

        public static MailAliasTableInfo GetMailAliasTableInfo()
        {
            return new MailAliasTableInfo();
        }

        public static TicketAlertTableInfo GetTicketAlertTableInfo()
        {
            return new TicketAlertTableInfo();
        }

        public static TicketPriorityTableInfo GetTicketPriorityTableInfo()
        {
            return new TicketPriorityTableInfo();
        }

        public static ReplyTemplateFolderTableInfo GetReplyTemplateFolderTableInfo()
        {
            return new ReplyTemplateFolderTableInfo();
        }

        public static ReplyTemplateTableInfo GetReplyTemplateTableInfo()
        {
            return new ReplyTemplateTableInfo();
        }

        public static ReplyTemplateAttachmentTableInfo GetReplyTemplateAttachmentTableInfo()
        {
            return new ReplyTemplateAttachmentTableInfo();
        }

        public static ReplyTemplateBodyTableInfo GetReplyTemplateBodyTableInfo()
        {
            return new ReplyTemplateBodyTableInfo();
        }

        /// <summary>
        /// Because there is no lookup by name or key, getting the wrong descriptor is a
        /// compile-time choice of method and cannot fail at run time here.
        /// </summary>
        public static DocDocumentTableInfo GetDocDocumentTableInfo()
        {
            return new DocDocumentTableInfo();
        }

        public static DocFolderTableInfo GetDocFolderTableInfo()
        {
            return new DocFolderTableInfo();
        }

        public static KbEntryTableInfo GetKbEntryTableInfo()
        {
            return new KbEntryTableInfo();
        }

        public static KbCategoryTableInfo GetKbCategoryTableInfo()
        {
            return new KbCategoryTableInfo();
        }

        public static KbAttachmentTableInfo GetKbAttachmentTableInfo()
        {
            return new KbAttachmentTableInfo();
        }

        public static KbHttpLinkTableInfo GetKbHttpLinkTableInfo()
        {
            return new KbHttpLinkTableInfo();
        }

        public static KbGroupTableInfo GetKbGroupTableInfo()
        {
            return new KbGroupTableInfo();
        }

        public static KbGroupEntryTableInfo GetKbGroupEntryTableInfo()
        {
            return new KbGroupEntryTableInfo();
        }

        public static KbEntryKeywordTableInfo GetKbEntryKeywordTableInfo()
        {
            return new KbEntryKeywordTableInfo();
        }

        public static KbEntryCommentTableInfo GetKbEntryCommentTableInfo()
        {
            return new KbEntryCommentTableInfo();
        }

        public static KbEntryLogTableInfo GetKbEntryLogTableInfo()
        {
            return new KbEntryLogTableInfo();
        }

        public static KbCategoryLogTableInfo GetKbCategoryLogTableInfo()
        {
            return new KbCategoryLogTableInfo();
        }

        public static KbWorkflowTableInfo GetKbWorkflowTableInfo()
        {
            return new KbWorkflowTableInfo();
        }

        public static KbWorkflowAccessTableInfo GetKbWorkflowAccessTableInfo()
        {
            return new KbWorkflowAccessTableInfo();
        }

        public static KbSolutionFinderTableInfo GetKbSolutionFinderTableInfo()
        {
            return new KbSolutionFinderTableInfo();
        }

        /// <summary>
        /// This is the last getter in the class. A new descriptor type gets its own getter in the
        /// same form, because no method here builds one type from another or enumerates them.
        /// </summary>
        public static KbSolutionFinderEntryTableInfo GetKbSolutionFinderEntryTableInfo()
        {
            return new KbSolutionFinderEntryTableInfo();
        }
    }
}
