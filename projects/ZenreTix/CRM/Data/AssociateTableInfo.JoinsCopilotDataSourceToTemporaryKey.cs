using ZenreTix.CRM.Extensions;
using ZenreTix.CRM.Logic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Table info class for associate table implementation in database.
	/// </summary>
	public partial class AssociateTableInfo : TableInfo
	{
		#region Joins
		/// <summary>
		/// Returns a targeted left outer join on "copilotdatasource" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<CopilotDataSourceTableInfo> LeftOuterJoin_CopilotDataSource_UpdatedAssociateId => new TargetedLeftOuterJoin<CopilotDataSourceTableInfo>( AssociateId.Equal(TablesInfo.GetCopilotDataSourceTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "copilotdatasourcesetting" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<CopilotDataSourceSettingTableInfo> LeftOuterJoin_CopilotDataSourceSetting_RegisteredAssociateId => new TargetedLeftOuterJoin<CopilotDataSourceSettingTableInfo>( AssociateId.Equal(TablesInfo.GetCopilotDataSourceSettingTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "copilotdatasourcesetting" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<CopilotDataSourceSettingTableInfo> LeftOuterJoin_CopilotDataSourceSetting_UpdatedAssociateId => new TargetedLeftOuterJoin<CopilotDataSourceSettingTableInfo>( AssociateId.Equal(TablesInfo.GetCopilotDataSourceSettingTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "scripttrace" with a foreign key constraint on associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ScriptTraceTableInfo> LeftOuterJoin_ScriptTrace_AssociateId => new TargetedLeftOuterJoin<ScriptTraceTableInfo>( AssociateId.Equal(TablesInfo.GetScriptTraceTableInfo().AssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "scripttrace" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ScriptTraceTableInfo> LeftOuterJoin_ScriptTrace_RegisteredAssociateId => new TargetedLeftOuterJoin<ScriptTraceTableInfo>( AssociateId.Equal(TablesInfo.GetScriptTraceTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "scripttrace" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ScriptTraceTableInfo> LeftOuterJoin_ScriptTrace_UpdatedAssociateId => new TargetedLeftOuterJoin<ScriptTraceTableInfo>( AssociateId.Equal(TablesInfo.GetScriptTraceTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "scripttracerun" with a foreign key constraint on associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ScriptTraceRunTableInfo> LeftOuterJoin_ScriptTraceRun_AssociateId => new TargetedLeftOuterJoin<ScriptTraceRunTableInfo>( AssociateId.Equal(TablesInfo.GetScriptTraceRunTableInfo().AssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "attachmentlocation" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<AttachmentLocationTableInfo> LeftOuterJoin_AttachmentLocation_RegisteredAssociateId => new TargetedLeftOuterJoin<AttachmentLocationTableInfo>( AssociateId.Equal(TablesInfo.GetAttachmentLocationTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "attachmentlocation" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<AttachmentLocationTableInfo> LeftOuterJoin_AttachmentLocation_UpdatedAssociateId => new TargetedLeftOuterJoin<AttachmentLocationTableInfo>( AssociateId.Equal(TablesInfo.GetAttachmentLocationTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "custconfig" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<CustConfigTableInfo> LeftOuterJoin_CustConfig_RegisteredAssociateId => new TargetedLeftOuterJoin<CustConfigTableInfo>( AssociateId.Equal(TablesInfo.GetCustConfigTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "custconfig" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<CustConfigTableInfo> LeftOuterJoin_CustConfig_UpdatedAssociateId => new TargetedLeftOuterJoin<CustConfigTableInfo>( AssociateId.Equal(TablesInfo.GetCustConfigTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "ccTemplate" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<CcTemplateTableInfo> LeftOuterJoin_CcTemplate_RegisteredAssociateId => new TargetedLeftOuterJoin<CcTemplateTableInfo>( AssociateId.Equal(TablesInfo.GetCcTemplateTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "ccTemplate" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<CcTemplateTableInfo> LeftOuterJoin_CcTemplate_UpdatedAssociateId => new TargetedLeftOuterJoin<CcTemplateTableInfo>( AssociateId.Equal(TablesInfo.GetCcTemplateTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboard" with a foreign key constraint on associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTableInfo> LeftOuterJoin_Dashboard_AssociateId => new TargetedLeftOuterJoin<DashboardTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTableInfo().AssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboard" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTableInfo> LeftOuterJoin_Dashboard_RegisteredAssociateId => new TargetedLeftOuterJoin<DashboardTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboard" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTableInfo> LeftOuterJoin_Dashboard_UpdatedAssociateId => new TargetedLeftOuterJoin<DashboardTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboardtheme" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardThemeTableInfo> LeftOuterJoin_DashboardTheme_RegisteredAssociateId => new TargetedLeftOuterJoin<DashboardThemeTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardThemeTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboardtheme" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardThemeTableInfo> LeftOuterJoin_DashboardTheme_UpdatedAssociateId => new TargetedLeftOuterJoin<DashboardThemeTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardThemeTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboardtiledefinition" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTileDefinitionTableInfo> LeftOuterJoin_DashboardTileDefinition_RegisteredAssociateId => new TargetedLeftOuterJoin<DashboardTileDefinitionTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTileDefinitionTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboardtiledefinition" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTileDefinitionTableInfo> LeftOuterJoin_DashboardTileDefinition_UpdatedAssociateId => new TargetedLeftOuterJoin<DashboardTileDefinitionTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTileDefinitionTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboardtile" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTileTableInfo> LeftOuterJoin_DashboardTile_RegisteredAssociateId => new TargetedLeftOuterJoin<DashboardTileTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTileTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboardtile" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTileTableInfo> LeftOuterJoin_DashboardTile_UpdatedAssociateId => new TargetedLeftOuterJoin<DashboardTileTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTileTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboardtilefield" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTileFieldTableInfo> LeftOuterJoin_DashboardTileField_RegisteredAssociateId => new TargetedLeftOuterJoin<DashboardTileFieldTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTileFieldTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "dashboardtilefield" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTileFieldTableInfo> LeftOuterJoin_DashboardTileField_UpdatedAssociateId => new TargetedLeftOuterJoin<DashboardTileFieldTableInfo>( AssociateId.Equal(TablesInfo.GetDashboardTileFieldTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "quickfilterinfo" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<QuickFilterInfoTableInfo> LeftOuterJoin_QuickFilterInfo_RegisteredAssociateId => new TargetedLeftOuterJoin<QuickFilterInfoTableInfo>( AssociateId.Equal(TablesInfo.GetQuickFilterInfoTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "quickfilterinfo" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<QuickFilterInfoTableInfo> LeftOuterJoin_QuickFilterInfo_UpdatedAssociateId => new TargetedLeftOuterJoin<QuickFilterInfoTableInfo>( AssociateId.Equal(TablesInfo.GetQuickFilterInfoTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "externalowner" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ExternalOwnerTableInfo> LeftOuterJoin_ExternalOwner_RegisteredAssociateId => new TargetedLeftOuterJoin<ExternalOwnerTableInfo>( AssociateId.Equal(TablesInfo.GetExternalOwnerTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "externalowner" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ExternalOwnerTableInfo> LeftOuterJoin_ExternalOwner_UpdatedAssociateId => new TargetedLeftOuterJoin<ExternalOwnerTableInfo>( AssociateId.Equal(TablesInfo.GetExternalOwnerTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "form" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<FormTableInfo> LeftOuterJoin_Form_RegisteredAssociateId => new TargetedLeftOuterJoin<FormTableInfo>( AssociateId.Equal(TablesInfo.GetFormTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "form" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<FormTableInfo> LeftOuterJoin_Form_UpdatedAssociateId => new TargetedLeftOuterJoin<FormTableInfo>( AssociateId.Equal(TablesInfo.GetFormTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "formfieldrestriction" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<FormFieldRestrictionTableInfo> LeftOuterJoin_FormFieldRestriction_RegisteredAssociateId => new TargetedLeftOuterJoin<FormFieldRestrictionTableInfo>( AssociateId.Equal(TablesInfo.GetFormFieldRestrictionTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "formfieldrestriction" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<FormFieldRestrictionTableInfo> LeftOuterJoin_FormFieldRestriction_UpdatedAssociateId => new TargetedLeftOuterJoin<FormFieldRestrictionTableInfo>( AssociateId.Equal(TablesInfo.GetFormFieldRestrictionTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "emailaccount" with a foreign key constraint on associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<EmailAccountTableInfo> LeftOuterJoin_EmailAccount_AssociateId => new TargetedLeftOuterJoin<EmailAccountTableInfo>( AssociateId.Equal(TablesInfo.GetEmailAccountTableInfo().AssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "emailaccount" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<EmailAccountTableInfo> LeftOuterJoin_EmailAccount_RegisteredAssociateId => new TargetedLeftOuterJoin<EmailAccountTableInfo>( AssociateId.Equal(TablesInfo.GetEmailAccountTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "emailaccount" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<EmailAccountTableInfo> LeftOuterJoin_EmailAccount_UpdatedAssociateId => new TargetedLeftOuterJoin<EmailAccountTableInfo>( AssociateId.Equal(TablesInfo.GetEmailAccountTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "emailfolder" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<EmailFolderTableInfo> LeftOuterJoin_EmailFolder_RegisteredAssociateId => new TargetedLeftOuterJoin<EmailFolderTableInfo>( AssociateId.Equal(TablesInfo.GetEmailFolderTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "emailfolder" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<EmailFolderTableInfo> LeftOuterJoin_EmailFolder_UpdatedAssociateId => new TargetedLeftOuterJoin<EmailFolderTableInfo>( AssociateId.Equal(TablesInfo.GetEmailFolderTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "serviceauth" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ServiceAuthTableInfo> LeftOuterJoin_ServiceAuth_RegisteredAssociateId => new TargetedLeftOuterJoin<ServiceAuthTableInfo>( AssociateId.Equal(TablesInfo.GetServiceAuthTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "serviceauth" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ServiceAuthTableInfo> LeftOuterJoin_ServiceAuth_UpdatedAssociateId => new TargetedLeftOuterJoin<ServiceAuthTableInfo>( AssociateId.Equal(TablesInfo.GetServiceAuthTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "serviceauth" with a foreign key constraint on associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ServiceAuthTableInfo> LeftOuterJoin_ServiceAuth_AssociateId => new TargetedLeftOuterJoin<ServiceAuthTableInfo>( AssociateId.Equal(TablesInfo.GetServiceAuthTableInfo().AssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "emailitem" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_RegisteredAssociateId => new TargetedLeftOuterJoin<EmailItemTableInfo>( AssociateId.Equal(TablesInfo.GetEmailItemTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "emailitem" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_UpdatedAssociateId => new TargetedLeftOuterJoin<EmailItemTableInfo>( AssociateId.Equal(TablesInfo.GetEmailItemTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "invitation" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<InvitationTableInfo> LeftOuterJoin_Invitation_RegisteredAssociateId => new TargetedLeftOuterJoin<InvitationTableInfo>( AssociateId.Equal(TablesInfo.GetInvitationTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "invitation" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<InvitationTableInfo> LeftOuterJoin_Invitation_UpdatedAssociateId => new TargetedLeftOuterJoin<InvitationTableInfo>( AssociateId.Equal(TablesInfo.GetInvitationTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "smessageblock" with a foreign key constraint on associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<SMessageblockTableInfo> LeftOuterJoin_SMessageblock_AssociateId => new TargetedLeftOuterJoin<SMessageblockTableInfo>( AssociateId.Equal(TablesInfo.GetSMessageblockTableInfo().AssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "smessageblock" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<SMessageblockTableInfo> LeftOuterJoin_SMessageblock_RegisteredAssociateId => new TargetedLeftOuterJoin<SMessageblockTableInfo>( AssociateId.Equal(TablesInfo.GetSMessageblockTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "smessageblock" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<SMessageblockTableInfo> LeftOuterJoin_SMessageblock_UpdatedAssociateId => new TargetedLeftOuterJoin<SMessageblockTableInfo>( AssociateId.Equal(TablesInfo.GetSMessageblockTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "mailingdomains" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<MailingDomainsTableInfo> LeftOuterJoin_MailingDomains_RegisteredAssociateId => new TargetedLeftOuterJoin<MailingDomainsTableInfo>( AssociateId.Equal(TablesInfo.GetMailingDomainsTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "mailingdomains" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<MailingDomainsTableInfo> LeftOuterJoin_MailingDomains_UpdatedAssociateId => new TargetedLeftOuterJoin<MailingDomainsTableInfo>( AssociateId.Equal(TablesInfo.GetMailingDomainsTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "typicalsearch" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<TypicalSearchTableInfo> LeftOuterJoin_TypicalSearch_RegisteredAssociateId => new TargetedLeftOuterJoin<TypicalSearchTableInfo>( AssociateId.Equal(TablesInfo.GetTypicalSearchTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "typicalsearch" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<TypicalSearchTableInfo> LeftOuterJoin_TypicalSearch_UpdatedAssociateId => new TargetedLeftOuterJoin<TypicalSearchTableInfo>( AssociateId.Equal(TablesInfo.GetTypicalSearchTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "boardviewsettings" with a foreign key constraint on associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<BoardViewSettingsTableInfo> LeftOuterJoin_BoardViewSettings_AssociateId => new TargetedLeftOuterJoin<BoardViewSettingsTableInfo>( AssociateId.Equal(TablesInfo.GetBoardViewSettingsTableInfo().AssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "boardviewsettings" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<BoardViewSettingsTableInfo> LeftOuterJoin_BoardViewSettings_RegisteredAssociateId => new TargetedLeftOuterJoin<BoardViewSettingsTableInfo>( AssociateId.Equal(TablesInfo.GetBoardViewSettingsTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "boardviewsettings" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<BoardViewSettingsTableInfo> LeftOuterJoin_BoardViewSettings_UpdatedAssociateId => new TargetedLeftOuterJoin<BoardViewSettingsTableInfo>( AssociateId.Equal(TablesInfo.GetBoardViewSettingsTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "timekeeping" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<TimeKeepingTableInfo> LeftOuterJoin_TimeKeeping_RegisteredAssociateId => new TargetedLeftOuterJoin<TimeKeepingTableInfo>( AssociateId.Equal(TablesInfo.GetTimeKeepingTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "timekeeping" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<TimeKeepingTableInfo> LeftOuterJoin_TimeKeeping_UpdatedAssociateId => new TargetedLeftOuterJoin<TimeKeepingTableInfo>( AssociateId.Equal(TablesInfo.GetTimeKeepingTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "onlineapp" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<OnlineAppTableInfo> LeftOuterJoin_OnlineApp_RegisteredAssociateId => new TargetedLeftOuterJoin<OnlineAppTableInfo>( AssociateId.Equal(TablesInfo.GetOnlineAppTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "onlineapp" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<OnlineAppTableInfo> LeftOuterJoin_OnlineApp_UpdatedAssociateId => new TargetedLeftOuterJoin<OnlineAppTableInfo>( AssociateId.Equal(TablesInfo.GetOnlineAppTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "pushnotificationservice" with a foreign key constraint on associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<PushNotificationServiceTableInfo> LeftOuterJoin_PushNotificationService_AssociateId => new TargetedLeftOuterJoin<PushNotificationServiceTableInfo>( AssociateId.Equal(TablesInfo.GetPushNotificationServiceTableInfo().AssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "pushnotificationservice" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<PushNotificationServiceTableInfo> LeftOuterJoin_PushNotificationService_RegisteredAssociateId => new TargetedLeftOuterJoin<PushNotificationServiceTableInfo>( AssociateId.Equal(TablesInfo.GetPushNotificationServiceTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "pushnotificationservice" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<PushNotificationServiceTableInfo> LeftOuterJoin_PushNotificationService_UpdatedAssociateId => new TargetedLeftOuterJoin<PushNotificationServiceTableInfo>( AssociateId.Equal(TablesInfo.GetPushNotificationServiceTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "shipmenttype" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ShipmentTypeTableInfo> LeftOuterJoin_ShipmentType_RegisteredAssociateId => new TargetedLeftOuterJoin<ShipmentTypeTableInfo>( AssociateId.Equal(TablesInfo.GetShipmentTypeTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "shipmenttype" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ShipmentTypeTableInfo> LeftOuterJoin_ShipmentType_UpdatedAssociateId => new TargetedLeftOuterJoin<ShipmentTypeTableInfo>( AssociateId.Equal(TablesInfo.GetShipmentTypeTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "shipmenttypereservation" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ShipmentTypeReservationTableInfo> LeftOuterJoin_ShipmentTypeReservation_RegisteredAssociateId => new TargetedLeftOuterJoin<ShipmentTypeReservationTableInfo>( AssociateId.Equal(TablesInfo.GetShipmentTypeReservationTableInfo().RegisteredAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "shipmenttypereservation" with a foreign key constraint on updated_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<ShipmentTypeReservationTableInfo> LeftOuterJoin_ShipmentTypeReservation_UpdatedAssociateId => new TargetedLeftOuterJoin<ShipmentTypeReservationTableInfo>( AssociateId.Equal(TablesInfo.GetShipmentTypeReservationTableInfo().UpdatedAssociateId));

		/// <summary>
		/// Returns a targeted left outer join on "temporarykey" with a foreign key constraint on registered_associate_id.
		/// </summary>
		public TargetedLeftOuterJoin<TemporaryKeyTableInfo> LeftOuterJoin_TemporaryKey_RegisteredAssociateId => new TargetedLeftOuterJoin<TemporaryKeyTableInfo>( AssociateId.Equal(TablesInfo.GetTemporaryKeyTableInfo().RegisteredAssociateId));
		#endregion
	}
}
