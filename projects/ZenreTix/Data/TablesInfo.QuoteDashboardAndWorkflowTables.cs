using ZenreTix.CRM.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;

namespace ZenreTix.Data
{
    public static partial class TablesInfo
    {
        /// <summary>
        /// Returns the table info for table DeliveryTypeHeadingLink.
        /// </summary>
        public static DeliveryTypeHeadingLinkTableInfo GetDeliveryTypeHeadingLinkTableInfo() { return new DeliveryTypeHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table PriceUnit.
        /// </summary>
        public static PriceUnitTableInfo GetPriceUnitTableInfo() { return new PriceUnitTableInfo(); }

        /// <summary>
        /// Returns the table info for table PriceUnitGroupLink.
        /// </summary>
        public static PriceUnitGroupLinkTableInfo GetPriceUnitGroupLinkTableInfo() { return new PriceUnitGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table PriceUnitHeadingLink.
        /// </summary>
        public static PriceUnitHeadingLinkTableInfo GetPriceUnitHeadingLinkTableInfo() { return new PriceUnitHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table SubscriptionUnit.
        /// </summary>
        public static SubscriptionUnitTableInfo GetSubscriptionUnitTableInfo() { return new SubscriptionUnitTableInfo(); }

        /// <summary>
        /// Returns the table info for table SubscriptionUnitGroupLink.
        /// </summary>
        public static SubscriptionUnitGroupLinkTableInfo GetSubscriptionUnitGroupLinkTableInfo() { return new SubscriptionUnitGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table SubscriptionUnitHeadingLink.
        /// </summary>
        public static SubscriptionUnitHeadingLinkTableInfo GetSubscriptionUnitHeadingLinkTableInfo() { return new SubscriptionUnitHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuoteLineConfiguration.
        /// </summary>
        public static QuoteLineConfigurationTableInfo GetQuoteLineConfigurationTableInfo() { return new QuoteLineConfigurationTableInfo(); }

        /// <summary>
        /// Returns the table info for table SaleTypeQuoteAttachment.
        /// </summary>
        public static SaleTypeQuoteAttachmentTableInfo GetSaleTypeQuoteAttachmentTableInfo() { return new SaleTypeQuoteAttachmentTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuoteVersionAttachment.
        /// </summary>
        public static QuoteVersionAttachmentTableInfo GetQuoteVersionAttachmentTableInfo() { return new QuoteVersionAttachmentTableInfo(); }

        /// <summary>
        /// Returns the table info for table ResourceOverride.
        /// </summary>
        public static ResourceOverrideTableInfo GetResourceOverrideTableInfo() { return new ResourceOverrideTableInfo(); }

        /// <summary>
        /// Returns the table info for table ErpConfiguration.
        /// </summary>
        public static ErpConfigurationTableInfo GetErpConfigurationTableInfo() { return new ErpConfigurationTableInfo(); }

        /// <summary>
        /// Returns the table info for table EjCategoryGroupLink.
        /// </summary>
        public static EjCategoryGroupLinkTableInfo GetEjCategoryGroupLinkTableInfo() { return new EjCategoryGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table Favourite.
        /// </summary>
        public static FavouriteTableInfo GetFavouriteTableInfo() { return new FavouriteTableInfo(); }

        /// <summary>
        /// Returns the table info for table DatabaseModel.
        /// </summary>
        public static DatabaseModelTableInfo GetDatabaseModelTableInfo() { return new DatabaseModelTableInfo(); }

        /// <summary>
        /// Returns the table info for table SaintConfiguration.
        /// </summary>
        public static SaintConfigurationTableInfo GetSaintConfigurationTableInfo() { return new SaintConfigurationTableInfo(); }

        /// <summary>
        /// Returns the table info for table Tags.
        /// </summary>
        public static TagsTableInfo GetTagsTableInfo() { return new TagsTableInfo(); }

        /// <summary>
        /// Returns the table info for table TagsGroupLink.
        /// </summary>
        public static TagsGroupLinkTableInfo GetTagsGroupLinkTableInfo() { return new TagsGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table TagsHeadingLink.
        /// </summary>
        public static TagsHeadingLinkTableInfo GetTagsHeadingLinkTableInfo() { return new TagsHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table AiChatTurn.
        /// </summary>
        public static AiChatTurnTableInfo GetAiChatTurnTableInfo() { return new AiChatTurnTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuickReply.
        /// </summary>
        public static QuickReplyTableInfo GetQuickReplyTableInfo() { return new QuickReplyTableInfo(); }

        /// <summary>
        /// Returns the table info for table ConfigurableScreenDelta.
        /// </summary>
        public static ConfigurableScreenDeltaTableInfo GetConfigurableScreenDeltaTableInfo() { return new ConfigurableScreenDeltaTableInfo(); }

        /// <summary>
        /// Returns the table info for table ConfigurableScreenAppliesTo.
        /// </summary>
        public static ConfigurableScreenAppliesToTableInfo GetConfigurableScreenAppliesToTableInfo() { return new ConfigurableScreenAppliesToTableInfo(); }

        /// <summary>
        /// Returns the table info for table TaskMenu.
        /// </summary>
        public static TaskMenuTableInfo GetTaskMenuTableInfo() { return new TaskMenuTableInfo(); }

        /// <summary>
        /// Returns the table info for table TaskMenuGroupLink.
        /// </summary>
        public static TaskMenuGroupLinkTableInfo GetTaskMenuGroupLinkTableInfo() { return new TaskMenuGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table TaskMenuHeadingLink.
        /// </summary>
        public static TaskMenuHeadingLinkTableInfo GetTaskMenuHeadingLinkTableInfo() { return new TaskMenuHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table ConsentPurpose.
        /// </summary>
        public static ConsentPurposeTableInfo GetConsentPurposeTableInfo() { return new ConsentPurposeTableInfo(); }

        /// <summary>
        /// Returns the table info for table LegalBase.
        /// </summary>
        public static LegalBaseTableInfo GetLegalBaseTableInfo() { return new LegalBaseTableInfo(); }

        /// <summary>
        /// Returns the table info for table ConsentSource.
        /// </summary>
        public static ConsentSourceTableInfo GetConsentSourceTableInfo() { return new ConsentSourceTableInfo(); }

        /// <summary>
        /// Returns the table info for table ConsentPerson.
        /// </summary>
        public static ConsentPersonTableInfo GetConsentPersonTableInfo() { return new ConsentPersonTableInfo(); }

        /// <summary>
        /// Returns the table info for table CategoryFamily.
        /// </summary>
        public static CategoryFamilyTableInfo GetCategoryFamilyTableInfo() { return new CategoryFamilyTableInfo(); }

        /// <summary>
        /// Returns the table info for table Copilot.
        /// </summary>
        public static CopilotTableInfo GetCopilotTableInfo() { return new CopilotTableInfo(); }

        /// <summary>
        /// Returns the table info for table CopilotDataSource.
        /// </summary>
        public static CopilotDataSourceTableInfo GetCopilotDataSourceTableInfo() { return new CopilotDataSourceTableInfo(); }

        /// <summary>
        /// Returns the table info for table CopilotDataSourceSetting.
        /// </summary>
        public static CopilotDataSourceSettingTableInfo GetCopilotDataSourceSettingTableInfo() { return new CopilotDataSourceSettingTableInfo(); }

        /// <summary>
        /// Returns the table info for table ScriptTrace.
        /// </summary>
        public static ScriptTraceTableInfo GetScriptTraceTableInfo() { return new ScriptTraceTableInfo(); }

        /// <summary>
        /// Returns the table info for table ScriptTraceRun.
        /// </summary>
        public static ScriptTraceRunTableInfo GetScriptTraceRunTableInfo() { return new ScriptTraceRunTableInfo(); }

        /// <summary>
        /// Returns the table info for table AttachmentLocation.
        /// </summary>
        public static AttachmentLocationTableInfo GetAttachmentLocationTableInfo() { return new AttachmentLocationTableInfo(); }

        /// <summary>
        /// Returns the table info for table CustConfig.
        /// </summary>
        public static CustConfigTableInfo GetCustConfigTableInfo() { return new CustConfigTableInfo(); }

        /// <summary>
        /// Returns the table info for table CcTemplate.
        /// </summary>
        public static CcTemplateTableInfo GetCcTemplateTableInfo() { return new CcTemplateTableInfo(); }

        /// <summary>
        /// Returns the table info for table Dashboard.
        /// </summary>
        public static DashboardTableInfo GetDashboardTableInfo() { return new DashboardTableInfo(); }

        /// <summary>
        /// Returns the table info for table DashboardTheme.
        /// </summary>
        public static DashboardThemeTableInfo GetDashboardThemeTableInfo() { return new DashboardThemeTableInfo(); }

        /// <summary>
        /// Returns the table info for table DashboardTileDefinition.
        /// </summary>
        public static DashboardTileDefinitionTableInfo GetDashboardTileDefinitionTableInfo() { return new DashboardTileDefinitionTableInfo(); }

        /// <summary>
        /// Returns the table info for table DashboardTile.
        /// </summary>
        public static DashboardTileTableInfo GetDashboardTileTableInfo() { return new DashboardTileTableInfo(); }

        /// <summary>
        /// Returns the table info for table DashboardTileField.
        /// </summary>
        public static DashboardTileFieldTableInfo GetDashboardTileFieldTableInfo() { return new DashboardTileFieldTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuickFilterInfo.
        /// </summary>
        public static QuickFilterInfoTableInfo GetQuickFilterInfoTableInfo() { return new QuickFilterInfoTableInfo(); }

        /// <summary>
        /// Returns the table info for table ExternalOwner.
        /// </summary>
        public static ExternalOwnerTableInfo GetExternalOwnerTableInfo() { return new ExternalOwnerTableInfo(); }

        /// <summary>
        /// Returns the table info for table Form.
        /// </summary>
        public static FormTableInfo GetFormTableInfo() { return new FormTableInfo(); }

        /// <summary>
        /// Returns the table info for table FormSubmission.
        /// </summary>
        public static FormSubmissionTableInfo GetFormSubmissionTableInfo() { return new FormSubmissionTableInfo(); }

        /// <summary>
        /// Returns the table info for table FormFieldRestriction.
        /// </summary>
        public static FormFieldRestrictionTableInfo GetFormFieldRestrictionTableInfo() { return new FormFieldRestrictionTableInfo(); }

        /// <summary>
        /// Returns the table info for table EmailAccount.
        /// </summary>
        public static EmailAccountTableInfo GetEmailAccountTableInfo() { return new EmailAccountTableInfo(); }

        /// <summary>
        /// Returns the table info for table EmailFolder.
        /// </summary>
        public static EmailFolderTableInfo GetEmailFolderTableInfo() { return new EmailFolderTableInfo(); }

        /// <summary>
        /// Returns the table info for table ServiceAuth.
        /// </summary>
        public static ServiceAuthTableInfo GetServiceAuthTableInfo() { return new ServiceAuthTableInfo(); }

        /// <summary>
        /// Returns the table info for table EmailItem.
        /// </summary>
        public static EmailItemTableInfo GetEmailItemTableInfo() { return new EmailItemTableInfo(); }

        /// <summary>
        /// Returns the table info for table EmailAttachment.
        /// </summary>
        public static EmailAttachmentTableInfo GetEmailAttachmentTableInfo() { return new EmailAttachmentTableInfo(); }

        /// <summary>
        /// Returns the table info for table Invitation.
        /// </summary>
        public static InvitationTableInfo GetInvitationTableInfo() { return new InvitationTableInfo(); }

        /// <summary>
        /// Returns the table info for table SMessageblock.
        /// </summary>
        public static SMessageblockTableInfo GetSMessageblockTableInfo() { return new SMessageblockTableInfo(); }

        /// <summary>
        /// Returns the table info for table MailingDomains.
        /// </summary>
        public static MailingDomainsTableInfo GetMailingDomainsTableInfo() { return new MailingDomainsTableInfo(); }

        /// <summary>
        /// Returns the table info for table TypicalSearch.
        /// </summary>
        public static TypicalSearchTableInfo GetTypicalSearchTableInfo() { return new TypicalSearchTableInfo(); }

        /// <summary>
        /// Returns the table info for table BoardViewSettings.
        /// </summary>
        public static BoardViewSettingsTableInfo GetBoardViewSettingsTableInfo() { return new BoardViewSettingsTableInfo(); }

        /// <summary>
        /// Returns the table info for table TimeKeeping.
        /// </summary>
        public static TimeKeepingTableInfo GetTimeKeepingTableInfo() { return new TimeKeepingTableInfo(); }

        /// <summary>
        /// Returns the table info for table OnlineApp.
        /// </summary>
        public static OnlineAppTableInfo GetOnlineAppTableInfo() { return new OnlineAppTableInfo(); }

        /// <summary>
        /// Returns the table info for table PushNotificationService.
        /// </summary>
        public static PushNotificationServiceTableInfo GetPushNotificationServiceTableInfo() { return new PushNotificationServiceTableInfo(); }

        /// <summary>
        /// Returns the table info for table ShipmentType.
        /// </summary>
        public static ShipmentTypeTableInfo GetShipmentTypeTableInfo() { return new ShipmentTypeTableInfo(); }

        /// <summary>
        /// Returns the table info for table ShipmentTypeReservation.
        /// </summary>
        public static ShipmentTypeReservationTableInfo GetShipmentTypeReservationTableInfo() { return new ShipmentTypeReservationTableInfo(); }

        /// <summary>
        /// Returns the table info for table TemporaryKey.
        /// </summary>
        public static TemporaryKeyTableInfo GetTemporaryKeyTableInfo() { return new TemporaryKeyTableInfo(); }

        /// <summary>
        /// Returns the table info for table TargetGroup.
        /// </summary>
        public static TargetGroupTableInfo GetTargetGroupTableInfo() { return new TargetGroupTableInfo(); }

        /// <summary>
        /// Returns the table info for table TargetPeriod.
        /// </summary>
        public static TargetPeriodTableInfo GetTargetPeriodTableInfo() { return new TargetPeriodTableInfo(); }

        /// <summary>
        /// Returns the table info for table TargetAssignmentInfo.
        /// </summary>
        public static TargetAssignmentInfoTableInfo GetTargetAssignmentInfoTableInfo() { return new TargetAssignmentInfoTableInfo(); }

        /// <summary>
        /// Returns the table info for table TargetAssignmentValue.
        /// </summary>
        public static TargetAssignmentValueTableInfo GetTargetAssignmentValueTableInfo() { return new TargetAssignmentValueTableInfo(); }

        /// <summary>
        /// Returns the table info for table TargetRevisionHistory.
        /// </summary>
        public static TargetRevisionHistoryTableInfo GetTargetRevisionHistoryTableInfo() { return new TargetRevisionHistoryTableInfo(); }

        /// <summary>
        /// Returns the table info for table TargetRevision.
        /// </summary>
        public static TargetRevisionTableInfo GetTargetRevisionTableInfo() { return new TargetRevisionTableInfo(); }

        /// <summary>
        /// Returns the table info for table TargetChange.
        /// </summary>
        public static TargetChangeTableInfo GetTargetChangeTableInfo() { return new TargetChangeTableInfo(); }

        /// <summary>
        /// Returns the table info for table TargetDimension.
        /// </summary>
        public static TargetDimensionTableInfo GetTargetDimensionTableInfo() { return new TargetDimensionTableInfo(); }

        /// <summary>
        /// Returns the table info for table Webhook.
        /// </summary>
        public static WebhookTableInfo GetWebhookTableInfo() { return new WebhookTableInfo(); }

        /// <summary>
        /// Returns the table info for table WebhookUsage.
        /// </summary>
        public static WebhookUsageTableInfo GetWebhookUsageTableInfo() { return new WebhookUsageTableInfo(); }

        /// <summary>
        /// Returns the table info for table Workflow.
        /// </summary>
        public static WorkflowTableInfo GetWorkflowTableInfo() { return new WorkflowTableInfo(); }

        /// <summary>
        /// Returns the table info for table EmailFlow.
        /// </summary>
        public static EmailFlowTableInfo GetEmailFlowTableInfo() { return new EmailFlowTableInfo(); }

        /// <summary>
        /// Returns the table info for table WorkflowInstance.
        /// </summary>
        public static WorkflowInstanceTableInfo GetWorkflowInstanceTableInfo() { return new WorkflowInstanceTableInfo(); }

        /// <summary>
        /// Returns the table info for table WorkflowGoal.
        /// </summary>
        public static WorkflowGoalTableInfo GetWorkflowGoalTableInfo() { return new WorkflowGoalTableInfo(); }

        /// <summary>
        /// Returns the table info for table WorkflowStep.
        /// </summary>
        public static WorkflowStepTableInfo GetWorkflowStepTableInfo() { return new WorkflowStepTableInfo(); }

        /// <summary>
        /// Returns the table info for table WorkflowTrigger.
        /// </summary>
        public static WorkflowTriggerTableInfo GetWorkflowTriggerTableInfo() { return new WorkflowTriggerTableInfo(); }

        /// <summary>
        /// Returns the table info for table WorkflowStepOption.
        /// </summary>
        public static WorkflowStepOptionTableInfo GetWorkflowStepOptionTableInfo() { return new WorkflowStepOptionTableInfo(); }

        /// <summary>
        /// Returns the table info for table WorkflowStepOptionLink.
        /// </summary>
        public static WorkflowStepOptionLinkTableInfo GetWorkflowStepOptionLinkTableInfo() { return new WorkflowStepOptionLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table EmailFlowContentLink.
        /// </summary>
        public static EmailFlowContentLinkTableInfo GetEmailFlowContentLinkTableInfo() { return new EmailFlowContentLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table TempDbLock.
        /// </summary>
        public static TempDbLockTableInfo GetTempDbLockTableInfo() { return new TempDbLockTableInfo(); }

        /// <summary>
        /// Returns the table info for table WorkflowWaitForAction.
        /// </summary>
        public static WorkflowWaitForActionTableInfo GetWorkflowWaitForActionTableInfo() { return new WorkflowWaitForActionTableInfo(); }

        /// <summary>
        /// Returns the table info for table WorkflowRootStepLink.
        /// </summary>
        public static WorkflowRootStepLinkTableInfo GetWorkflowRootStepLinkTableInfo() { return new WorkflowRootStepLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table FormFieldValue.
        /// </summary>
        public static FormFieldValueTableInfo GetFormFieldValueTableInfo() { return new FormFieldValueTableInfo(); }

        /// <summary>
        /// Returns the table info for table AssociateHistory.
        /// </summary>
        public static AssociateHistoryTableInfo GetAssociateHistoryTableInfo() { return new AssociateHistoryTableInfo(); }

        /// <summary>
        /// Returns the table info for table CacheInvalidation.
        /// </summary>
        public static CacheInvalidationTableInfo GetCacheInvalidationTableInfo() { return new CacheInvalidationTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuoteApprReason.
        /// </summary>
        public static QuoteApprReasonTableInfo GetQuoteApprReasonTableInfo() { return new QuoteApprReasonTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuoteApprReasonGroupLink.
        /// </summary>
        public static QuoteApprReasonGroupLinkTableInfo GetQuoteApprReasonGroupLinkTableInfo() { return new QuoteApprReasonGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuoteApprReasonHeadingLink.
        /// </summary>
        public static QuoteApprReasonHeadingLinkTableInfo GetQuoteApprReasonHeadingLinkTableInfo() { return new QuoteApprReasonHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuoteDenyReason.
        /// </summary>
        public static QuoteDenyReasonTableInfo GetQuoteDenyReasonTableInfo() { return new QuoteDenyReasonTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuoteDenyReasonGroupLink.
        /// </summary>
        public static QuoteDenyReasonGroupLinkTableInfo GetQuoteDenyReasonGroupLinkTableInfo() { return new QuoteDenyReasonGroupLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table QuoteDenyReasonHeadingLink.
        /// </summary>
        public static QuoteDenyReasonHeadingLinkTableInfo GetQuoteDenyReasonHeadingLinkTableInfo() { return new QuoteDenyReasonHeadingLinkTableInfo(); }

        /// <summary>
        /// Returns the table info for table EntityCounts.
        /// </summary>
        public static EntityCountsTableInfo GetEntityCountsTableInfo() { return new EntityCountsTableInfo(); }

        /// <summary>
        /// Returns the table info for table UtmParameters.
        /// </summary>
        public static UtmParametersTableInfo GetUtmParametersTableInfo() { return new UtmParametersTableInfo(); }

        /// <summary>
        /// Returns the table info for table Leadstatus.
        /// </summary>
        public static LeadstatusTableInfo GetLeadstatusTableInfo() { return new LeadstatusTableInfo(); }

        /// <summary>
        /// Returns the table info for table AutomatedCategoryUpdate.
        /// </summary>
        public static AutomatedCategoryUpdateTableInfo GetAutomatedCategoryUpdateTableInfo() { return new AutomatedCategoryUpdateTableInfo(); }

        /// <summary>
        /// Returns the table info for table AvailableFonts.
        /// </summary>
        public static AvailableFontsTableInfo GetAvailableFontsTableInfo() { return new AvailableFontsTableInfo(); }

        /// <summary>
        /// Returns the table info for table TicketType.
        /// </summary>
        public static TicketTypeTableInfo GetTicketTypeTableInfo() { return new TicketTypeTableInfo(); }

        /// <summary>
        /// Returns the table info for table TicketTypePriority.
        /// </summary>
        public static TicketTypePriorityTableInfo GetTicketTypePriorityTableInfo() { return new TicketTypePriorityTableInfo(); }

        /// <summary>
        /// Returns the table info for table TicketTypeStatus.
        /// </summary>
        public static TicketTypeStatusTableInfo GetTicketTypeStatusTableInfo() { return new TicketTypeStatusTableInfo(); }

        /// <summary>
        /// Returns the table info for table TicketRelationDef.
        /// </summary>
        public static TicketRelationDefTableInfo GetTicketRelationDefTableInfo() { return new TicketRelationDefTableInfo(); }

        /// <summary>
        /// Returns the table info for table TicketRelDefTicketType.
        /// </summary>
        public static TicketRelDefTicketTypeTableInfo GetTicketRelDefTicketTypeTableInfo() { return new TicketRelDefTicketTypeTableInfo(); }

        /// <summary>
        /// Returns the table info for table TicketRelation.
        /// </summary>
        public static TicketRelationTableInfo GetTicketRelationTableInfo() { return new TicketRelationTableInfo(); }

        /// <summary>
        /// Gets the table info for the provided database table.
        /// </summary>
        public static TableInfo GetTableInfo(SoTable table)
        {
            // Only the table's name is used, so the returned description matches what the string
            // overload would give for that name. The signature declares a non-null TableInfo, but
            // the string overload can return null. If the table is not a standard one and the
            // current database dictionary does not contain its name, callers may still receive
            // null.
            return GetTableInfo(table.Name);
        }

        /// <summary>
        /// Gets the table info for the specified table info type.
        /// </summary>
        /// <param name="tableInfoType">Type of the table info. Must implement TableInfo interface and must have a name ending in "TableInfo".</param>
        public static TableInfo? GetTableInfo(Type tableInfoType)
        {
            // Only the simple type name is used, without namespace. Two description types with the
            // same simple name in different namespaces therefore resolve to the same table.
            var name = tableInfoType.Name;

            // Both checks must pass. A type that does not implement TableInfo, or whose name lacks
            // the suffix, returns null instead of being looked up under a wrong name. EndsWith
            // here uses the default string comparison for the current culture.
            if (typeof(TableInfo).IsAssignableFrom(tableInfoType) && name.EndsWith("TableInfo"))
            {
                // Strips the "TableInfo" suffix so the type name becomes the table name used as
                // the lookup key. For example, a type named "WebhookUsageTableInfo" (21
                // characters) has its last 9 characters removed and is looked up as
                // "WebhookUsage". Lookup then follows the string overload, so a type whose stem is
                // not a registered name may still get a GenericTableInfo if the database has a
                // table with that name.
                return GetTableInfo(name.Substring(0, name.Length - "TableInfo".Length));
            }
            return null;
        }

        /// <summary>
        /// Gets the table info for the specified table info type. Will return null if there is no table info class for the provided type. Useful for overridden versions of the table info classes.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public static T? GetTableInfo<T>() where T : TableInfo
        {
            // The result is the object the name lookup creates, not necessarily an instance of T.
            // When T is a derived or overriding class whose name still maps to a standard table,
            // the registered creator may build the base class, and the "as" cast then yields null.
            // A GenericTableInfo that is not a T also becomes null here.
            return GetTableInfo(typeof(T)) as T;
        }

        /// <summary>
        /// Gets the table info for the specified table. Returns a generated table info if the table is not found in the list of standard tables.
        /// </summary>
        public static TableInfo? GetTableInfo(string tableName)
        {
            // Tables with a standard description class take priority, so a table that also exists
            // in the database dictionary still gets its specific class here rather than a generic
            // one. Only names registered in _creatorsByName can reach this branch, so a new
            // description class that is not added there falls through to the generic path.
            if (_creatorsByName.TryGetValue(tableName, out var tableInfoCreator))
            {
                // Each call runs the creator and returns whatever it produces, so callers should
                // not compare results by reference or rely on state kept between calls. The
                // per-table getters above also build a new object on every call.
                return tableInfoCreator();
            }

            // The fallback asks the dictionary of the current database, so the result depends on
            // which database QuadaDor.GetCurrent() returns at call time. The same name can give
            // a generic description against one database and null against another.
            if (QuadaDor.GetCurrent().Dictionary.HasTable(tableName))
            {
                // A table the dictionary knows but that has no standard class gets a
                // GenericTableInfo built from the name alone. Callers that cast the result to a
                // specific description type will get null from "as" or an exception from a direct
                // cast in this case.
                return new GenericTableInfo(tableName);
            }

            // Null means the name is neither a standard table nor present in the current database
            // dictionary. The overloads that take a Type or a table number pass this null through
            // unchanged.
            return null;
        }

        /// <summary>
        /// Gets the table info for the specified table number.
        /// </summary>
        public static TableInfo? GetTableInfo(int tableNumber)
        {
            // Table numbers are resolved only through the current database dictionary, so the same
            // number can name different tables in different databases. An unknown number makes the
            // dictionary return null, and this method then returns null.
            var table = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableNumber);

            if (table != null)
            {
                // After the number is mapped to a name, lookup goes through the name overload, so
                // a standard description class still takes priority over the generic one.
                return GetTableInfo(table.Name);
            }

            // Reached when the dictionary has no table with this number.
            return null;
        }

    }
}
