/*
 * Builds ready-made left outer join descriptions from the associate table to many other tables,
 * each matching this table's AssociateId against one associate-referencing column of the target.
 * Every getter does the same three steps: it fetches the target table's metadata through
 * TablesInfo, builds an equality condition with AssociateId.Equal, and wraps that condition in a
 * new TargetedLeftOuterJoin typed by the target table. No state is kept here, so the properties
 * can be read in any order and as often as needed. The part of a property's name after the target
 * table names the target column, and that column decides which rows pair up.
 */
namespace ZenreTix.CRM.Data;

using ZenreTix.Data;
using ZenreTix.Data.SQL;


public partial class AssociateTableInfo : TableInfo
{
    /// <summary>
    /// Pairs an associate with the external events whose RegisteredAssociateId holds that
    /// associate's id. For example, associate 7 matches an event with RegisteredAssociateId 7 here
    /// even if that event's UpdatedAssociateId is 9.
    /// </summary>
    public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_RegisteredAssociateId
    {
        get
        {
            // t2 supplies the target's column metadata, which the condition needs so that both
            // sides of the equality name concrete columns.
            var t2 = TablesInfo.GetExternalEventTableInfo();
            // The left operand is always this table's AssociateId, and only the right operand
            // varies between properties. Copying a getter and leaving the wrong target column
            // joins rows on the wrong relationship, and nothing here checks for that.
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            // Each read constructs a new join object instead of returning a stored one. A caller
            // that adjusts the returned object therefore starts from a fresh one the next time it
            // reads this property.
            return new TargetedLeftOuterJoin<ExternalEventTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Same target table as the property above, but keyed on UpdatedAssociateId. For the event
    /// registered by 7 and updated by 9, associate 9 matches here and associate 7 does not.
    /// </summary>
    public TargetedLeftOuterJoin<ExternalEventTableInfo> LeftOuterJoin_ExternalEvent_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetExternalEventTableInfo();
            // When an associate both registered and last updated an event, that event matches
            // under either property. The two are still separate joins and are chosen
            // independently.
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<ExternalEventTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Audience layouts matched by the associate id in the target's RegisteredAssociateId column.
    /// </summary>
    public TargetedLeftOuterJoin<AudienceLayoutTableInfo> LeftOuterJoin_AudienceLayout_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetAudienceLayoutTableInfo();
            // A left outer join returns one output row for each matching target row. An associate
            // referenced by three layout rows therefore appears three times, and any per-associate
            // totals need grouping afterward.
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<AudienceLayoutTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Audience layouts matched on UpdatedAssociateId instead of the registering column.
    /// </summary>
    public TargetedLeftOuterJoin<AudienceLayoutTableInfo> LeftOuterJoin_AudienceLayout_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetAudienceLayoutTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<AudienceLayoutTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Joins to AudienceLayoutLinkTableInfo on RegisteredAssociateId. The link table has its own
    /// registered and updated columns, separate from the layouts it links.
    /// </summary>
    public TargetedLeftOuterJoin<AudienceLayoutLinkTableInfo> LeftOuterJoin_AudienceLayoutLink_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetAudienceLayoutLinkTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<AudienceLayoutLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Keyed on the link table's UpdatedAssociateId. This matches different link rows from the
    /// property above whenever the registering and updating associates differ.
    /// </summary>
    public TargetedLeftOuterJoin<AudienceLayoutLinkTableInfo> LeftOuterJoin_AudienceLayoutLink_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetAudienceLayoutLinkTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<AudienceLayoutLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Audience configuration rows whose RegisteredAssociateId equals this associate's id.
    /// </summary>
    public TargetedLeftOuterJoin<AudienceConfigTableInfo> LeftOuterJoin_AudienceConfig_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetAudienceConfigTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<AudienceConfigTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Audience configuration rows paired on UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<AudienceConfigTableInfo> LeftOuterJoin_AudienceConfig_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetAudienceConfigTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<AudienceConfigTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Module licenses joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<ModuleLicenseTableInfo> LeftOuterJoin_ModuleLicense_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetModuleLicenseTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<ModuleLicenseTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Module licenses joined on UpdatedAssociateId. Pick this property or the one above according
    /// to which column should drive the match.
    /// </summary>
    public TargetedLeftOuterJoin<ModuleLicenseTableInfo> LeftOuterJoin_ModuleLicense_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetModuleLicenseTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<ModuleLicenseTableInfo>(relationship);
        }
    }
    /// <summary>
    /// This join is keyed on the target's AssocId column, not on a Registered or Updated column. It
    /// is the first of three joins to LicenseAssocLinkTableInfo, each comparing the same
    /// AssociateId with a different column.
    /// </summary>
    public TargetedLeftOuterJoin<LicenseAssocLinkTableInfo> LeftOuterJoin_LicenseAssocLink_AssocId
    {
        get
        {
            var t2 = TablesInfo.GetLicenseAssocLinkTableInfo();
            // An AssocId of 12 pairs the link row with associate 12, whoever registered or updated
            // that row.
            var relationship = AssociateId.Equal(t2.AssocId);
            return new TargetedLeftOuterJoin<LicenseAssocLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Second LicenseAssocLink join, matching on who registered the link row.
    /// </summary>
    public TargetedLeftOuterJoin<LicenseAssocLinkTableInfo> LeftOuterJoin_LicenseAssocLink_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetLicenseAssocLinkTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<LicenseAssocLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Third LicenseAssocLink join, matching on who last updated the link row.
    /// </summary>
    public TargetedLeftOuterJoin<LicenseAssocLinkTableInfo> LeftOuterJoin_LicenseAssocLink_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetLicenseAssocLinkTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<LicenseAssocLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// License links of the other kind, joined on RegisteredAssociateId; the updated-column variant
    /// follows.
    /// </summary>
    public TargetedLeftOuterJoin<LicenseSatlLinkTableInfo> LeftOuterJoin_LicenseSatlLink_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetLicenseSatlLinkTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<LicenseSatlLinkTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<LicenseSatlLinkTableInfo> LeftOuterJoin_LicenseSatlLink_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetLicenseSatlLinkTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<LicenseSatlLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Product versions paired on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<ProductVersionTableInfo> LeftOuterJoin_ProductVersion_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetProductVersionTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<ProductVersionTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Product versions paired on UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<ProductVersionTableInfo> LeftOuterJoin_ProductVersion_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetProductVersionTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<ProductVersionTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Message handlers joined on the associate id stored as their registering associate.
    /// </summary>
    public TargetedLeftOuterJoin<MessageHandlerTableInfo> LeftOuterJoin_MessageHandler_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetMessageHandlerTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<MessageHandlerTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Message handlers joined on their UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<MessageHandlerTableInfo> LeftOuterJoin_MessageHandler_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetMessageHandlerTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<MessageHandlerTableInfo>(relationship);
        }
    }
    /// <summary>
    /// First of three joins to MessageTableInfo. This one uses RegisteredAssociateId, the next uses
    /// UpdatedAssociateId, and the third uses the message's own AssociateId column.
    /// </summary>
    public TargetedLeftOuterJoin<MessageTableInfo> LeftOuterJoin_Message_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetMessageTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<MessageTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<MessageTableInfo> LeftOuterJoin_Message_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetMessageTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<MessageTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Matches messages whose AssociateId equals this associate's id. The two sides are different
    /// columns on different tables, even though they share a name.
    /// </summary>
    public TargetedLeftOuterJoin<MessageTableInfo> LeftOuterJoin_Message_AssociateId
    {
        get
        {
            var t2 = TablesInfo.GetMessageTableInfo();
            // t2.AssociateId is the message table's column, not the AssociateId this condition is
            // called on.
            var relationship = AssociateId.Equal(t2.AssociateId);
            return new TargetedLeftOuterJoin<MessageTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Batch tasks joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<BatchTaskTableInfo> LeftOuterJoin_BatchTask_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetBatchTaskTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<BatchTaskTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<BatchTaskTableInfo> LeftOuterJoin_BatchTask_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetBatchTaskTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<BatchTaskTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Batch task definitions joined on RegisteredAssociateId; the updated-column variant follows.
    /// </summary>
    public TargetedLeftOuterJoin<BatchTaskDefinitionTableInfo> LeftOuterJoin_BatchTaskDefinition_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetBatchTaskDefinitionTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<BatchTaskDefinitionTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<BatchTaskDefinitionTableInfo> LeftOuterJoin_BatchTaskDefinition_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetBatchTaskDefinitionTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<BatchTaskDefinitionTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Time zone location rows joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<TZLocationTableInfo> LeftOuterJoin_TZLocation_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTZLocationTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<TZLocationTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<TZLocationTableInfo> LeftOuterJoin_TZLocation_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTZLocationTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<TZLocationTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Standard-rule time zone rows joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<TZStdRuleTableInfo> LeftOuterJoin_TZStdRule_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTZStdRuleTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<TZStdRuleTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<TZStdRuleTableInfo> LeftOuterJoin_TZStdRule_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTZStdRuleTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<TZStdRuleTableInfo>(relationship);
        }
    }
    /// <summary>
    /// DST-rule time zone rows joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<TZDstRuleTableInfo> LeftOuterJoin_TZDstRule_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTZDstRuleTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<TZDstRuleTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<TZDstRuleTableInfo> LeftOuterJoin_TZDstRule_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTZDstRuleTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<TZDstRuleTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Base time zone location rows joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<BaseTZLocationTableInfo> LeftOuterJoin_BaseTZLocation_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetBaseTZLocationTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<BaseTZLocationTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<BaseTZLocationTableInfo> LeftOuterJoin_BaseTZLocation_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetBaseTZLocationTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<BaseTZLocationTableInfo>(relationship);
        }
    }
    /// <summary>
    /// The only join to WebAppUsageTableInfo here, keyed on the target's AssocId column.
    /// </summary>
    public TargetedLeftOuterJoin<WebAppUsageTableInfo> LeftOuterJoin_WebAppUsage_AssocId
    {
        get
        {
            var t2 = TablesInfo.GetWebAppUsageTableInfo();
            var relationship = AssociateId.Equal(t2.AssocId);
            return new TargetedLeftOuterJoin<WebAppUsageTableInfo>(relationship);
        }
    }
    /// <summary>
    /// First of three joins to CredentialsTableInfo. It matches the credential row's own
    /// AssociateId column, while the next two use its registered and updated columns.
    /// </summary>
    public TargetedLeftOuterJoin<CredentialsTableInfo> LeftOuterJoin_Credentials_AssociateId
    {
        get
        {
            var t2 = TablesInfo.GetCredentialsTableInfo();
            var relationship = AssociateId.Equal(t2.AssociateId);
            return new TargetedLeftOuterJoin<CredentialsTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Credentials joined on who registered the credential row. This can select different rows from
    /// the AssociateId join above.
    /// </summary>
    public TargetedLeftOuterJoin<CredentialsTableInfo> LeftOuterJoin_Credentials_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetCredentialsTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<CredentialsTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<CredentialsTableInfo> LeftOuterJoin_Credentials_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetCredentialsTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<CredentialsTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Phone formats joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<PhoneFormatTableInfo> LeftOuterJoin_PhoneFormat_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetPhoneFormatTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<PhoneFormatTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<PhoneFormatTableInfo> LeftOuterJoin_PhoneFormat_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetPhoneFormatTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<PhoneFormatTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Tray app rows joined on their own AssociateId column. Registered and updated variants
    /// follow.
    /// </summary>
    public TargetedLeftOuterJoin<TrayAppTableInfo> LeftOuterJoin_TrayApp_AssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTrayAppTableInfo();
            var relationship = AssociateId.Equal(t2.AssociateId);
            return new TargetedLeftOuterJoin<TrayAppTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<TrayAppTableInfo> LeftOuterJoin_TrayApp_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTrayAppTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<TrayAppTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<TrayAppTableInfo> LeftOuterJoin_TrayApp_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetTrayAppTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<TrayAppTableInfo>(relationship);
        }
    }
    /// <summary>
    /// The only join to NotifyTableInfo in this code, keyed on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<NotifyTableInfo> LeftOuterJoin_Notify_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetNotifyTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<NotifyTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Hierarchy rows joined on RegisteredAssociateId; the next property uses UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<HierarchyTableInfo> LeftOuterJoin_Hierarchy_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetHierarchyTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<HierarchyTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<HierarchyTableInfo> LeftOuterJoin_Hierarchy_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetHierarchyTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<HierarchyTableInfo>(relationship);
        }
    }
    /// <summary>
    /// SShipment rows joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SShipmentTableInfo> LeftOuterJoin_SShipment_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSShipmentTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<SShipmentTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<SShipmentTableInfo> LeftOuterJoin_SShipment_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSShipmentTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<SShipmentTableInfo>(relationship);
        }
    }
    /// <summary>
    /// SMessage rows joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SMessageTableInfo> LeftOuterJoin_SMessage_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSMessageTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<SMessageTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<SMessageTableInfo> LeftOuterJoin_SMessage_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSMessageTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<SMessageTableInfo>(relationship);
        }
    }
    /// <summary>
    /// First of four joins to SLinkTableInfo, keyed on TaskAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_TaskAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSLinkTableInfo();
            var relationship = AssociateId.Equal(t2.TaskAssociateId);
            return new TargetedLeftOuterJoin<SLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Keyed on TaskCreatingAssociateId. If the values are 4 and 6 on one link row, associate 6
    /// matches here, while associate 4 matches through the TaskAssociateId join.
    /// </summary>
    public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_TaskCreatingAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSLinkTableInfo();
            var relationship = AssociateId.Equal(t2.TaskCreatingAssociateId);
            return new TargetedLeftOuterJoin<SLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// SLink joined on its RegisteredAssociateId, separate from both task columns.
    /// </summary>
    public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSLinkTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<SLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// SLink joined on its UpdatedAssociateId, the fourth column this table can be joined on.
    /// </summary>
    public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSLinkTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<SLinkTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Picture folders joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SPictureFolderTableInfo> LeftOuterJoin_SPictureFolder_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSPictureFolderTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<SPictureFolderTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<SPictureFolderTableInfo> LeftOuterJoin_SPictureFolder_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSPictureFolderTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<SPictureFolderTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Picture entries joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SPictureEntryTableInfo> LeftOuterJoin_SPictureEntry_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSPictureEntryTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<SPictureEntryTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<SPictureEntryTableInfo> LeftOuterJoin_SPictureEntry_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetSPictureEntryTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<SPictureEntryTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Screen chooser rows joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<ScreenChooserTableInfo> LeftOuterJoin_ScreenChooser_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetScreenChooserTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<ScreenChooserTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<ScreenChooserTableInfo> LeftOuterJoin_ScreenChooser_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetScreenChooserTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<ScreenChooserTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Ejscript rows joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<EjscriptTableInfo> LeftOuterJoin_Ejscript_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetEjscriptTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<EjscriptTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<EjscriptTableInfo> LeftOuterJoin_Ejscript_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetEjscriptTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<EjscriptTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Outgoing messages joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<OutgoingMessageTableInfo> LeftOuterJoin_OutgoingMessage_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetOutgoingMessageTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<OutgoingMessageTableInfo>(relationship);
        }
    }
    public TargetedLeftOuterJoin<OutgoingMessageTableInfo> LeftOuterJoin_OutgoingMessage_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetOutgoingMessageTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            return new TargetedLeftOuterJoin<OutgoingMessageTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Product categories joined on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<ProductCategoryTableInfo> LeftOuterJoin_ProductCategory_RegisteredAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetProductCategoryTableInfo();
            var relationship = AssociateId.Equal(t2.RegisteredAssociateId);
            return new TargetedLeftOuterJoin<ProductCategoryTableInfo>(relationship);
        }
    }
    /// <summary>
    /// Product categories joined on UpdatedAssociateId, the last property in this set.
    /// </summary>
    public TargetedLeftOuterJoin<ProductCategoryTableInfo> LeftOuterJoin_ProductCategory_UpdatedAssociateId
    {
        get
        {
            var t2 = TablesInfo.GetProductCategoryTableInfo();
            var relationship = AssociateId.Equal(t2.UpdatedAssociateId);
            // Like every getter here, this returns the join without touching the database. Running
            // it depends on whatever query the caller adds it to.
            return new TargetedLeftOuterJoin<ProductCategoryTableInfo>(relationship);
        }
    }
}
