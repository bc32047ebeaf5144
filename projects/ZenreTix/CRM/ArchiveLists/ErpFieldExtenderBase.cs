/*
 * Defines the columns of the ErpField archive list and fills them from the ErpField table,
 * left-outer-joined to the ErpConnectionActorType table. InnerModifyQuery maps most columns
 * straight to table fields and also selects the raw fields that InnerPopulateRowFromReader reads
 * itself. Three columns are computed per row: a combined prompt-or-default flag, the ERP actor
 * type shown as a name, and the first-sync default value, translated through the ERP connection's
 * list when possible. SetRestriction lets the base process the restrictions first, then turns
 * filters on the two computed, filterable columns into conditions on the underlying fields.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.ErpSync;

namespace ZenreTix.CRM.ArchiveLists;

public abstract class ErpFieldExtenderBase : TableExtenderBase<ErpFieldTableInfo>
{
    protected ArchiveColumnInfo _colId = new ArchiveColumnInfo("Id", "Id", "Id", "int", true, false, "8c", "stringorPK", "ErpField");
    protected ArchiveColumnInfo _colErpConnectionActorTypeId = new ArchiveColumnInfo("ErpConnectionActorTypeId", "ErpConnectionActorTypeId", "ErpConnectionActorTypeId", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colErpFieldKey = new ArchiveColumnInfo("ErpFieldKey", "ErpFieldKey", "ErpFieldKey", "string", true, true, "10%", "string");
    protected ArchiveColumnInfo _colDisplayName = new ArchiveColumnInfo("DisplayName", "[SR_ADMIN_EIS_ERPFIELD]", "[SR_ADMIN_EIS_ERPFIELD]", "string", true, true, "10%", "string");
    protected ArchiveColumnInfo _colDisplayDescription = new ArchiveColumnInfo("DisplayDescription", "[SR_ADMIN_ERP_SYNC_DESCRIPTION]", "[SR_ADMIN_ERP_SYNC_DESCRIPTION]", "string", true, true, "10%", "string");
    protected ArchiveColumnInfo _colFieldType = new ArchiveColumnInfo("FieldType", "FieldType", "FieldType", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colListName = new ArchiveColumnInfo("ListName", "ListName", "ListName", "string", true, true, "10%", "string");
    protected ArchiveColumnInfo _colDefaultValue = new ArchiveColumnInfo("DefaultValue", "DefaultValue", "DefaultValue", "string", true, true, "10%", "string");
    protected ArchiveColumnInfo _colMaxLength = new ArchiveColumnInfo("MaxLength", "MaxLength", "MaxLength", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colAccess = new ArchiveColumnInfo("Access", "Access", "Access", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colHasFirstSyncDefaultValue = new ArchiveColumnInfo("HasFirstSyncDefaultValue", "HasFirstSyncDefaultValue", "HasFirstSyncDefaultValue", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colFirstSyncDefaultValue = new ArchiveColumnInfo("FirstSyncDefaultValue", "[SR_ADMIN_ERP_SYNC_DEFAULT_VALUE]", "[SR_ADMIN_ERP_SYNC_DEFAULT_VALUE]", "string", true, true, "10%", "string");
    protected ArchiveColumnInfo _colPromptUser = new ArchiveColumnInfo("PromptUser", "[SR_ADMIN_ERP_SYNC_ASK_USER]", "[SR_ADMIN_ERP_SYNC_ASK_USER]", "bool", true, true, "4c", "bool");
    protected ArchiveColumnInfo _colMandatory = new ArchiveColumnInfo("Mandatory", "[SR_ADMIN_ERP_SYNC_MANDATORY_1]", "[SR_ADMIN_ERP_SYNC_MANDATORY_1]", "bool", true, true, "4c", "bool");
    protected ArchiveColumnInfo _colCrmFieldKey = new ArchiveColumnInfo("CrmFieldKey", "CrmFieldKey", "CrmFieldKey", "string", true, true, "10%", "string");
    protected ArchiveColumnInfo _colSyncToCrm = new ArchiveColumnInfo("SyncToCrm", "SyncToCrm", "SyncToCrm", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colSyncToErp = new ArchiveColumnInfo("SyncToErp", "SyncToErp", "SyncToErp", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colShowInGui = new ArchiveColumnInfo("ShowInGui", "ShowInGui", "ShowInGui", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colShowInSearch = new ArchiveColumnInfo("ShowInSearch", "ShowInSearch", "ShowInSearch", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colRank = new ArchiveColumnInfo("Rank", "Rank", "Rank", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colListReference = new ArchiveColumnInfo("ListReference", "ListReference", "ListReference", "string", true, true, "10%", "string");
    protected ArchiveColumnInfo _colMissingInERP = new ArchiveColumnInfo("MissingInERP", "MissingInERP", "MissingInERP", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
    protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
    protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
    protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

    /// <summary>
    /// Table descriptors used to name fields in the mappings, the join, the reader calls and the
    /// restrictions below.
    /// </summary>
    protected ErpFieldTableInfo ErpFieldTable = TablesInfo.GetErpFieldTableInfo();
    protected ErpConnectionActorTypeTableInfo ErpConnectionActorTypeTable = TablesInfo.GetErpConnectionActorTypeTableInfo();
    /// <summary>
    /// These three columns are not ErpField fields: the first two come from the joined actor-type
    /// table, and the third is computed.
    /// </summary>
    protected ArchiveColumnInfo _colConnectionId = new ArchiveColumnInfo("ConnectionId", "ConnectionId", "ConnectionId", "int", true, true, "8c", "int");
    protected ArchiveColumnInfo _colActorTypeErp = new ArchiveColumnInfo("ActorTypeErp", "ActorTypeErp", "ActorTypeErp", "string", true, true, "10%", "string");
    /// <summary>
    /// Has no field mapping in InnerModifyQuery; its value is built in InnerPopulateRowFromReader
    /// and its filter is translated in SetRestriction.
    /// </summary>
    protected ArchiveColumnInfo _colPromptOrHasDefault = new ArchiveColumnInfo("PromptOrHasDefault", "PromptOrHasDefault", "PromptOrHasDefault", "bool", true, true, "4c", "bool");
    protected override void InnerModifyQuery()
    {
        MapSimpleReturnField(ErpFieldTable.ErpFieldId, _colId);
        MapSimpleReturnField(ErpFieldTable.ErpConnectionActorTypeId, _colErpConnectionActorTypeId);
        MapSimpleReturnField(ErpFieldTable.ErpFieldKey, _colErpFieldKey);
        MapSimpleReturnField(ErpFieldTable.DisplayName, _colDisplayName);
        MapSimpleReturnField(ErpFieldTable.DisplayDescription, _colDisplayDescription);
        MapSimpleReturnField(ErpFieldTable.FieldType, _colFieldType);
        MapSimpleReturnField(ErpFieldTable.ListName, _colListName);
        MapSimpleReturnField(ErpFieldTable.DefaultValue, _colDefaultValue);
        MapSimpleReturnField(ErpFieldTable.MaxLength, _colMaxLength);
        MapSimpleReturnField(ErpFieldTable.Access, _colAccess);
        MapSimpleReturnField(ErpFieldTable.HasFirstSyncDefaultValue, _colHasFirstSyncDefaultValue);
        // Mapped as a custom field rather than a simple return field, because
        // InnerPopulateRowFromReader sets its shown text and may replace the stored key with a
        // list display value.
        MapSimpleCustomField(ErpFieldTable.FirstSyncDefaultValue, _colFirstSyncDefaultValue);
        MapSimpleReturnField(ErpFieldTable.PromptUser, _colPromptUser);
        MapSimpleReturnField(ErpFieldTable.Mandatory, _colMandatory);
        MapSimpleReturnField(ErpFieldTable.CrmFieldKey, _colCrmFieldKey);
        MapSimpleReturnField(ErpFieldTable.SyncToCrm, _colSyncToCrm);
        MapSimpleReturnField(ErpFieldTable.SyncToErp, _colSyncToErp);
        MapSimpleReturnField(ErpFieldTable.ShowInGui, _colShowInGui);
        MapSimpleReturnField(ErpFieldTable.ShowInSearch, _colShowInSearch);
        MapSimpleReturnField(ErpFieldTable.Rank, _colRank);
        MapSimpleReturnField(ErpFieldTable.ListReference, _colListReference);
        MapSimpleReturnField(ErpFieldTable.MissingInERP, _colMissingInERP);
        AddUpdatedByMapping(_colUpdatedBy, ErpFieldTable.RegisteredAssociateId, ErpFieldTable.UpdatedAssociateId);
        AddLastUpdatedMapping(_colUpdatedDate, ErpFieldTable.Registered, ErpFieldTable.Updated);
        AddRegisteredMapping(_colRegisteredBy, ErpFieldTable.RegisteredAssociateId, _colRegisteredDate, ErpFieldTable.Registered);

        // Selects the fields that InnerPopulateRowFromReader reads directly from the reader, so
        // those reads find them in the result.
        RootQuery.Query.ReturnFields.Add(ErpFieldTable.ErpFieldId);
        RootQuery.Query.ReturnFields.Add(ErpFieldTable.ListName);
        RootQuery.Query.ReturnFields.Add(ErpFieldTable.DisplayName);
        RootQuery.Query.ReturnFields.Add(ErpFieldTable.PromptUser);
        RootQuery.Query.ReturnFields.Add(ErpFieldTable.FirstSyncDefaultValue);
        RootQuery.Query.ReturnFields.Add(ErpFieldTable.HasFirstSyncDefaultValue);

        //Join restrictions
        RootQuery.Query.JoinRestriction.LeftOuterJoin(ErpConnectionActorTypeTable.ErpConnectionActorTypeId.Equal(ErpFieldTable.ErpConnectionActorTypeId));

        // The join is outer, so an ErpField row with no matching connection actor type is still
        // returned; these two joined fields are then null for it.
        MapSimpleReturnField(ErpConnectionActorTypeTable.ActorTypeErp, _colActorTypeErp);
        MapSimpleReturnField(ErpConnectionActorTypeTable.ErpConnectionId, _colConnectionId);

        // Both fields are read directly in InnerPopulateRowFromReader: the actor type for its
        // name, and the connection id for the list lookup.
        RootQuery.Query.ReturnFields.Add(ErpConnectionActorTypeTable.ActorTypeErp);
        RootQuery.Query.ReturnFields.Add(ErpConnectionActorTypeTable.ErpConnectionId);
    }

    /// <summary>
    /// Lets the base fill the mapped columns first, then adds the computed columns, each only when
    /// it is wanted for output.
    /// </summary>
    protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
    {
        base.InnerPopulateRowFromReader(reader, row);

        if (WantColumnForOutput(_colPromptOrHasDefault))
        {
            // Both flags are read as integers, so any non-zero value counts as set.
            var promptUser = reader.GetInt32(ErpFieldTable.PromptUser) != 0;
            var hasDefault = reader.GetInt32(ErpFieldTable.HasFirstSyncDefaultValue) != 0;
            // Convert.ToString on a bool yields "True" or "False"; for example PromptUser 0 and
            // HasFirstSyncDefaultValue 1 give "True".
            string promptOrDefault = Convert.ToString(promptUser || hasDefault);
            AddDbInfo(row.AddOverlappingColumn(_colPromptOrHasDefault.Name, promptOrDefault), ErpFieldTable.PromptUser);
        }

        if (WantColumnForOutput(_colActorTypeErp))
        {
            // The stored integer is narrowed to short and cast to the enum; Convert.ToString then
            // gives the member name, or the number itself when no member has that value.
            var erpActorType = (ErpActorType)(short)reader.GetInt32(ErpConnectionActorTypeTable.ActorTypeErp);
            AddDbInfo(row.AddOverlappingColumn(_colActorTypeErp.Name, Convert.ToString(erpActorType)), ErpConnectionActorTypeTable.ActorTypeErp);
        }

        if (WantColumnForOutput(_colFirstSyncDefaultValue))
        {
            var listName = reader.GetString(ErpFieldTable.ListName);
            var hasDefaultValue = reader.GetInt16(ErpFieldTable.HasFirstSyncDefaultValue) != 0;
            var firstSyncDefaultValue = reader.GetString(ErpFieldTable.FirstSyncDefaultValue);
            // The connection id comes from the joined actor-type row and chooses which ERP
            // connection resolves the list item.
            var connnectorId = reader.GetInt32(ErpConnectionActorTypeTable.ErpConnectionId);
            // The list lookup runs only when the default flag is set and both the list name and
            // the stored value are non-empty; otherwise the stored value is shown unchanged.
            if (hasDefaultValue && !string.IsNullOrEmpty(firstSyncDefaultValue) && !string.IsNullOrEmpty(listName))
            {
                // Turns the stored list item key into the display text that the ERP connection
                // reports for it in the named list.
                var displayValue = ErpConnectionHandlerFacade.GetListItemDisplayValue(connnectorId, listName, firstSyncDefaultValue);
                AddDbInfo(row.AddOverlappingColumn(_colFirstSyncDefaultValue.Name, displayValue), ErpFieldTable.FirstSyncDefaultValue);
            }
            else
            {
                AddDbInfo(row.AddOverlappingColumn(_colFirstSyncDefaultValue.Name, firstSyncDefaultValue), ErpFieldTable.FirstSyncDefaultValue);
            }
        }
    }

    public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
    {
        bool result = base.SetRestriction(restrictions);

        // The computed column has no field of its own, so its restriction is fetched here and
        // translated into conditions on the two flag fields.
        var promptOrDefaultRest = RestrictionHelper.GetAndDropRestriction(_colPromptOrHasDefault.Name);
        // Only an "=" restriction with at least one value is translated; other operators or an
        // empty value list add no condition here.
        if (promptOrDefaultRest != null && promptOrDefaultRest.Values.Length > 0 && promptOrDefaultRest.Operator == "=")
        {
            // Any non-zero value means true. True matches rows where either flag is set; false
            // matches rows where both flags are zero.
            var value = Convert.ToInt32(promptOrDefaultRest.Values[0]) != 0;

            // The bool is turned into 1 or 0 with Convert.ToInt16 to compare with the stored
            // flags, and the condition is ANDed onto the root query, so it narrows whatever other
            // restrictions apply.
            if (value)
                RootQuery.Query.RestrictionAnd(ErpFieldTable.PromptUser.Equal(Convert.ToInt16(value)).Or(ErpFieldTable.HasFirstSyncDefaultValue.Equal(Convert.ToInt16(value))));
            else
                RootQuery.Query.RestrictionAnd(ErpFieldTable.PromptUser.Equal(Convert.ToInt16(value)).And(ErpFieldTable.HasFirstSyncDefaultValue.Equal(Convert.ToInt16(value))));
        }

        // Filtering by ERP actor type compares the joined field with the first restriction value,
        // read as an integer and passed as a query parameter; only "=" with at least one value is
        // handled.
        var actorTypeErpRest = RestrictionHelper.GetAndDropRestriction(_colActorTypeErp.Name);
        if (actorTypeErpRest != null && actorTypeErpRest.Operator == "=" && actorTypeErpRest.Values.Length > 0)
        {
            RootQuery.Query.RestrictionAnd(ErpConnectionActorTypeTable.ActorTypeErp.Equal(S.Parameter(Convert.ToInt32(actorTypeErpRest.Values[0]))));
        }

        return result;
    }
}
