using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
  /// <summary>
  /// Contains Table constants.
  /// </summary>
  public partial class AssociateTableInfo : TableInfo
  {
    /// <summary>
    /// LEFT OUTER JOIN TabOrder on RegisteredAssociateId => TabOrder.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<TabOrderTableInfo> LeftOuterJoin_TabOrder_RegisteredAssociateId
    {
      // This getter returns a new join object on every read. Reading it twice and adding both
      // results to one query adds the join twice.
      get
      {
        // The target table info is fetched from TablesInfo inside the getter, on every read, and
        // never stored in a field. So each read of this property builds a join around whatever
        // instance TablesInfo hands out at that moment.
        var t = TablesInfo.GetTabOrderTableInfo();
        // The condition compares this instance's AssociateId with the target's
        // RegisteredAssociateId. If the query uses an aliased copy of the associate table, read
        // the property from that copy so the condition names the right table.
        return new TargetedLeftOuterJoin<TabOrderTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN TabOrder on UpdatedAssociateId => TabOrder.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<TabOrderTableInfo> LeftOuterJoin_TabOrder_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetTabOrderTableInfo();
        // The condition uses the target's UpdatedAssociateId, the user who last changed the order
        // row, not the one who created it. Pick this or the Registered variant according to which
        // user the query is about.
        return new TargetedLeftOuterJoin<TabOrderTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN SystemEvent on RegisteredAssociateId => SystemEvent.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SystemEventTableInfo> LeftOuterJoin_SystemEvent_RegisteredAssociateId
    {
      get
      {
        // Every remaining getter follows the same pattern: fetch the target table info, then
        // compare this AssociateId with one column of it.
        var t = TablesInfo.GetSystemEventTableInfo();
        // One user usually matches many event rows through this column, so adding the join
        // multiplies result rows per user.
        return new TargetedLeftOuterJoin<SystemEventTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN SystemEvent on UpdatedAssociateId => SystemEvent.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SystemEventTableInfo> LeftOuterJoin_SystemEvent_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetSystemEventTableInfo();
        // Matched on the user who last updated each system event row.
        return new TargetedLeftOuterJoin<SystemEventTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ReasonStalled on RegisteredAssociateId => ReasonStalled.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ReasonStalledTableInfo> LeftOuterJoin_ReasonStalled_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetReasonStalledTableInfo();
        // Matched on the user who registered each stalled-reason row.
        return new TargetedLeftOuterJoin<ReasonStalledTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ReasonStalled on UpdatedAssociateId => ReasonStalled.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ReasonStalledTableInfo> LeftOuterJoin_ReasonStalled_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetReasonStalledTableInfo();
        // Matched on the user who last updated each stalled-reason row.
        return new TargetedLeftOuterJoin<ReasonStalledTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ReasonStalledGroupLink on RegisteredAssociateId => ReasonStalledGroupLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ReasonStalledGroupLinkTableInfo> LeftOuterJoin_ReasonStalledGroupLink_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetReasonStalledGroupLinkTableInfo();
        // Matched on the user who registered each group link row.
        return new TargetedLeftOuterJoin<ReasonStalledGroupLinkTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ReasonStalledGroupLink on UpdatedAssociateId => ReasonStalledGroupLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ReasonStalledGroupLinkTableInfo> LeftOuterJoin_ReasonStalledGroupLink_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetReasonStalledGroupLinkTableInfo();
        // Matched on the user who last updated each group link row.
        return new TargetedLeftOuterJoin<ReasonStalledGroupLinkTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ReasonStalledHeadingLink on RegisteredAssociateId => ReasonStalledHeadingLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ReasonStalledHeadingLinkTableInfo> LeftOuterJoin_ReasonStalledHeadingLink_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetReasonStalledHeadingLinkTableInfo();
        // Matched on the user who registered each heading link row.
        return new TargetedLeftOuterJoin<ReasonStalledHeadingLinkTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ReasonStalledHeadingLink on UpdatedAssociateId => ReasonStalledHeadingLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ReasonStalledHeadingLinkTableInfo> LeftOuterJoin_ReasonStalledHeadingLink_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetReasonStalledHeadingLinkTableInfo();
        // Matched on the user who last updated each heading link row.
        return new TargetedLeftOuterJoin<ReasonStalledHeadingLinkTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN SaleHist on AssociateId => SaleHist.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_AssociateId
    {
      get
      {
        var t = TablesInfo.GetSaleHistTableInfo();
        // SaleHist is the only sale table here with its own plain AssociateId join. That column is
        // joined alongside the Registered and Updated columns below, so choose the property that
        // names the column the query means.
        return new TargetedLeftOuterJoin<SaleHistTableInfo>(this.AssociateId.Equal(t.AssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN SaleHist on RegisteredAssociateId => SaleHist.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetSaleHistTableInfo();
        // Same target table as the plain AssociateId join above, but matched on the user who
        // registered the history row.
        return new TargetedLeftOuterJoin<SaleHistTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN SaleHist on UpdatedAssociateId => SaleHist.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetSaleHistTableInfo();
        // Matched on the user who last updated the history row. Combining this with another
        // SaleHist join in one query joins the table once per property used.
        return new TargetedLeftOuterJoin<SaleHistTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN SaleTypeStageLink on RegisteredAssociateId => SaleTypeStageLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SaleTypeStageLinkTableInfo> LeftOuterJoin_SaleTypeStageLink_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetSaleTypeStageLinkTableInfo();
        // Matched on the user who registered each stage link row.
        return new TargetedLeftOuterJoin<SaleTypeStageLinkTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN SaleTypeStageLink on UpdatedAssociateId => SaleTypeStageLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SaleTypeStageLinkTableInfo> LeftOuterJoin_SaleTypeStageLink_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetSaleTypeStageLinkTableInfo();
        // Matched on the user who last updated each stage link row.
        return new TargetedLeftOuterJoin<SaleTypeStageLinkTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN OwnerContactLink on RegisteredAssociateId => OwnerContactLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<OwnerContactLinkTableInfo> LeftOuterJoin_OwnerContactLink_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetOwnerContactLinkTableInfo();
        // Matched on the user who registered each owner-contact link row.
        return new TargetedLeftOuterJoin<OwnerContactLinkTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN OwnerContactLink on UpdatedAssociateId => OwnerContactLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<OwnerContactLinkTableInfo> LeftOuterJoin_OwnerContactLink_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetOwnerContactLinkTableInfo();
        // Matched on the user who last updated each owner-contact link row.
        return new TargetedLeftOuterJoin<OwnerContactLinkTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN FieldLabel on RegisteredAssociateId => FieldLabel.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<FieldLabelTableInfo> LeftOuterJoin_FieldLabel_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetFieldLabelTableInfo();
        // Matched on the user who registered each field label row.
        return new TargetedLeftOuterJoin<FieldLabelTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN FieldLabel on UpdatedAssociateId => FieldLabel.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<FieldLabelTableInfo> LeftOuterJoin_FieldLabel_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetFieldLabelTableInfo();
        // Matched on the user who last updated each field label row.
        return new TargetedLeftOuterJoin<FieldLabelTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN LocaleText on RegisteredAssociateId => LocaleText.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<LocaleTextTableInfo> LeftOuterJoin_LocaleText_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetLocaleTextTableInfo();
        // Matched on the user who registered each locale text row.
        return new TargetedLeftOuterJoin<LocaleTextTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN LocaleText on UpdatedAssociateId => LocaleText.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<LocaleTextTableInfo> LeftOuterJoin_LocaleText_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetLocaleTextTableInfo();
        // Matched on the user who last updated each locale text row.
        return new TargetedLeftOuterJoin<LocaleTextTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN RefCounts on RegisteredAssociateId => RefCounts.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<RefCountsTableInfo> LeftOuterJoin_RefCounts_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetRefCountsTableInfo();
        // Matched on the user who registered each RefCounts row.
        return new TargetedLeftOuterJoin<RefCountsTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN RefCounts on UpdatedAssociateId => RefCounts.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<RefCountsTableInfo> LeftOuterJoin_RefCounts_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetRefCountsTableInfo();
        // Matched on the user who last updated each RefCounts row.
        return new TargetedLeftOuterJoin<RefCountsTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN RefCountRange on RegisteredAssociateId => RefCountRange.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<RefCountRangeTableInfo> LeftOuterJoin_RefCountRange_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetRefCountRangeTableInfo();
        // Matched on the user who registered each RefCountRange row.
        return new TargetedLeftOuterJoin<RefCountRangeTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN RefCountRange on UpdatedAssociateId => RefCountRange.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<RefCountRangeTableInfo> LeftOuterJoin_RefCountRange_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetRefCountRangeTableInfo();
        // Matched on the user who last updated each RefCountRange row.
        return new TargetedLeftOuterJoin<RefCountRangeTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN SORLabelLayout on RegisteredAssociateId => SORLabelLayout.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SORLabelLayoutTableInfo> LeftOuterJoin_SORLabelLayout_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetSORLabelLayoutTableInfo();
        // Matched on the user who registered each SORLabelLayout row.
        return new TargetedLeftOuterJoin<SORLabelLayoutTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN SORLabelLayout on UpdatedAssociateId => SORLabelLayout.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<SORLabelLayoutTableInfo> LeftOuterJoin_SORLabelLayout_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetSORLabelLayoutTableInfo();
        // Matched on the user who last updated each SORLabelLayout row.
        return new TargetedLeftOuterJoin<SORLabelLayoutTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ForeignApp on RegisteredAssociateId => ForeignApp.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ForeignAppTableInfo> LeftOuterJoin_ForeignApp_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetForeignAppTableInfo();
        // Matched on the user who registered each ForeignApp row.
        return new TargetedLeftOuterJoin<ForeignAppTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ForeignApp on UpdatedAssociateId => ForeignApp.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ForeignAppTableInfo> LeftOuterJoin_ForeignApp_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetForeignAppTableInfo();
        // Matched on the user who last updated each ForeignApp row.
        return new TargetedLeftOuterJoin<ForeignAppTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ForeignDevice on OwnerId => ForeignDevice.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ForeignDeviceTableInfo> LeftOuterJoin_ForeignDevice_OwnerId
    {
      get
      {
        var t = TablesInfo.GetForeignDeviceTableInfo();
        // ForeignDevice is matched on OwnerId here, not on a Registered or Updated column. This
        // joins the devices a user owns rather than those the user created or changed.
        return new TargetedLeftOuterJoin<ForeignDeviceTableInfo>(this.AssociateId.Equal(t.OwnerId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ForeignDevice on RegisteredAssociateId => ForeignDevice.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ForeignDeviceTableInfo> LeftOuterJoin_ForeignDevice_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetForeignDeviceTableInfo();
        // Matched on the user who registered the device row. This is distinct from the owner join
        // above, and the two can give different rows for the same user.
        return new TargetedLeftOuterJoin<ForeignDeviceTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ForeignDevice on UpdatedAssociateId => ForeignDevice.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ForeignDeviceTableInfo> LeftOuterJoin_ForeignDevice_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetForeignDeviceTableInfo();
        // Matched on the user who last updated the device row.
        return new TargetedLeftOuterJoin<ForeignDeviceTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ForeignKey on RegisteredAssociateId => ForeignKey.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ForeignKeyTableInfo> LeftOuterJoin_ForeignKey_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetForeignKeyTableInfo();
        // Matched on the user who registered each ForeignKey row.
        return new TargetedLeftOuterJoin<ForeignKeyTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ForeignKey on UpdatedAssociateId => ForeignKey.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ForeignKeyTableInfo> LeftOuterJoin_ForeignKey_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetForeignKeyTableInfo();
        // Matched on the user who last updated each ForeignKey row.
        return new TargetedLeftOuterJoin<ForeignKeyTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN PrefDesc on RegisteredAssociateId => PrefDesc.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<PrefDescTableInfo> LeftOuterJoin_PrefDesc_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetPrefDescTableInfo();
        // Matched on the user who registered each PrefDesc row.
        return new TargetedLeftOuterJoin<PrefDescTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN PrefDesc on UpdatedAssociateId => PrefDesc.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<PrefDescTableInfo> LeftOuterJoin_PrefDesc_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetPrefDescTableInfo();
        // Matched on the user who last updated each PrefDesc row.
        return new TargetedLeftOuterJoin<PrefDescTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN PrefDescLine on RegisteredAssociateId => PrefDescLine.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<PrefDescLineTableInfo> LeftOuterJoin_PrefDescLine_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetPrefDescLineTableInfo();
        // Matched on the user who registered each PrefDescLine row.
        return new TargetedLeftOuterJoin<PrefDescLineTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN PrefDescLine on UpdatedAssociateId => PrefDescLine.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<PrefDescLineTableInfo> LeftOuterJoin_PrefDescLine_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetPrefDescLineTableInfo();
        // Matched on the user who last updated each PrefDescLine row.
        return new TargetedLeftOuterJoin<PrefDescLineTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ImportObject on RegisteredAssociateId => ImportObject.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ImportObjectTableInfo> LeftOuterJoin_ImportObject_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetImportObjectTableInfo();
        // Matched on the user who registered each import object row.
        return new TargetedLeftOuterJoin<ImportObjectTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ImportObject on UpdatedAssociateId => ImportObject.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ImportObjectTableInfo> LeftOuterJoin_ImportObject_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetImportObjectTableInfo();
        // Matched on the user who last updated each import object row.
        return new TargetedLeftOuterJoin<ImportObjectTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ImportField on RegisteredAssociateId => ImportField.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ImportFieldTableInfo> LeftOuterJoin_ImportField_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetImportFieldTableInfo();
        // Matched on the user who registered each import field row.
        return new TargetedLeftOuterJoin<ImportFieldTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ImportField on UpdatedAssociateId => ImportField.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ImportFieldTableInfo> LeftOuterJoin_ImportField_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetImportFieldTableInfo();
        // Matched on the user who last updated each import field row.
        return new TargetedLeftOuterJoin<ImportFieldTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ImportRelation on RegisteredAssociateId => ImportRelation.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ImportRelationTableInfo> LeftOuterJoin_ImportRelation_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetImportRelationTableInfo();
        // Matched on the user who registered each import relation row.
        return new TargetedLeftOuterJoin<ImportRelationTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ImportRelation on UpdatedAssociateId => ImportRelation.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ImportRelationTableInfo> LeftOuterJoin_ImportRelation_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetImportRelationTableInfo();
        // Matched on the user who last updated each import relation row.
        return new TargetedLeftOuterJoin<ImportRelationTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN ImportDefault on RegisteredAssociateId => ImportDefault.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ImportDefaultTableInfo> LeftOuterJoin_ImportDefault_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetImportDefaultTableInfo();
        // Matched on the user who registered each import default row.
        return new TargetedLeftOuterJoin<ImportDefaultTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN ImportDefault on UpdatedAssociateId => ImportDefault.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<ImportDefaultTableInfo> LeftOuterJoin_ImportDefault_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetImportDefaultTableInfo();
        // Matched on the user who last updated each import default row.
        return new TargetedLeftOuterJoin<ImportDefaultTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN Role on RegisteredAssociateId => mD_Role.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<RoleTableInfo> LeftOuterJoin_Role_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetRoleTableInfo();
        // Matched on the user who registered each role row. This is the creator of the role, not a
        // user holding it; use the UserRoleLink joins for role holders.
        return new TargetedLeftOuterJoin<RoleTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN Role on UpdatedAssociateId => mD_Role.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<RoleTableInfo> LeftOuterJoin_Role_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetRoleTableInfo();
        // Matched on the user who last updated each role row.
        return new TargetedLeftOuterJoin<RoleTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN UserRoleLink on AssociateId => UserRoleLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<UserRoleLinkTableInfo> LeftOuterJoin_UserRoleLink_AssociateId
    {
      get
      {
        var t = TablesInfo.GetUserRoleLinkTableInfo();
        // This matches on the link table's own AssociateId, the user the role link belongs to.
        // Each user can match several link rows, so the result has one row per role link.
        return new TargetedLeftOuterJoin<UserRoleLinkTableInfo>(this.AssociateId.Equal(t.AssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN UserRoleLink on RegisteredAssociateId => UserRoleLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<UserRoleLinkTableInfo> LeftOuterJoin_UserRoleLink_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetUserRoleLinkTableInfo();
        // Matched on the user who registered the role link, not the user the link grants a role
        // to.
        return new TargetedLeftOuterJoin<UserRoleLinkTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN UserRoleLink on UpdatedAssociateId => UserRoleLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<UserRoleLinkTableInfo> LeftOuterJoin_UserRoleLink_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetUserRoleLinkTableInfo();
        // Matched on the user who last updated the role link.
        return new TargetedLeftOuterJoin<UserRoleLinkTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN FunctionRight on RegisteredAssociateId => mD_FunctionRight.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<FunctionRightTableInfo> LeftOuterJoin_FunctionRight_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetFunctionRightTableInfo();
        // Matched on the user who registered each function right row.
        return new TargetedLeftOuterJoin<FunctionRightTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN FunctionRight on UpdatedAssociateId => mD_FunctionRight.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<FunctionRightTableInfo> LeftOuterJoin_FunctionRight_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetFunctionRightTableInfo();
        // Matched on the user who last updated each function right row.
        return new TargetedLeftOuterJoin<FunctionRightTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN FunctionRightRoleLink on RegisteredAssociateId => mD_FunctionRightRoleLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<FunctionRightRoleLinkTableInfo> LeftOuterJoin_FunctionRightRoleLink_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetFunctionRightRoleLinkTableInfo();
        // Matched on the user who registered each function-right-to-role link row.
        return new TargetedLeftOuterJoin<FunctionRightRoleLinkTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN FunctionRightRoleLink on UpdatedAssociateId => mD_FunctionRightRoleLink.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<FunctionRightRoleLinkTableInfo> LeftOuterJoin_FunctionRightRoleLink_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetFunctionRightRoleLinkTableInfo();
        // Matched on the user who last updated each function-right-to-role link row.
        return new TargetedLeftOuterJoin<FunctionRightRoleLinkTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN DataRight on RegisteredAssociateId => DataRight.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<DataRightTableInfo> LeftOuterJoin_DataRight_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetDataRightTableInfo();
        // Matched on the user who registered each data right row.
        return new TargetedLeftOuterJoin<DataRightTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN DataRight on UpdatedAssociateId => DataRight.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<DataRightTableInfo> LeftOuterJoin_DataRight_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetDataRightTableInfo();
        // Matched on the user who last updated each data right row.
        return new TargetedLeftOuterJoin<DataRightTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN VisibleFor on ForAssocId => VisibleFor.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<VisibleForTableInfo> LeftOuterJoin_VisibleFor_ForAssocId
    {
      get
      {
        var t = TablesInfo.GetVisibleForTableInfo();
        // VisibleFor is matched on ForAssocId, the column naming the user a visibility row applies
        // to. This is not the user who created it.
        return new TargetedLeftOuterJoin<VisibleForTableInfo>(this.AssociateId.Equal(t.ForAssocId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN VisibleFor on RegisteredAssociateId => VisibleFor.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<VisibleForTableInfo> LeftOuterJoin_VisibleFor_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetVisibleForTableInfo();
        // Matched on the user who registered the visibility row.
        return new TargetedLeftOuterJoin<VisibleForTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN VisibleFor on UpdatedAssociateId => VisibleFor.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<VisibleForTableInfo> LeftOuterJoin_VisibleFor_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetVisibleForTableInfo();
        // Matched on the user who last updated the visibility row.
        return new TargetedLeftOuterJoin<VisibleForTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN CounterValue on RegisteredAssociateId => CounterValue.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<CounterValueTableInfo> LeftOuterJoin_CounterValue_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetCounterValueTableInfo();
        // Matched on the user who registered each counter value row.
        return new TargetedLeftOuterJoin<CounterValueTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN CounterValue on UpdatedAssociateId => CounterValue.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<CounterValueTableInfo> LeftOuterJoin_CounterValue_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetCounterValueTableInfo();
        // Matched on the user who last updated each counter value row.
        return new TargetedLeftOuterJoin<CounterValueTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN StatusDef on RegisteredAssociateId => StatusDef.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<StatusDefTableInfo> LeftOuterJoin_StatusDef_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetStatusDefTableInfo();
        // Matched on the user who registered each status definition row.
        return new TargetedLeftOuterJoin<StatusDefTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN StatusDef on UpdatedAssociateId => StatusDef.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<StatusDefTableInfo> LeftOuterJoin_StatusDef_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetStatusDefTableInfo();
        // Matched on the user who last updated each status definition row.
        return new TargetedLeftOuterJoin<StatusDefTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }


    /// <summary>
    /// LEFT OUTER JOIN StatusValue on RegisteredAssociateId => StatusValue.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<StatusValueTableInfo> LeftOuterJoin_StatusValue_RegisteredAssociateId
    {
      get
      {
        var t = TablesInfo.GetStatusValueTableInfo();
        // Matched on the user who registered each status value row.
        return new TargetedLeftOuterJoin<StatusValueTableInfo>(this.AssociateId.Equal(t.RegisteredAssociateId));
      }
    }

    /// <summary>
    /// LEFT OUTER JOIN StatusValue on UpdatedAssociateId => StatusValue.AssociateId
    /// </summary>
    public TargetedLeftOuterJoin<StatusValueTableInfo> LeftOuterJoin_StatusValue_UpdatedAssociateId
    {
      get
      {
        var t = TablesInfo.GetStatusValueTableInfo();
        // Matched on the user who last updated each status value row. A user who changed many
        // status values yields one joined row per value.
        return new TargetedLeftOuterJoin<StatusValueTableInfo>(this.AssociateId.Equal(t.UpdatedAssociateId));
      }
    }
  }
}
