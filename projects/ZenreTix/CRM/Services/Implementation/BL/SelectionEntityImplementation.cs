/*
 * Holds the service-side logic for selections: loading, saving, copying and deleting selection
 * records, managing their members and dynamic criteria, and running member-based work such as
 * exports, bulk edits, follow-ups and mail merge. Carriers are filled from, and written back to, a
 * SelectionEntityDataContainer that wraps the selection entity and gates each field through field
 * rights. That container records type, target-table and company-unique transitions through row
 * change handlers and acts on them when saved. Member work goes to ContactPersonSelection for
 * contact and person selections, with shadow lookups that turn other target tables into
 * contact/person pairs, and to GenericSelection for plain entity ids. A stored target table number
 * of 0 is read as the contact table throughout.
 */
using Microsoft.SqlServer.Server;
using ZenreTix.CD.Sales.Dao;
using ZenreTix.CD.Sales.Dto;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cached;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.CRMType;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Queries;
using ZenreTix.CRM.Data.SqlGeneration;
using ZenreTix.CRM.Data.Util;
using ZenreTix.CRM.Data.Util.Duplicates;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.MailMerge;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.SelectionSearch;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.BL;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Selection.Services;
using ZenreTix.Selection.Services.Implementation;
using ZenreTix.Threading;
using ZenreTix.Util.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml.Serialization;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // The carrier helpers of this part, not the MDO list helpers in ZenreTix.Data.
    using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

    /// <summary>
    /// Service implementation for selection entities, also exposed as ISentryIgnored. Every member
    /// operation below is delegated to one of the two selection helpers created in the constructor.
    /// Carrier mapping goes through the base class's HandleFieldRights and AddFieldProperty.
    /// </summary>
    public class SelectionEntityImplementation : EntityImplementation<SelectionEntity>, ISentryIgnored
    {
        /// <summary>
        /// Backing store for SentryIsIgnored and touched nowhere else in this class; it starts
        /// false, so sentries apply until a caller sets the property.
        /// </summary>
        private bool _sentryIsIgnored;

        /// <summary>
        /// When the thread has a SentryIgnored-instance, we want to ignore all access and update sentries
        /// and thus allow the current associate to perform a temporary action
        /// </summary>
        public bool SentryIsIgnored
        {
            get { return _sentryIsIgnored; }
            set { _sentryIsIgnored = value; }
        }

        /// <summary>
        /// Helper for selections whose members are contact/person pairs. It is used for contact and
        /// person selections and for shadow reads of other target tables.
        /// </summary>
        private ContactPersonSelection _contactPersonSelection;
        /// <summary>
        /// Helper for selections over any other target table, where members are addressed by plain
        /// entity ids and selection member ids.
        /// </summary>
        private GenericSelection _genericSelection;

        /// <summary>
        /// Both helpers are built against this instance at construction, so each implementation
        /// object always works with its own pair of helpers.
        /// </summary>
        public SelectionEntityImplementation()
        {
            _contactPersonSelection = new ContactPersonSelection(this);
            _genericSelection = new GenericSelection(this);
        }

        #region SelectionEntity CRUD methods

        /// <summary>
        /// Builds a carrier from a new container with every defaulter applied. Nothing is saved, so
        /// the carrier is only a template for the client to fill in and later pass to Save.
        /// </summary>
        public override SelectionEntity CreateDefault()
        {
            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetNewDataContainer(DefaulterStrategy.UseAll);
            SelectionEntity selectionCarrier = new SelectionEntity();
            PopulateCarrierFromDataContainer(selectionCarrier, dataContainer);
            return selectionCarrier;
        }

        /// <summary>
        /// A SelectionId of 0 means insert: a new container is created with field-right defaults.
        /// Any other id loads the stored selection and updates it in place.
        /// </summary>
        public override SelectionEntity Save(SelectionEntity selectionEntity)
        {
            SelectionEntityDataContainer dataContainer;
            if (selectionEntity.SelectionId == 0)
                dataContainer = SelectionEntityDataContainer.GetNewDataContainer(DefaulterStrategy.UseFieldRights);
            else
                dataContainer = SelectionEntityDataContainer.GetDataContainerFromId(selectionEntity.SelectionId);

            // Carrier values are copied in first. For new rows the rights-based defaults are
            // applied only afterwards, at the next step.
            PopulateDataContainerFromCarrier(dataContainer, selectionEntity);

            if (selectionEntity.SelectionId == 0)
                dataContainer.SetDefaults(DefaulterStrategy.UseRights);

            // Saving through the container, and not the entity directly, runs its member copy
            // after a type change, the target-table override, the new-row stamps and duplicate
            // removal.
            dataContainer.Save();

            // When the saved row is not readable by the current user, the caller gets null instead
            // of a carrier, even though the save itself went through.
            if (!dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo).CanDo(ETableRight.Read))
                return null;

            // A fresh carrier is filled from the saved container, so ids, dates and derived names
            // reflect what was stored rather than what the caller sent.
            selectionEntity = new SelectionEntity();
            PopulateCarrierFromDataContainer(selectionEntity, dataContainer);
            return selectionEntity;
        }



        /// <summary>
        /// Deletion goes through the container to the wrapped selection entity's Delete. No member
        /// cleanup happens in this method.
        /// </summary>
        public override void Delete(int selectionEntityId)
        {
            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetDataContainerFromId(selectionEntityId);
            dataContainer.Delete();
        }

        /// <summary>
        /// Id 0 returns null without a database lookup. A lookup that finds nothing yields a new
        /// row (IsNew), and that case returns null too, as does a table right without Read.
        /// </summary>
        public SelectionEntity GetFromId(int selectionEntityId)
        {
            if (selectionEntityId == 0)
                return null;

            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetDataContainerFromId(selectionEntityId);
            if (dataContainer == null || dataContainer.MainRow == null || dataContainer.MainRow.IsNew || !dataContainer.MainRow.Sentries.CanTableDo(dataContainer.MainRow.TableInfo, ETableRight.Read))
                return null;

            SelectionEntity selectionCarrier = new SelectionEntity();
            PopulateCarrierFromDataContainer(selectionCarrier, dataContainer);
            return selectionCarrier;
        }

        /// <summary>
        /// Copies every selection field onto the carrier. Each plain field goes through
        /// HandleFieldRights, which is given the field name, the carrier, the row's sentries, the
        /// column, its type and the Read right. Its result decides whether the value is assigned;
        /// when it returns false the carrier keeps its own default for that field.
        /// </summary>
        public void PopulateCarrierFromDataContainer(SelectionEntity carrier, SelectionEntityDataContainer dataContainer)
        {
            PrePopulateCarrierFromDataContainer(carrier, dataContainer);

            // The whole-table right is put on the carrier next to the per-field properties that
            // the calls below record.
            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);

            if (HandleFieldRights("GroupIdx", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.GroupIdx, typeof(int), EFieldRight.Read, true))
                carrier.GroupIdx = dataContainer.MainRow.GroupIdx;

            if (HandleFieldRights("IncludePerson", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.IncludePerson, typeof(int), EFieldRight.Read, true))
                carrier.IncludePerson = dataContainer.MainRow.IncludePerson;

            if (HandleFieldRights("MemberCount", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.MemberCount, typeof(uint), EFieldRight.Read, true))
                carrier.MemberCount = dataContainer.MainRow.MemberCount;

            if (HandleFieldRights("Name", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Name, typeof(string), EFieldRight.Read, true))
                carrier.Name = dataContainer.MainRow.Name;

            if (HandleFieldRights("PostitTextId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.PostitTextId, typeof(int), EFieldRight.Read, true))
                carrier.PostitTextId = dataContainer.MainRow.PostitTextId;

            // The carrier's CreatedDate comes from the Registered column, and UpdatedDate further
            // down from Updated.
            if (HandleFieldRights("CreatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Registered, typeof(DateTime), EFieldRight.Read, true))
                carrier.CreatedDate = dataContainer.MainRow.Registered;

            if (HandleFieldRights("SelectionId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.SelectionId, typeof(int), EFieldRight.Read, true))
                carrier.SelectionId = dataContainer.MainRow.SelectionId;

            if (HandleFieldRights("SoundEx", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.SoundEx, typeof(string), EFieldRight.Read, true))
                carrier.SoundEx = dataContainer.MainRow.SoundEx;

            if (HandleFieldRights("Source", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Source, typeof(short), EFieldRight.Read, true))
                carrier.Source = dataContainer.MainRow.Source;

            if (HandleFieldRights("TextId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.TextId, typeof(int), EFieldRight.Read, true))
                carrier.TextId = dataContainer.MainRow.TextId;

            if (HandleFieldRights("UpdatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Updated, typeof(DateTime), EFieldRight.Read, true))
                carrier.UpdatedDate = dataContainer.MainRow.Updated;

            if (HandleFieldRights("UpdatedCount", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.UpdatedCount, typeof(short), EFieldRight.Read, true))
                carrier.UpdatedCount = dataContainer.MainRow.UpdatedCount;

            if (HandleFieldRights("Visibility", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Visibility, typeof(short), EFieldRight.Read, true))
                carrier.Visibility = dataContainer.MainRow.Visibility;


            if (HandleFieldRights("ChartKey", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.ChartKey, typeof(string), EFieldRight.Read, true))
                carrier.ChartKey = dataContainer.MainRow.ChartKey;

            if (HandleFieldRights("LastLoaded", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.LastLoaded, typeof(DateTime), EFieldRight.Read, true))
                carrier.LastLoaded = dataContainer.MainRow.LastLoaded;

            if (HandleFieldRights("LastLoadedBy", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.LastLoadedBy, typeof(int), EFieldRight.Read, true))
                carrier.LastLoadedBy = dataContainer.MainRow.LastLoadedBy;

            if (HandleFieldRights("LastMembershipChange", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.LastMembershipChange, typeof(DateTime), EFieldRight.Read, true))
                carrier.LastMembershipChange = dataContainer.MainRow.LastMembershipChange;

            if (HandleFieldRights("LastMembershipChangeBy", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.LastMembershipChangeBy, typeof(int), EFieldRight.Read, true))
                carrier.LastMembershipChangeBy = dataContainer.MainRow.LastMembershipChangeBy;

            if (HandleFieldRights("DashboardTileDefinitionId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.DashboardTileDefinitionId, typeof(int), EFieldRight.Read, true))
                carrier.DashboardTileDefinitionId = (dataContainer.MainRow.DashboardTileDefinitionId);

            // Description and Postit live in separate text rows. When the container has no such
            // row, the whole statement is skipped and no field property is recorded for that
            // field.
            if (dataContainer.Description != null && HandleFieldRights("Description", carrier, dataContainer.Description.Sentries, dataContainer.Description.TextTableInfo.Text, typeof(string), EFieldRight.Read, true))
                if (dataContainer.Description != null)
                    carrier.Description = dataContainer.Description.Text;
                else
                    carrier.Description = "";

            if (dataContainer.Postit != null && HandleFieldRights("Postit", carrier, dataContainer.Postit.Sentries, dataContainer.Postit.TextTableInfo.Text, typeof(string), EFieldRight.Read, true))
                if (dataContainer.Postit != null)
                    carrier.Postit = dataContainer.Postit.Text;
                else
                    carrier.Postit = "";

            // Associate-valued fields take their FieldProperty from the container's id column.
            // FieldType is then overwritten to Associate, because the carrier exposes an Associate
            // object rather than the stored int id.
            FieldProperty fpAssociate = null;
            carrier.Associate = CarrierUtility.GetAssociate(dataContainer.GetAssociate(out fpAssociate));
            fpAssociate.FieldType = typeof(Associate);
            AddFieldProperty("Associate", carrier, fpAssociate);

            FieldProperty fpCreatedBy = null;
            carrier.CreatedBy = CarrierUtility.GetAssociate(dataContainer.GetCreatedBy(out fpCreatedBy));
            fpCreatedBy.FieldType = typeof(Associate);
            AddFieldProperty("CreatedBy", carrier, fpCreatedBy);

            FieldProperty fpUpdatedBy = null;
            carrier.UpdatedBy = CarrierUtility.GetAssociate(dataContainer.GetUpdatedBy(out fpUpdatedBy));
            fpUpdatedBy.FieldType = typeof(Associate);
            AddFieldProperty("UpdatedBy", carrier, fpUpdatedBy);

            FieldProperty fpSelectionCategory = null;
            // GetSelectionCategory returns null when the search category field is not readable,
            // and that null is what PopulateFromHDB receives.
            carrier.SelectionCategory = SelectionCategoryImplementation.PopulateFromHDB(dataContainer.GetSelectionCategory(out fpSelectionCategory));
            fpSelectionCategory.FieldType = typeof(SelectionCategory);
            AddFieldProperty("SelectionCategory", carrier, fpSelectionCategory);

            // Seltype and CompanyUnique are stored as shorts and converted through the base class
            // helpers into the carrier's enum and bool.
            if (HandleFieldRights("SelectionType", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Seltype, typeof(SelectionType), EFieldRight.Read, true))
                carrier.SelectionType = ConvertShortToSelectionType(dataContainer.MainRow.Seltype);

            if (HandleFieldRights("CompanyUnique", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.CompanyUnique, typeof(bool), EFieldRight.Read, true))
                carrier.CompanyUnique = ConvertShortToBool(dataContainer.MainRow.CompanyUnique);

            // A stored target table of 0 is reported as the contact table number, so carriers
            // never show 0 in TargetTableNumber.
            FieldProperty fpTargetTableNumber = null;
            carrier.TargetTableNumber = GetTargetTableNumberFromDataContainer(dataContainer, carrier, out fpTargetTableNumber);
            AddFieldProperty("TargetTableNumber", carrier, fpTargetTableNumber);

            // TargetTableName must be set before the shadow, main, member-tab and mailings
            // provider getters below. Those getters look up the selection type by
            // carrier.TargetTableName and not by the row.
            FieldProperty fpTargetTableName = null;
            carrier.TargetTableName = GetTargetTableNameFromDataContainer(dataContainer, carrier, out fpTargetTableName);
            AddFieldProperty("TargetTableName", carrier, fpTargetTableName);

            if (HandleFieldRights("Completed", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Done, typeof(bool), EFieldRight.Read, true))
                carrier.Completed = ConvertShortToBool(dataContainer.MainRow.Done);

            FieldProperty fpLeftSelectionId = null;
            carrier.LeftSelectionId = GetLeftSelectionIdFromDataContainer(dataContainer, carrier, out fpLeftSelectionId);
            AddFieldProperty("LeftSelectionId", carrier, fpLeftSelectionId);

            FieldProperty fpRightSelectionId = null;
            carrier.RightSelectionId = GetRightSelectionIdFromDataContainer(dataContainer, carrier, out fpRightSelectionId);
            AddFieldProperty("RightSelectionId", carrier, fpRightSelectionId);

            FieldProperty fpSelectionUnionType = null;
            carrier.SelectionUnionType = GetSelectionUnionTypeFromDataContainer(dataContainer, carrier, out fpSelectionUnionType);
            AddFieldProperty("SelectionUnionType", carrier, fpSelectionUnionType);

            // The main provider depends on both the row's Seltype and the type info of the target
            // table, so changing either one changes the provider name reported.
            FieldProperty fpMainProviderName = null;
            carrier.MainProviderName = GetMainProviderNameFromDataContainer(dataContainer, carrier, out fpMainProviderName);
            AddFieldProperty("MainProviderName", carrier, fpMainProviderName);

            FieldProperty fpShadowProviderName = null;
            carrier.ShadowProviderName = GetShadowProviderNameFromDataContainer(dataContainer, carrier, out fpShadowProviderName);
            AddFieldProperty("ShadowProviderName", carrier, fpShadowProviderName);

            // The last-loaded and last-membership-change associates follow the same pattern as
            // Associate above: a row fetched with its field property, which is then retyped to
            // Associate.
            FieldProperty fpLastLoadedByAssociate = null;
            carrier.LastLoadedByAssociate = CarrierUtility.GetAssociate(dataContainer.GetLastLoadedByAssociate(out fpLastLoadedByAssociate));
            fpLastLoadedByAssociate.FieldType = typeof(Associate);
            AddFieldProperty("LastLoadedByAssociate", carrier, fpLastLoadedByAssociate);

            FieldProperty fpLastMembershipChangeByAssociate = null;
            carrier.LastMembershipChangeByAssociate = CarrierUtility.GetAssociate(dataContainer.GetLastMembershipChangeByAssociate(out fpLastMembershipChangeByAssociate));
            fpLastMembershipChangeByAssociate.FieldType = typeof(Associate);
            AddFieldProperty("LastMembershipChangeByAssociate", carrier, fpLastMembershipChangeByAssociate);

            // The main heading is computed from the row's raw TargetTableNumber, which can still
            // be 0. This differs from the carrier's TargetTableNumber, where 0 is already mapped
            // to the contact table.
            FieldProperty fpMainHeading = null;
            carrier.MainHeading = GetMainHeadingFromDataContainer(dataContainer, carrier, out fpMainHeading);
            AddFieldProperty("MainHeading", carrier, fpMainHeading);

            FieldProperty fpMemberTabHeading = null;
            carrier.MemberTabHeading = GetMemberTabHeadingFromDataContainer(dataContainer, carrier, out fpMemberTabHeading);
            AddFieldProperty("MemberTabHeading", carrier, fpMemberTabHeading);

            FieldProperty fpMailingsProviderName = null;
            carrier.MailingsProviderName = GetMailingsProviderNameFromDataContainer(dataContainer, carrier, out fpMailingsProviderName);
            AddFieldProperty("MailingsProviderName", carrier, fpMailingsProviderName);

            // Visibility rows come from the container's VisibleForHelper and are handled by the
            // base class.
            PopulateVisibleForOnCarrier(carrier, dataContainer.VisibleForHelper);

            // This must stay last. The override replaces the SelectionType and TargetTableNumber
            // field properties set above, and it reads carrier.SelectionId and
            // carrier.SelectionType, which are assigned earlier in this method.
            PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }

        /// <summary>
        /// Reverse of the carrier mapping. Each plain column is written only when HandleFieldRights
        /// grants Update. Compared with the read calls, the calls here differ in the field label
        /// and in passing false as the last argument.
        /// </summary>
        public void PopulateDataContainerFromCarrier(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.GroupIdx, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.GroupIdx = carrier.GroupIdx;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.IncludePerson, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.IncludePerson = carrier.IncludePerson;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.MemberCount, typeof(uint), EFieldRight.Update, false))
                dataContainer.MainRow.MemberCount = carrier.MemberCount;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Name, typeof(string), EFieldRight.Update, false))
                dataContainer.MainRow.Name = carrier.Name;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.PostitTextId, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.PostitTextId = carrier.PostitTextId;

            // CreatedDate is written to Registered and UpdatedDate to Updated, mirroring the read
            // direction.
            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Registered, typeof(DateTime), EFieldRight.Update, false))
                dataContainer.MainRow.Registered = carrier.CreatedDate;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.SoundEx, typeof(string), EFieldRight.Update, false))
                dataContainer.MainRow.SoundEx = carrier.SoundEx;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Source, typeof(short), EFieldRight.Update, false))
                dataContainer.MainRow.Source = carrier.Source;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.TextId, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.TextId = carrier.TextId;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Updated, typeof(DateTime), EFieldRight.Update, false))
                dataContainer.MainRow.Updated = carrier.UpdatedDate;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.UpdatedCount, typeof(short), EFieldRight.Update, false))
                dataContainer.MainRow.UpdatedCount = carrier.UpdatedCount;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Visibility, typeof(short), EFieldRight.Update, false))
                dataContainer.MainRow.Visibility = carrier.Visibility;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.ChartKey, typeof(string), EFieldRight.Update, false))
                dataContainer.MainRow.ChartKey = carrier.ChartKey;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.LastLoaded, typeof(DateTime), EFieldRight.Update, false))
                dataContainer.MainRow.LastLoaded = carrier.LastLoaded;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.LastLoadedBy, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.LastLoadedBy = carrier.LastLoadedBy;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.LastMembershipChange, typeof(DateTime), EFieldRight.Update, false))
                dataContainer.MainRow.LastMembershipChange = carrier.LastMembershipChange;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.LastMembershipChangeBy, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.LastMembershipChangeBy = carrier.LastMembershipChangeBy;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.DashboardTileDefinitionId, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.DashboardTileDefinitionId = carrier.DashboardTileDefinitionId;

            // Text rows are overwritten only when the container already holds one. A carrier
            // description or postit is dropped when the selection has no such row.
            if (dataContainer.Description != null)
                dataContainer.Description.Text = carrier.Description;

            if (dataContainer.Postit != null)
                dataContainer.Postit.Text = carrier.Postit;

            // Links to the associate and the category change only for non-null carrier objects, so
            // null on the carrier means keep the stored link.
            if (carrier.Associate != null)
                dataContainer.SetAssociateId(carrier.Associate.AssociateId);

            if (carrier.CreatedBy != null)
                dataContainer.SetCreatedById(carrier.CreatedBy.AssociateId);

            if (carrier.UpdatedBy != null)
                dataContainer.SetUpdatedById(carrier.UpdatedBy.AssociateId);

            // The category id is written only when the search category field right allows Read in
            // full; see SetSelectionCategoryIdx.
            if (carrier.SelectionCategory != null)
                dataContainer.SetSelectionCategoryIdx(carrier.SelectionCategory.Id);

            // Seltype, CompanyUnique, the target table and Done are assigned without a
            // HandleFieldRights check. Seltype, TargetTableNumber and CompanyUnique have change
            // handlers registered in the SelectionEntityDataContainer constructor. Those handlers
            // compare the persisted and new values to decide what Save must do.
            dataContainer.MainRow.Seltype = ConvertSelectionTypeToShort(carrier.SelectionType);
            dataContainer.MainRow.CompanyUnique = ConvertBoolToShort(carrier.CompanyUnique);

            // A carrier target table of 0 is stored as the contact table number, so re-saving an
            // older selection replaces its stored 0.
            SetTargetTableNumberOnDataContainer(dataContainer, carrier);
            SetTargetTableNameOnDataContainer(dataContainer, carrier);

            dataContainer.MainRow.Done = ConvertBoolToShort(carrier.Completed);

            // The combination fields are copied as given, whatever the selection type;
            // PostPopulateDataContainerFromCarrier then compares them with their persisted values.
            SetLeftSelectionIdOnDataContainer(dataContainer, carrier);
            SetRightSelectionIdOnDataContainer(dataContainer, carrier);
            SetSelectionUnionTypeOnDataContainer(dataContainer, carrier);
            SetMainProviderNameOnDataContainer(dataContainer, carrier);
            SetShadowProviderNameOnDataContainer(dataContainer, carrier);

            if (carrier.LastLoadedByAssociate != null)
                dataContainer.SetLastLoadedByAssociateId(carrier.LastLoadedByAssociate.AssociateId);

            if (carrier.LastMembershipChangeByAssociate != null)
                dataContainer.SetLastMembershipChangeByAssociateId(carrier.LastMembershipChangeByAssociate.AssociateId);

            SetMainHeadingOnDataContainer(dataContainer, carrier);
            SetMemberTabHeadingOnDataContainer(dataContainer, carrier);
            SetMailingsProviderNameOnDataContainer(dataContainer, carrier);

            // Visible-for rows are written through the helper before the post step runs.
            PopulateVisibleForOnDataContainer(dataContainer.VisibleForHelper, carrier);

            // The post step compares the new values with the persisted ones and may stamp a
            // membership change, so it has to run after every column has been assigned.
            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        #endregion

        /// <summary>
        /// Only Total is filled: the number of contact/person pairs that ContactPersonSelection
        /// returns for the selection.
        /// </summary>
        public RecipientStatistics GetRecipientStatistics(int selectionId)
        {
            ContactPersonId[] contactPersonIds = _contactPersonSelection.GetSelectionMembers(selectionId);
            return new RecipientStatistics { Total = contactPersonIds.Length };
        }

        /// <summary>
        /// Counts the project member rows for the project. No selection is involved, and Total is
        /// the raw row count, duplicates included.
        /// </summary>
        public RecipientStatistics GetRecipientStatisticsFromProjectMembers(int projectId)
        {
            ProjectMemberRows.CustomSearch requestProjectMemberRows = new ProjectMemberRows.CustomSearch();
            requestProjectMemberRows.Restriction = requestProjectMemberRows.TableInfo.ProjectId.Equal(S.Parameter(projectId));
            ProjectMemberRows projectMemberRows = requestProjectMemberRows.ToProjectMemberRows();
            return new RecipientStatistics { Total = projectMemberRows.Count };
        }

        /// <summary>
        /// Returns an integer array containing SelectionIds of the parents that include this selection: either left or right (or both)
        /// </summary>
        public int[] GetParentCombinedSelections(int selectionId)
        {
            // Matches selections whose LeftSelectionId or RightSelectionId equals the given id. A
            // parent that uses the id on both sides is a single row and is listed once. Example:
            // selection 9 with left 4 and right 4 yields [9] when asked for id 4.
            SelectionRows.CustomSearch requestSelectionRows = new SelectionRows.CustomSearch();
            requestSelectionRows.ReturnFields.Add(requestSelectionRows.TableInfo.SelectionId);
            requestSelectionRows.Restriction = requestSelectionRows.TableInfo.LeftSelectionId.Equal(S.Parameter(selectionId)).Or(requestSelectionRows.TableInfo.RightSelectionId.Equal(S.Parameter(selectionId)));
            SelectionRows selectionRows = requestSelectionRows.ToSelectionRows();

            // The array is sized from Count and filled in enumeration order. An id used by no
            // combined selection gives an empty array, not null.
            int[] arrSelectionIds = new int[selectionRows.Count];
            int iIndex = 0;
            foreach (SelectionRow selectionRow in selectionRows)
            {
                arrSelectionIds[iIndex++] = selectionRow.SelectionId;
            }
            return arrSelectionIds;
        }

        /// <summary>
        /// Returns the members of the selection as archive list items with the requested columns.
        /// </summary>
        /// <param name="selectionId">The id of the selection</param>
        /// <param name="select">Comma separated list of columns</param>
        /// <returns>The member rows, or null if the selection does not exist</returns>
        public ArchiveListItem[] GetSelectionMembersArchiveRows(int selectionId, string select)
        {
            // A never-saved or deleted selection yields null rather than an empty array, so
            // callers must test for null.
            var row = SelectionRow.GetFromIdxSelectionId(selectionId);
            if (row.IsNew || row.IsDeleted)
                return null;

            int targetTableNumber = row.TargetTableNumber;
            // Target table numbers 0 and 6 are both read as the contact table before the
            // dictionary lookup.
            if (targetTableNumber == 0 || targetTableNumber == 6)
            {
                targetTableNumber = QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
            }

            ZenreTix.Data.Dictionary.SoTable selectionTable = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetTableNumber);
            string name = selectionTable.Name.ToLowerInvariant();


            // A null column list becomes empty. The split trims each entry and drops blanks, so
            // "name, ,email" becomes ["name", "email"] and an empty string asks for no columns.
            select = select ?? "";
            string[] fieldsForView = select.Split(',').Select(c => c.Trim()).Where(c => !c.IsNullOrEmpty()).ToArray();
            IEnumerable<ArchiveRow> rows = null;

            // Contact selections go to ContactPersonSelection with no order argument; every other
            // table goes to GenericSelection. Both row sets are converted to ArchiveListItem by
            // PopulateFromRDB.
            if (targetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
            {
                rows = _contactPersonSelection.GetSelectionMembersArchiveRows(selectionId, fieldsForView, null);

            }
            else
            {
                rows = _genericSelection.GetSelectionMembersArchiveRows(selectionId, fieldsForView);
            }
            return rows.Select(archiveRow => ArchiveListImplementation.PopulateFromRDB(archiveRow)).ToArray();
        }

        public ArchiveListItem[] GetSelectionShadowMembersArchiveRows(int selectionId, string select)
        {


            // Returns null for a missing or deleted selection before the archive agent is called.
            var row = SelectionRow.GetFromIdxSelectionId(selectionId);
            if (row.IsNew || row.IsDeleted)
                return null;

            // The archive agent is asked for the ShadowSelection provider, filtered by
            // "selectionId eq <id>" and with rows from 0 up to int.MaxValue, so every row comes
            // back in one call. For id 42 the filter is "selectionId eq 42".
            var svc = new ArchiveAgentLocal();
            return svc.GetArchiveListByColumns2("ShadowSelection", select, "", $"selectionId eq {selectionId}", "", 0, int.MaxValue);
        }

        /// <summary>
        /// Verifies and deletes contact-members from selection. The updating of the selectionmember overview will be handled on the server.
        /// </summary>
        /// <param name="selectionId">The id of the selection where the contact-members are to be deleted</param>
        public void DeleteContacts(int selectionId)
        {
            // Rows to delete are collected into two batches and deleted at the end, so nothing is
            // removed while the member list is still being walked.
            ContactRows deleteContactRows = ContactRows.CreateNew();
            PersonRows deletePersonRows = PersonRows.CreateNew();

            SelectionRow row = SelectionRow.GetFromIdxSelectionId(selectionId);
            List<int> contactIds = new List<int>();
            List<int> personIds = new List<int>();
            ContactPersonId[] contactPersonIds = null;
            // Contact selections, and the legacy 0, read their own members. Any other target table
            // resolves contact/person pairs through the shadow selection of that table.
            if (row.TargetTableNumber == 0 ||
                row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
            {
                contactPersonIds = _contactPersonSelection.GetSelectionMembers(selectionId);
            }
            else
            {
                contactPersonIds = _contactPersonSelection.GetSelectionMembersFromShadowSelection(selectionId, row.TargetTableNumber);
            }
            // Each contact id is loaded once. A contact the user may not delete is left in place
            // without an error, and the loop continues.
            foreach (ContactPersonId id in contactPersonIds)
            {
                if (!contactIds.Contains(id.ContactId))
                {
                    contactIds.Add(id.ContactId);
                    ContactRow contact = ContactRow.GetFromIdxContactId(id.ContactId);
                    if (contact.Sentries.CanTableDo(contact.TableInfo, ETableRight.Delete))
                    {
                        contact.IsMarkedForDelete = true;
                        deleteContactRows.Add(contact);
                    }
                }
                // A person is queued only when its pair has contact id 0. Persons whose pair
                // carries a company are not added to the person batch here.
                if (id.ContactId == 0 && !personIds.Contains(id.PersonId))
                {
                    personIds.Add(id.PersonId);
                    PersonRow person = PersonRow.GetFromIdxPersonId(id.PersonId);
                    if (person.Sentries.CanTableDo(person.TableInfo, ETableRight.Delete))
                    {
                        person.IsMarkedForDelete = true;
                        deletePersonRows.Add(person);
                    }
                }
            }
            // Each batch is deleted only when it holds at least one row.
            if (deleteContactRows.Count > 0)
                deleteContactRows.Delete();

            if (deletePersonRows.Count > 0)
                deletePersonRows.Delete();
        }

        /// <summary>
        /// Verifies and deletes person-members from selection. The updating of the selectionmember overview will be handled on the server.
        /// </summary>
        /// <param name="selectionId">The id of the selection where the contact-members are to be deleted</param>
        public void DeletePersons(int selectionId)
        {
            // Unlike DeleteContacts, a person target table also reads direct members, and only
            // person rows are deleted.
            PersonRows deletePersonRows = PersonRows.CreateNew();

            SelectionRow row = SelectionRow.GetFromIdxSelectionId(selectionId);
            List<int> personIds = new List<int>();
            ContactPersonId[] contactPersonIds = null;
            if (row.TargetTableNumber == 0 ||
                row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber ||
                row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["person"].TableNumber)
            {
                contactPersonIds = _contactPersonSelection.GetSelectionMembers(selectionId);
            }
            else
            {
                contactPersonIds = _contactPersonSelection.GetSelectionMembersFromShadowSelection(selectionId, row.TargetTableNumber);
            }

            foreach (ContactPersonId id in contactPersonIds)
            {
                // Pairs with PersonId 0 or less, that is company-only members, are skipped. Each
                // person is loaded and checked once, even when it appears in several pairs.
                if (id.PersonId > 0 && !personIds.Contains(id.PersonId))
                {
                    personIds.Add(id.PersonId);
                    PersonRow person = PersonRow.GetFromIdxPersonId(id.PersonId);
                    if (person.Sentries.CanTableDo(person.TableInfo, ETableRight.Delete))
                    {
                        person.IsMarkedForDelete = true;
                        deletePersonRows.Add(person);
                    }
                }
            }

            if (deletePersonRows.Count > 0)
                deletePersonRows.Delete();
        }

        /// <summary>
        /// Non-SDK method that adds a selection of ContactPersonId objects to a contact selection. 
        /// The updating of the selectionmember overview will be handled on the server.
        /// </summary>
        /// <param name="selectionId">The id of the selection the contact-members are to be added to</param>
        /// <param name="contactPersonIds">An array of ContactPersonIds to be added</param>
        public void AddContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            // The input is copied before sorting, so the caller's array order stays as it was. The
            // ContactPersonId objects themselves are shared, though, so contact ids filled in by
            // VerifyContactPersonCollection also change the caller's elements.
            List<ContactPersonId> tempList = new List<ContactPersonId>(contactPersonIds);
            tempList.Sort(new ContactPersonSelection.CompareContactPersonId());

            List<ContactPersonId> sortedList = new List<ContactPersonId>(tempList.Count);
            ContactPersonId oldId = new ContactPersonId();

            // Drops pairs equal to the one just before them after sorting. Example:
            // (5,7),(5,7),(5,9) keeps (5,7),(5,9). Equal pairs that the comparer does not place
            // next to each other are both kept.
            foreach (ContactPersonId id in tempList)
            {
                if (id.ContactId != oldId.ContactId || id.PersonId != oldId.PersonId)
                    sortedList.Add(id);
                oldId = id;
            }
            // Entries with ContactId -1 get their real contact id from the person table before
            // anything is added.
            VerifyContactPersonCollection(sortedList);
            // The de-duplicated, resolved list is handed to the helper with both of its extra
            // flags false.
            _contactPersonSelection.AddContactSelectionMembersFromEnumerator(selectionId, sortedList, false, false);
        }

        /// <summary>
        /// Looks up, in batches, every person whose entry carries ContactId -1, and writes that
        /// person's ContactId into the first list entry with the same PersonId.
        /// </summary>
        private void VerifyContactPersonCollection(List<ContactPersonId> contactPersonIds)
        {
            var cppIdWithContactZero = contactPersonIds.Where(i => i.ContactId == -1 ).ToList();
            if (cppIdWithContactZero.Count == 0)
            {
                //all ids has valid contact ids
                return;
            }
            // At most 200 person ids go into one In(...) query. Example: 450 unresolved entries
            // give queries of 200, 200 and 50; then Skip(600) yields nothing, Count() is 0 and the
            // loop ends.
            const int ByIdChunk = 200;
            {
                int skip = ByIdChunk;
                // queryData is a lazy LINQ query, so both Count() and the Select inside In(...)
                // run it again over cppIdWithContactZero.
                var queryData = cppIdWithContactZero.Take(ByIdChunk);

                while (queryData.Count() > 0)
                {
                    PersonRows.CustomSearch personQueryRows = new PersonRows.CustomSearch();
                    personQueryRows.Restriction = personQueryRows.TableInfo.PersonId.In(queryData.Select(i => i.PersonId));
                    var personEnumerator = personQueryRows.ToPersonRows().GetEnumerator();
                    while (personEnumerator.MoveNext())
                    {
                        PersonRow row = (PersonRow)personEnumerator.Current;
                        // Find searches the whole list, not just the chunk, and returns the first
                        // entry with that PersonId. Because entries are reference objects, the
                        // assignment updates that list element in place.
                        contactPersonIds.Find(item => item.PersonId == row.PersonId).ContactId = row.ContactId;
                    }
                    queryData = cppIdWithContactZero.Skip(skip).Take(ByIdChunk);
                    skip += ByIdChunk;
                }
            }
        }

        /// <summary>
        /// Creates a contact selection from a source selection that is created on a provider tables (shadow), or a conditional selection
        /// The returned SelectionEntity will be filled with members of the source selection
        /// </summary>
        /// <param name="selectionId">The id of the selection to filter as a contact selection</param>
        /// <param name="name">The name of the selection to create</param>
        /// <returns>SelectionEntity</returns>
        public SelectionEntity CreateContactSelectionFromShadowSelection(int selectionId, string name)
        {
            // Always produces a static copy with its members, treating the source as a shadow
            // selection whatever its target table is.
            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetDataContainerFromId(selectionId);
            return CreateSelectionFromAnotherSelection(dataContainer, name, SelectionType.Static, true, true);
        }

        /// <summary>
        /// <para>Creates a contact selection from another selection. If member copy is specified, the new selection will be filled with the members of the original selection.</para>
        /// <para>The new selection will contain copies of the original description, postit.</para>
        /// </summary>
        /// <param name="selectionId">The id of the selection to filter as a contact selection</param>
        /// <param name="name">The new name of the selection</param>
        /// <param name="targetSelectionType">The new selection type</param>
        /// <param name="copyMembers">Copy the members of the original selection to the new selection</param>
        /// <returns>SelectionEntity</returns>
        public SelectionEntity CreateContactSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            // Starts as a shadow copy. The flag is cleared when the source targets contact, person
            // or the legacy 0, and every other table is copied through its shadow members.
            bool shadow = true;

            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetDataContainerFromId(selectionId);
            if (dataContainer.Selection.Row.TargetTableNumber == 0 || // selections not created before had a target table of 0, which is to be considered contacts
                dataContainer.Selection.Row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber ||
                dataContainer.Selection.Row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["person"].TableNumber)
            {
                shadow = false;
            }
            return CreateSelectionFromAnotherSelection(dataContainer, name, targetSelectionType, copyMembers, shadow);
        }

        /// <summary>
        /// <para>Creates a selection from another selection. If member copy is specified, the new selection will be filled with the members of the original selection.</para>
        /// <para>The new selection will contain a copy of the original description, postit.</para>
        /// </summary>
        /// <param name="selectionId">The id of the selection to create a copy of</param>
        /// <param name="name">The new name of the selection</param>
        /// <param name="targetSelectionType">The new selection type</param>
        /// <param name="copyMembers">Copy the members of the original selection to the new selection</param>
        /// <returns>SelectionEntity</returns>
        public SelectionEntity CreateSelectionFromSelection(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
        {
            // No shadow handling here: the copy keeps the source's target table unless the source
            // targets person. See CreateSelectionFromAnotherSelection for that case.
            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetDataContainerFromId(selectionId);
            return CreateSelectionFromAnotherSelection(dataContainer, name, targetSelectionType, copyMembers, false);
        }

        /// <summary>
        /// Shared copy routine, and its order matters. The carrier is filled from the source, and
        /// the new container is filled from that carrier. Texts are then cloned and the name,
        /// target and type adjusted. The new row is saved to get its id, and only then are members
        /// or criteria and archive columns copied under that id.
        /// </summary>
        private SelectionEntity CreateSelectionFromAnotherSelection(
            SelectionEntityDataContainer originalSelection,
            string name,
            SelectionType targetSelectionType,
            bool copyMembers,
            bool useShadow)
        {
            SelectionEntity selectionCarrier = new SelectionEntity();
            int oldSelectionId = originalSelection.Selection.SelectionId;

            // Static to Conditional is refused before anything is created. Every other combination
            // goes ahead, including Conditional to Static.
            if (originalSelection.Selection.Seltype == (int)SelectionType.Static && targetSelectionType == SelectionType.Conditional)
            {
                throw new SoIllegalOperationException("A dynamic selection cannot be created from a static selection");
            }

            // The new row starts with all defaulters applied; most values are then overwritten
            // from the source carrier.
            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetNewDataContainer(DefaulterStrategy.UseAll);

            PopulateCarrierFromDataContainer(selectionCarrier, originalSelection);
            // The copy is owned by the current user, whoever owns the source. This writes into the
            // Associate object built for the carrier above.
            selectionCarrier.Associate.AssociateId = SoContext.CurrentPrincipal.AssociateId;

            // copy/clone new texts
            PopulateDataContainerFromCarrier(dataContainer, selectionCarrier);
            // The container fill just copied the source's text into the new container's text rows.
            // When that text is not blank, a separate TextRow is saved and the new selection's
            // TextId is pointed at it, so the copy never shares a text row with the source. Blank
            // text creates no row.
            if (dataContainer.Description != null && !string.IsNullOrWhiteSpace(dataContainer.Description.Text))
            {
                TextRow newDescription = TextRow.CreateNew();
                newDescription.Text = originalSelection.Description.Text;
                newDescription.Save();
                dataContainer.MainRow.TextId = newDescription.TextId;
                dataContainer.Description = newDescription;
            }
            // The same cloning is applied to the postit, which ends up in PostitTextId.
            if (dataContainer.Postit != null && !string.IsNullOrWhiteSpace(dataContainer.Postit.Text))
            {
                TextRow newPostit = TextRow.CreateNew();
                newPostit.Text = originalSelection.Postit.Text;
                newPostit.Save();
                dataContainer.MainRow.PostitTextId = newPostit.TextId;
                dataContainer.Postit = newPostit;
            }

            // The name is cut to the column's defined length. Example: with a limit of 40, a
            // 55-character name keeps its first 40 characters; shorter names are kept whole.
            int nameLengthLimit = dataContainer.Selection.Row.SelectionTableInfo.Name.Definition.Length;
            dataContainer.Selection.Name = name.Substring(0, Math.Min(name.Length, nameLengthLimit));
            // The copy is not linked to the source's dashboard tile.
            dataContainer.Selection.Row.DashboardTileDefinitionId = 0;

            // Shadow copies and copies of person selections are stored as contact selections.
            // Everything else keeps the source's target table number, including a legacy 0.
            if (useShadow ||
                originalSelection.Selection.Row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["person"].TableNumber)
            {
                dataContainer.Selection.Row.TargetTableNumber = (short)QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
            }
            else
            {
                dataContainer.Selection.Row.TargetTableNumber = originalSelection.Selection.Row.TargetTableNumber;
            }

            // do not need anymore selectionMemberOverView because static selection is created. Check happens other way around
            if (useShadow && originalSelection.Selection.Row.Seltype == (int)SelectionType.Conditional)
            {
                targetSelectionType = SelectionType.Static;
            }

            // aren't we same Types of  Selections, then we want TO BE FIRST SAVED AS Static
            if (originalSelection.Selection.Seltype == (int)SelectionType.Static || targetSelectionType == SelectionType.Static) // either original selection was static, or we are creating a new static selection
            {
                // This is the static branch, taken when either the source or the requested type is
                // static. The row is saved before members are copied so that
                // dataContainer.Selection.SelectionId is a real id, and it is saved again
                // afterwards.
                dataContainer.Selection.Seltype = (short)SelectionType.Static;
                dataContainer.Save();
                if (copyMembers)
                {
                    // Contact, person and legacy 0 sources copy their member archive rows
                    // directly. Other tables copy either the contacts behind the shadow selection
                    // or the generic entity members, depending on useShadow.
                    if (originalSelection.Selection.Row.TargetTableNumber == 0 || // for selections not re-saved thru the new selection service, each Selection needs to be cast as contact by default
                        originalSelection.Selection.Row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber ||
                        originalSelection.Selection.Row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["person"].TableNumber)
                    {
                        _contactPersonSelection.AddContactSelectionMembersFromArchiveRows(
                            dataContainer.Selection.SelectionId,
                            _contactPersonSelection.GetSelectionMembersArchiveRows(oldSelectionId),
                            false,
                            false);
                    }
                    else
                    {
                        // if shadow, copy contacts in shadow selection
                        if (useShadow)
                        {
                            _contactPersonSelection.AddStaticSelectionMembersFromShadowSelection(
                                dataContainer.Selection.SelectionId,
                                originalSelection.Selection.SelectionId,
                                originalSelection.Selection.Row.TargetTableNumber);
                        }
                        else
                        {
                            _genericSelection.AddStaticSelectionMembersFromSelection(
                                dataContainer.Selection.SelectionId,
                                originalSelection.Selection.SelectionId);
                        }
                    }
                }
                // The second save persists whatever the member copy changed on the wrapped
                // selection.
                dataContainer.Save();
            }
            else // aren't we same Types of  Selections, then we want TO BE FIRST SAVED AS BOTH Conditional
            {
                // Reached only when neither the source nor the requested type is static, so the
                // copy keeps the source's own type. Criteria groups are copied only for
                // conditional copies with copyMembers set, and always after the save that gives
                // the new id.
                dataContainer.Selection.Seltype = originalSelection.Selection.Seltype; // Conditional
                dataContainer.Save();
                if (dataContainer.Selection.Seltype == (int)SelectionType.Conditional & copyMembers)
                {
                    // copy dynamic criteria group
                    ArchiveRestrictionGroup[] criteriaGroups = GetDynamicSelectionCriteriaGroups(originalSelection.Selection.SelectionId);
                    SetDynamicSelectionCriteriaGroups(dataContainer.Selection.SelectionId, criteriaGroups);
                }
            }

            // make column settings in member archive copy the ones from original copy unless we are a shadow selection or contact/person selection.
            if (!useShadow)
            {
                // Archive column choices are copied only for non-shadow copies. Contact and person
                // selections use the plain "selectionmemberarchive" key, while other tables prefix
                // it with their entity name, giving "<entity>selectionmemberarchive".
                string entity = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(originalSelection.Selection.Row.TargetTableNumber).Entity;
                if (entity == "contact" || entity == "person")
                    entity = "";
                ArchiveConfiguration config = ArchiveConfigurationImplementation.GetArchiveConfigurationV2(
                    entity + "selectionmemberarchive",
                    SelectionTypeManager.GetProviderName(originalSelection.Selection.SelectionId), "",
                    $@"selection={originalSelection.Selection.SelectionId}");

                // Only a configuration whose owner keys carry a selection value above 0 is copied.
                // Otherwise the lookup yields 0 and the new selection stays on default columns.
                if (config != null && ZenreTix.Util.CollectionOps.GetNamedIntValue(config.OwnerKeys, "selection", 0) > 0) // non-default saved view
                {
                    entity = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(originalSelection.Selection.Row.TargetTableNumber).Entity;
                    if (entity == "contact" || entity == "person")
                        entity = "";

                    List<string> chosenColumns = new List<string>();
                    foreach (ArchiveColumnInfo acinfo in config.ArchiveColumnInfo)
                    {
                        chosenColumns.Add(acinfo.Name);
                    }

                    // The column names are saved under the new selection's own provider and owner
                    // key, "selection=<newId>", with the same entity prefix.
                    ArchiveConfigurationImplementation.SetChosenColumnsV2(
                        entity + "selectionmemberarchive",
                        SelectionTypeManager.GetProviderName(dataContainer.Selection.SelectionId), "",
                        "selection=" + dataContainer.Selection.SelectionId, chosenColumns.ToArray());
                }
            }
            // The carrier is rebuilt from the new container, so the returned object has the new id
            // and stored values rather than the source's.
            PopulateCarrierFromDataContainer(selectionCarrier, dataContainer);
            return selectionCarrier;
        }

        /// <summary>
        /// Every target other than 0 or contact, person included, reads its members through the
        /// shadow path in this method.
        /// </summary>
        public void EditContactSelectionMemberDetails(int selectionId, SelectionMemberEditValues selectionMemberEditValues)
        {
            bool doShadow = false;
            var selectionRow = SelectionRow.GetFromIdxSelectionId(selectionId);
            if (selectionRow.TargetTableNumber != 0 && selectionRow.TargetTableNumber != QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
            {
                doShadow = true;
            }
            IEnumerable<ArchiveRow> archiveRows = null;
            if (!doShadow)
                archiveRows = _contactPersonSelection.GetSelectionMembersArchiveRows(selectionId);
            else
                archiveRows = _contactPersonSelection.GetShadowSelectionMembersArchiveRows(selectionId, selectionRow.TargetTableNumber);

            // Company fields are applied once per contact id, even when several persons of the
            // same company are members.
            List<int> alreadyUpdatedCompanies = new List<int>();
            foreach (ContactPersonId cpId in _contactPersonSelection.GetContactPersonIds(archiveRows))
            {
                if (!alreadyUpdatedCompanies.Contains(cpId.ContactId))
                {
                    alreadyUpdatedCompanies.Add(cpId.ContactId);
                    // The contact is loaded only when at least one company change flag is set, so
                    // person-only edits cost no contact lookup.
                    if (selectionMemberEditValues.ChangeCompanyBusiness ||
                        selectionMemberEditValues.ChangeCompanyCategory ||
                        selectionMemberEditValues.ChangeCompanyCode ||
                        selectionMemberEditValues.ChangeCompanyCountry ||
                        selectionMemberEditValues.ChangeCompanyDepartment ||
                        selectionMemberEditValues.ChangeCompanyName ||
                        selectionMemberEditValues.ChangeCompanyNumber ||
                        selectionMemberEditValues.ChangeCompanyOurContact ||
                        selectionMemberEditValues.ChangeCompanyOrgNr)
                    {
                        ZenreTix.CRM.Entities.Contact.ContactIdx contactIdx = new ZenreTix.CRM.Entities.Contact.IdxContactId(cpId.ContactId);
                        ZenreTix.CRM.Entities.Contact contact = contactIdx.ToContact();
                        // A missing contact, or one whose table right fails the Update |
                        // RestrictedUpdate check, is skipped with continue. That also skips the
                        // person edits for this member pair.
                        if (contact.IsNew || !contact.Row.Sentries.TableRight(contact.TableInfo).CanDo(ETableRight.Update | ETableRight.RestrictedUpdate))
                            continue;
                        // Each change also needs its own field to allow UI update. A field that
                        // fails this keeps its value while the other requested fields still
                        // change.
                        if (selectionMemberEditValues.ChangeCompanyBusiness &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.BusinessIdx).CanUIUpdate)
                            contact.Row.BusinessIdx = selectionMemberEditValues.CompanyBusiness;
                        if (selectionMemberEditValues.ChangeCompanyCategory &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.CategoryIdx).CanUIUpdate)
                            contact.Row.CategoryIdx = selectionMemberEditValues.CompanyCategory;
                        if (selectionMemberEditValues.ChangeCompanyCode &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.Number1).CanUIUpdate)
                            contact.Number1 = selectionMemberEditValues.CompanyCode;
                        if (selectionMemberEditValues.ChangeCompanyCountry &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.CountryId).CanUIUpdate)
                            contact.Row.CountryId = selectionMemberEditValues.CompanyCountry;
                        if (selectionMemberEditValues.ChangeCompanyDepartment &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.Department).CanUIUpdate)
                            contact.Department = selectionMemberEditValues.CompanyDepartment;
                        if (selectionMemberEditValues.ChangeCompanyName &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.Name).CanUIUpdate)
                            contact.Name = selectionMemberEditValues.CompanyName;
                        if (selectionMemberEditValues.ChangeCompanyNumber &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.Number2).CanUIUpdate)
                            contact.Number2 = selectionMemberEditValues.CompanyNumber;
                        if (selectionMemberEditValues.ChangeCompanyOurContact &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.AssociateId).CanUIUpdate)
                            contact.Row.AssociateId = selectionMemberEditValues.CompanyOurContact;
                        if (selectionMemberEditValues.ChangeCompanyOrgNr &&
                            contact.Row.Sentries.FieldRight(contact.TableInfo.OrgNr).CanUIUpdate)
                            contact.OrgNr = selectionMemberEditValues.CompanyOrgNr;
                        // The contact is saved only when a field actually changed value.
                        if (contact.IsDirty)
                            contact.Save();
                    }
                }
                // Person edits run for every member with a positive PersonId and are not
                // de-duplicated, so a person listed twice is loaded and checked twice.
                if (cpId.PersonId > 0)
                {
                    if (selectionMemberEditValues.ChangeContactPosition ||
                        selectionMemberEditValues.ChangeContactJobTitle)
                    {
                        ZenreTix.CRM.Entities.Person.PersonIdx personIdx = new ZenreTix.CRM.Entities.Person.IdxPersonId(cpId.PersonId);
                        ZenreTix.CRM.Entities.Person person = personIdx.ToPerson();
                        // A person is edited only when found and when the table right allows
                        // Update; the field checks below then apply per field.
                        if (!person.IsNew && person.Row.Sentries.TableRight(person.TableInfo).CanDo(ETableRight.Update))
                        {
                            if (selectionMemberEditValues.ChangeContactPosition &&
                                person.Row.Sentries.FieldRight(person.TableInfo.PositionIdx).CanUIUpdate)
                                person.Row.PositionIdx = selectionMemberEditValues.ContactPosition;
                            if (selectionMemberEditValues.ChangeContactJobTitle &&
                                person.Row.Sentries.FieldRight(person.TableInfo.Title).CanUIUpdate)
                                person.Title = selectionMemberEditValues.ContactJobTitle;
                            if (person.IsDirty)
                                person.Save();
                        }
                    }
                }

            }
        }

        public void AddRemoveContactSelectionMemberInterests(int selectionId,
            int[] addCompanyInterests, int[] removeCompanyInterests,
            int[] addContactInterests, int[] removeContactInterests)
        {
            // As in EditContactSelectionMemberDetails, any target other than 0 or contact is read
            // through the shadow selection.
            bool doShadow = false;
            var selectionRow = SelectionRow.GetFromIdxSelectionId(selectionId);
            if (selectionRow.TargetTableNumber != 0 && selectionRow.TargetTableNumber != QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
            {
                doShadow = true;
            }
            IEnumerable<ArchiveRow> archiveRows = null;
            if (!doShadow)
                archiveRows = _contactPersonSelection.GetSelectionMembersArchiveRows(selectionId);
            else
                archiveRows = _contactPersonSelection.GetShadowSelectionMembersArchiveRows(selectionId, selectionRow.TargetTableNumber);

            List<int> alreadyUpdatedCompanies = new List<int>();
            foreach (ContactPersonId cpId in _contactPersonSelection.GetContactPersonIds(archiveRows))
            {
                // Pairs with ContactId 0 are skipped for company interests, and each positive
                // contact id is handled only once.
                if (cpId.ContactId > 0 && !alreadyUpdatedCompanies.Contains(cpId.ContactId))
                {
                    alreadyUpdatedCompanies.Add(cpId.ContactId);
                    // The contact is loaded only when there is at least one id to add or remove;
                    // null and empty arrays both count as nothing to do.
                    if (addCompanyInterests != null && addCompanyInterests.Length > 0 ||
                        removeCompanyInterests != null && removeCompanyInterests.Length > 0)
                    {
                        ZenreTix.CRM.Entities.Contact.ContactIdx contactIdx = new ZenreTix.CRM.Entities.Contact.IdxContactId(cpId.ContactId);
                        ZenreTix.CRM.Entities.Contact contact = contactIdx.ToContact();
                        // Interests change only when the contact table right has update; there is
                        // no per-field check for interests.
                        if (contact.Row.Sentries.TableRight(contact.TableInfo).HasUpdate)
                        {
                            // Additions run before removals, so an id in both lists ends
                            // unselected. Example: add [3,5] and remove [5] leave 3 selected and 5
                            // cleared.
                            if (addCompanyInterests != null && addCompanyInterests.Length > 0)
                            {
                                foreach (int id in addCompanyInterests)
                                {
                                    contact.InterestHelper.SetItemSelection(id, true);
                                }
                            }
                            if (removeCompanyInterests != null && removeCompanyInterests.Length > 0)
                            {
                                foreach (int id in removeCompanyInterests)
                                {
                                    contact.InterestHelper.SetItemSelection(id, false);
                                }
                            }
                            if (contact.IsDirty)
                                contact.Save();
                        }
                    }
                }
                // Person interests are applied for every member with a positive PersonId, without
                // de-duplication.
                if (cpId.PersonId > 0)
                {
                    if (addContactInterests != null && addContactInterests.Length > 0 ||
                        removeContactInterests != null && removeContactInterests.Length > 0)
                    {
                        ZenreTix.CRM.Entities.Person.PersonIdx personIdx = new ZenreTix.CRM.Entities.Person.IdxPersonId(cpId.PersonId);
                        ZenreTix.CRM.Entities.Person person = personIdx.ToPerson();
                        if (person.Row.Sentries.TableRight(person.TableInfo).HasUpdate)
                        {
                            if (addContactInterests != null && addContactInterests.Length > 0)
                            {
                                foreach (int id in addContactInterests)
                                {
                                    person.InterestHelper.SetItemSelection(id, true);
                                }
                            }
                            if (removeContactInterests != null && removeContactInterests.Length > 0)
                            {
                                foreach (int id in removeContactInterests)
                                {
                                    person.InterestHelper.SetItemSelection(id, false);
                                }
                            }
                            // For persons, ActiveInterests is recomputed from the Interests count
                            // after the changes; the contact path above has no such step.
                            person.ActiveInterests = (short)person.Interests.Count;
                            if (person.IsDirty)
                                person.Save();
                        }
                    }
                }
            }
        }

        public void GenerateFollowUps(int selectionId, AppointmentEntity appointmentEntity,
            int associateId, bool saveOnContactOwner, bool uniqueContact)
        {
            if (associateId == 0)
                associateId = SoContext.CurrentPrincipal.AssociateId;
            appointmentEntity.AppointmentId = 0;
            appointmentEntity.BookingType = BookingType.None;
            appointmentEntity.Type = AppointmentType.inChecklist;
            AppointmentEntityImplementation aei = new AppointmentEntityImplementation();
            bool doSave = false;
            Dictionary<int, int> alreadySavedCompanies = new Dictionary<int, int>();
            int currentAssociateId = 0;
            // One clone object is reused for every member. Contact, Person, Participants and both
            // associates are replaced on each pass, while the fields copied here stay as set.
            AppointmentEntity cloneAppointmentEntity = aei.CreateDefaultAppointmentEntityByType(TaskType.ToDo);
            cloneAppointmentEntity.StartDate = appointmentEntity.StartDate;
            cloneAppointmentEntity.EndDate = appointmentEntity.EndDate;
            cloneAppointmentEntity.Project = appointmentEntity.Project;
            cloneAppointmentEntity.Description = appointmentEntity.Description;
            cloneAppointmentEntity.VisibleFor = appointmentEntity.VisibleFor;
            cloneAppointmentEntity.Completed = appointmentEntity.Completed;
            cloneAppointmentEntity.Task = appointmentEntity.Task;
            cloneAppointmentEntity.Sale = appointmentEntity.Sale;
            cloneAppointmentEntity.Priority = appointmentEntity.Priority;
            cloneAppointmentEntity.PreferredTZLocation = appointmentEntity.PreferredTZLocation;


            // Any target other than 0 or contact is read through the shadow selection, as in the
            // other bulk member methods.
            bool doShadow = false;
            var selectionRow = SelectionRow.GetFromIdxSelectionId(selectionId);
            if (selectionRow.TargetTableNumber != 0 && selectionRow.TargetTableNumber != QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
            {
                doShadow = true;
            }
            IEnumerable<ArchiveRow> archiveRows = null;
            if (!doShadow)
                archiveRows = _contactPersonSelection.GetSelectionMembersArchiveRows(selectionId);
            else
                archiveRows = _contactPersonSelection.GetShadowSelectionMembersArchiveRows(selectionId, selectionRow.TargetTableNumber);


            foreach (ContactPersonId cpId in _contactPersonSelection.GetContactPersonIds(archiveRows))
            {
                currentAssociateId = 0;
                doSave = false;
                // With uniqueContact, a member whose contact already got a follow-up is skipped;
                // doSave being true here means do not save again. Example: members (4,10) and
                // (4,11) produce one follow-up, for contact 4 and person 10.
                if (uniqueContact && alreadySavedCompanies.ContainsKey(cpId.ContactId))
                    doSave = true;
                if (!doSave)
                {
                    cloneAppointmentEntity.Contact = new Contact();
                    cloneAppointmentEntity.Contact.ContactId = cpId.ContactId;
                    cloneAppointmentEntity.Person = new Person();
                    cloneAppointmentEntity.Person.PersonId = cpId.PersonId;
                    cloneAppointmentEntity.Participants = new ParticipantInfo[0];
                    cloneAppointmentEntity.Associate = new Associate();
                    cloneAppointmentEntity.MotherAssociate = new Associate();
                    // Without saveOnContactOwner every follow-up goes to associateId, and the
                    // dictionary then stores 0 for each contact.
                    if (!saveOnContactOwner)
                    {
                        cloneAppointmentEntity.Associate.AssociateId = associateId;
                        cloneAppointmentEntity.MotherAssociate.AssociateId = associateId;
                    }
                    else
                    {
                        // Owner ids are cached per contact, so a company is normally loaded once.
                        // A cached 0 is treated as unknown and looked up again.
                        if (alreadySavedCompanies.ContainsKey(cpId.ContactId) && alreadySavedCompanies[cpId.ContactId] > 0)
                        {
                            // company owner already found in previous run
                            currentAssociateId = alreadySavedCompanies[cpId.ContactId];
                        }
                        else
                        {
                            // need to find owner
                            currentAssociateId = ContactImplementation.GetContact(cpId.ContactId).AssociateId;
                        }
                        cloneAppointmentEntity.Associate.AssociateId = currentAssociateId;
                        cloneAppointmentEntity.MotherAssociate.AssociateId = currentAssociateId;
                    }
                    // Each member produces its own save through AppointmentEntityImplementation,
                    // using the shared clone.
                    aei.Save(cloneAppointmentEntity);
                    // Only the first associate found for a contact is kept; later members never
                    // overwrite it.
                    if (!alreadySavedCompanies.ContainsKey(cpId.ContactId))
                        alreadySavedCompanies.Add(cpId.ContactId, currentAssociateId);
                }

            }
        }

        public byte[] ExportSelectionMembers(int selectionId, string templateName, bool useContacts)
        {
            // Same as ExportSelectionMembersWithOrderBy with no order.
            return ExportSelectionMembersWithOrderBy(selectionId, templateName, useContacts, null);
        }

        public byte[] ExportSelectionMembersWithOrderBy(int selectionId, string templateName, bool useContacts, string orderBy)
        {

            // The bulk export function right is checked before any row is read, and a user without
            // it gets an exception.
            if (!SoContext.CurrentPrincipal.HasFunctionRight("allow-bulk-export"))
                throw new SoIllegalOperationException("Function right allow-bulk-export is not assigned to current user");

            // cultureName is passed unchanged to every generated line through the enumerator.
            string cultureName = string.Empty;
            // The list starts with room for 16 KiB and grows as lines are appended.
            List<byte> bytes = new List<byte>(16 * 1024);

            SelectionRow row = SelectionRow.GetFromIdxSelectionId(selectionId);

            // The output is UTF-16 little-endian. The 0xFF 0xFE byte order mark comes first, then
            // each line encoded with Encoding.Unicode and followed by CRLF, the last line
            // included.
            bytes.AddRange(new byte[] { 0xFF, 0xFE });
            // The target table comes from the stored row, so the enumerator chooses between
            // contact, shadow and generic member reading on its own.
            foreach (string csvLine in ExportSelectionMembersEnumerator(selectionId, templateName, cultureName, row.TargetTableNumber, useContacts, orderBy))
            {
                bytes.AddRange(Encoding.Unicode.GetBytes(csvLine));
                bytes.AddRange(Encoding.Unicode.GetBytes("\r\n"));
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// An iterator, so nothing runs until the caller enumerates it. A missing template or
        /// stream ends the sequence with no lines. The template's last line holds the tags merged
        /// once per member, and a two-line template also yields its first line as a header.
        /// </summary>
        public IEnumerable<string> ExportSelectionMembersEnumerator(int selectionId, string templateName, string cultureName, int targetTableNumber, bool useContacts, string orderBy = null)
        {
            PhysicalDocumentTemplate doc = PhysicalDocumentTemplate.GetDocumentTemplate(templateName, true);
            if (doc == null)
                yield break;
            using (var stream = doc.Load())
            {
                if (stream == null)
                    yield break;


                // The whole template is read into memory and the reader closed before members are
                // enumerated, so the merge loop never touches the stream again.
                StreamReader reader = new StreamReader(stream, true);
                List<string> lines = new List<string>();
                while (!reader.EndOfStream)
                {
                    lines.Add(reader.ReadLine());
                }
                reader.Close();

                // A header is produced only for exactly two lines. A one-line or three-line
                // template yields no header and uses its last line as the data row.
                if (lines.Count == 2)
                    yield return lines[0];

                // datarow always on last line
                string tagsLine = lines[lines.Count - 1];

                // All eight id slots start at 0. Per member only cid, pid and possibly one
                // table-specific key are set, and the others stay 0 for every row.
                Dictionary<string, int> idDictionary = new Dictionary<string, int>();
                idDictionary.Add("cid", 0);
                idDictionary.Add("pid", 0);
                idDictionary.Add("saleId", 0);
                idDictionary.Add("projectId", 0);
                idDictionary.Add("appointmentId", 0);
                idDictionary.Add("documentId", 0);
                idDictionary.Add("selectionId", 0);
                idDictionary.Add("quotelineId", 0);

                IEnumerable<ArchiveRow> archiveRows = null;
                // With useContacts, any positive target table reads contacts through the shadow
                // selection, the contact table included. Otherwise contact or 0 targets read
                // contact members, and other tables read generic members with the four id columns
                // named below.
                if (targetTableNumber > 0 & useContacts)
                {
                    archiveRows = _contactPersonSelection.GetShadowSelectionMembersArchiveRows(selectionId, targetTableNumber, orderBy);
                }
                else if (targetTableNumber == 0 || targetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
                {
                    archiveRows = _contactPersonSelection.GetSelectionMembersArchiveRows(selectionId, null, orderBy);
                }
                else
                {
                    string[] fieldNamesForView = { "contactId", "personId", "contact/contactId", "person/personId" };
                    archiveRows = _genericSelection.GetSelectionMembersArchiveRows(selectionId, fieldNamesForView, orderBy);
                }

                foreach (ArchiveRow archiveRow in archiveRows)
                {
                    string contactIdString = string.Empty;
                    string personIdString = string.Empty;

                    // The contactId and personId columns are read first. Each id then falls back
                    // in turn to contact/contactId (or person/personId), to projectMember/..., and
                    // finally to the first column whose key ends in /contactId (or /personId).
                    if (archiveRow.ColumnData.ContainsKey("contactId") || archiveRow.ColumnData.ContainsKey("personId"))
                    {
                        contactIdString = archiveRow.GetDisplayValue("contactId");
                        personIdString = archiveRow.GetDisplayValue("personId");
                    }

                    // A direct value that parses to 0 also falls through to the next source.
                    // Example: a contactId that parses to 0 next to a contact/contactId column
                    // worth 12 yields cid 12.
                    if (string.IsNullOrEmpty(contactIdString) || CultureDataFormatter.ParseEncodedInt(contactIdString) == 0)
                    {
                        contactIdString = archiveRow.GetDisplayValue("contact/contactId");
                    }

                    // The projectMember column is tried only when the previous step left an empty
                    // string, not when it gave a zero value.
                    if (string.IsNullOrEmpty(contactIdString))
                    {
                        contactIdString = archiveRow.GetDisplayValue("projectMember/contactId");
                    }

                    if (string.IsNullOrEmpty(contactIdString))
                    {
                        var item = archiveRow.ColumnData.FirstOrDefault(c => c.Key.EndsWith("/contactId"));
                        if (item.Key != null)
                        {
                            contactIdString = archiveRow.GetDisplayValue(item.Key);
                        }
                    }


                    if (string.IsNullOrEmpty(personIdString) || CultureDataFormatter.ParseEncodedInt(personIdString) == 0)
                    {
                        personIdString = archiveRow.GetDisplayValue("person/personId");
                    }

                    if (string.IsNullOrEmpty(personIdString))
                    {
                        personIdString = archiveRow.GetDisplayValue("projectMember/personId");
                    }

                    if (string.IsNullOrEmpty(personIdString))
                    {
                        var item = archiveRow.ColumnData.FirstOrDefault(c => c.Key.EndsWith("/personId"));
                        if (item.Key != null)
                        {
                            personIdString = archiveRow.GetDisplayValue(item.Key);
                        }
                    }

                    // cid and pid are set to 0 when no value was found, so one member's id never
                    // carries over to the next.
                    if (!string.IsNullOrEmpty(contactIdString))
                    {
                        idDictionary["cid"] = CultureDataFormatter.ParseEncodedInt(contactIdString);
                    }
                    else
                    {
                        idDictionary["cid"] = 0;
                    }

                    if (!string.IsNullOrEmpty(personIdString))
                    {
                        idDictionary["pid"] = CultureDataFormatter.ParseEncodedInt(personIdString);
                    }
                    else
                    {
                        idDictionary["pid"] = 0;
                    }

                    // For generic exports of non-contact tables, the table's key is its lowercased
                    // dictionary name plus "Id". If that name is "project", for instance, the key
                    // is "projectId" and ProjectId carries the member's primary key. A key
                    // matching none of the eight slots is added but never read.
                    if (targetTableNumber != 0 && targetTableNumber != QuadaDor.GetCurrent().Dictionary["contact"].TableNumber && !useContacts)
                    {
                        string name = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetTableNumber).Name.ToLowerInvariant() + "Id";
                        idDictionary[name] = _genericSelection.GetPrimaryKeyFromSelectionMemberArchiveRow(archiveRow, name);
                    }

                    // The ids are copied out of the dictionary for each row, so each generator
                    // sees only that member's values.
                    var templateVariableIds = new TemplateVariableIds
                    {
                        ContactId = idDictionary["cid"],
                        PersonId = idDictionary["pid"],
                        AppointmentId = idDictionary["appointmentId"],
                        DocumentId = idDictionary["documentId"],
                        SaleId = idDictionary["saleId"],
                        SelectionId = idDictionary["selectionId"],
                        ProjectId = idDictionary["projectId"],
                        QuoteLineId = idDictionary["quotelineId"]
                    };

                    // A generator is built per row from the same tags line. Its output goes
                    // through ParseMultiLanguageString with the given culture before being
                    // yielded.
                    TemplateVariables templateVariables = new TemplateVariables(templateVariableIds);
                    Generator di = Generator.GetGenerator(tagsLine, templateVariables);
                    yield return CultureDataFormatter.ParseMultiLanguageString(di.Generate(), cultureName);
                }
            }
        }
        #region Mailmerge

        public void StartMailMerge(MailMergeSettings settings)
        {
            // Service settings are copied into the mail merge engine's settings type first, and
            // that copy is what either path uses.
            ZenreTix.CRM.MailMerge.MailMergeSettings commonSettings = GetSettingsObject(settings);
            // Synchronous or test-only runs execute within this call. Anything else is queued as a
            // batch task, and the method returns at once.
            if (settings.Synchronous || settings.TestOnly)
            {
                ZenreTix.CRM.MailMerge.MailMerge mailMerge = new ZenreTix.CRM.MailMerge.MailMerge(commonSettings);
                mailMerge.Start();
            }
            else
            {
                // The batch task carries the settings, serialised to text, under the
                // "mailmergesettings" parameter. The selection's name, when present, becomes the
                // task description.
                ZenreTix.CRM.Services.BatchTaskInfo batchTaskInfo = new ZenreTix.CRM.Services.BatchTaskInfo();
                batchTaskInfo.Name = "MailMergeBatchPlugin";
                ZenreTix.CRM.Rows.SelectionRow row = SelectionRow.GetFromIdxSelectionId(settings.SelectionId);
                if (row != null && row.Name != null)
                {
                    batchTaskInfo.Description = row.Name;
                }

                ZenreTix.CRM.Services.StringDictionary parameters = new ZenreTix.CRM.Services.StringDictionary();
                ZenreTix.CRM.MailMerge.MailMergeSettingsSerializer serializer = new ZenreTix.CRM.MailMerge.MailMergeSettingsSerializer();
                System.Text.StringBuilder builder = new StringBuilder();
                System.IO.StringWriter writer = new System.IO.StringWriter(builder);
                serializer.Serialize(writer, commonSettings);
                parameters["mailmergesettings"] = builder.ToString();

                ZenreTix.CRM.BatchProcessing.BatchData.SaveBatchTaskInfo(batchTaskInfo, parameters);
            }
        }

        #endregion

        #region SelectionMembers

        public SelectionEntity CreateTemporaryContactSelection()
        {
            // CreateTempSelection removes the user's earlier temporary selections and returns an
            // unsaved container, which is saved here. Only the carrier fill runs with sentries
            // ignored, so its fields are not hidden by rights.
            SelectionEntityDataContainer dataContainer = CreateTempSelection(QuadaDor.GetCurrent().Dictionary.GetFromTableName("contact").TableNumber);
            dataContainer.Save();
            SelectionEntity selectionCarrier;
            using (ThreadManager.BeginIgnoreSentry())
            {
                selectionCarrier = new SelectionEntity();
                PopulateCarrierFromDataContainer(selectionCarrier, dataContainer);
            }
            return selectionCarrier;
        }

        /// <summary>
        /// Creates a new Selection with the corresponding SelectionMembers from an array of ContactPersonId objects
        /// </summary>
        /// <param name="contactPersonIds">An array of ContactPersonIds to be added</param>
        public SelectionEntity CreateTemporaryContactSelectionFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            // Same temporary contact selection as above, saved before members are added so its id
            // exists.
            SelectionEntityDataContainer dataContainer = CreateTempSelection(QuadaDor.GetCurrent().Dictionary.GetFromTableName("contact").TableNumber);
            dataContainer.Save();

            SelectionEntity selectionCarrier;
            using (ThreadManager.BeginIgnoreSentry())
            {
                List<ContactPersonId> listOfCompanies = new List<ContactPersonId>(contactPersonIds.Length);
                Dictionary<int, int> personContatIdMapping = new Dictionary<int, int>(contactPersonIds.Length);
                // Collects pairs that have a person but contact 0; only these are changed below.
                foreach (ContactPersonId id in contactPersonIds) {
                    if (id.PersonId > 0 && id.ContactId == 0) { listOfCompanies.Add(id); }
                }
                if (listOfCompanies.Count > 0)
                {
                    // Each collected pair gets its person's contact id, cached per person.
                    // Example: (0,17), where person 17 belongs to contact 4, becomes (4,17). The
                    // change is made on the caller's array elements.
                    foreach (var companyId in listOfCompanies) {
                        int PrevContactId = 0;
                        if (personContatIdMapping.ContainsKey(companyId.PersonId))
                        {
                            PrevContactId = personContatIdMapping[companyId.PersonId];
                        }
                        else
                        {
                            PrevContactId = PersonImplementation.GetPerson(companyId.PersonId).ContactId;
                            personContatIdMapping.Add(companyId.PersonId, PrevContactId);
                        }
                        companyId.ContactId = PrevContactId;
                    }
                }

                // AddContactSelectionMembers then sorts the pairs, drops adjacent duplicates and
                // resolves any -1 contact ids.
                AddContactSelectionMembers(dataContainer.Selection.SelectionId, contactPersonIds);
                selectionCarrier = new SelectionEntity();
                PopulateCarrierFromDataContainer(selectionCarrier, dataContainer);
            }
            return selectionCarrier;
        }
        /// <summary>
        /// Creates a new Selection with the corresponding SelectionMembers from an array of selectionMember ids
        /// </summary>
        /// <param name="selectionId">The id of the selection the members are taken from</param>
        /// <param name="selectionMemberIds">An array of selectionmember ids</param>
        public SelectionEntity CreateTemporaryContactSelectionFromSelectionMemberIds(int selectionId, int[] selectionMemberIds)
        {
            // Member ids are looked up in the source selection. When none match, the temporary
            // selection is still saved and returned empty.
            SelectionEntityDataContainer dataContainer = CreateTempSelection(QuadaDor.GetCurrent().Dictionary.GetFromTableName("contact").TableNumber);
            dataContainer.Save();
            SelectionEntity selectionCarrier;
            using (ThreadManager.BeginIgnoreSentry())
            {
                List<ContactPersonId> contactPersonIds = new List<ContactPersonId>();
                SelectionMemberRows smRows = _contactPersonSelection.GetSelectionMemberRowsFromMemberIds(selectionId, selectionMemberIds);
                if (smRows.Count > 0)
                {
                    foreach (SelectionMemberRow smRow in smRows)
                    {
                        ContactPersonId aContactPersonId = new ContactPersonId();
                        aContactPersonId.ContactId = smRow.ContactId;
                        aContactPersonId.PersonId = smRow.PersonId;
                        contactPersonIds.Add(aContactPersonId);
                    }
                    AddContactSelectionMembers(dataContainer.Selection.SelectionId, contactPersonIds.ToArray());
                }
                selectionCarrier = new SelectionEntity();
                PopulateCarrierFromDataContainer(selectionCarrier, dataContainer);
            }
            return selectionCarrier;
        }

        public SelectionEntity CreateTemporaryContactSelectionFromProjectMembers(int projectId)
        {
            throw new NotImplementedException("Since 2011, CreateTemporaryContactSelectionFromProjectMembers was never implemented");
        }
        #endregion

        /// <summary>
        /// Copies the SelectionMembers from one selection to the other
        /// </summary>
        /// <param name="fromSelectionId"></param>
        /// <param name="toSelectionId"></param>
        public void CopyContactSelectionMembers(int fromSelectionId, int toSelectionId)
        {
            // Contact, person and legacy 0 sources read their members directly; other tables go
            // through the shadow selection. The third flag is true only when a selection is copied
            // onto itself, which is how SelectionEntityDataContainer.Save rewrites members after a
            // type change.
            ZenreTix.CRM.Entities.Selection.SelectionIdx fromSelectionIdx = new ZenreTix.CRM.Entities.Selection.IdxSelectionId(fromSelectionId);
            ZenreTix.CRM.Entities.Selection fromSelection = fromSelectionIdx.ToSelection();

            IEnumerable<ArchiveRow> archiveRows = null;
            if (fromSelection.Row.TargetTableNumber == 0 ||
                fromSelection.Row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber ||
                fromSelection.Row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["person"].TableNumber)
            {
                archiveRows = _contactPersonSelection.GetSelectionMembersArchiveRows(fromSelectionId);
            }
            else
            {
                archiveRows = _contactPersonSelection.GetShadowSelectionMembersArchiveRows(fromSelectionId, fromSelection.Row.TargetTableNumber);
            }
            _contactPersonSelection.AddContactSelectionMembersFromArchiveRows(toSelectionId, archiveRows, fromSelectionId == toSelectionId, false);
        }

        /// <summary>
        /// Gets recipient statistics for a specific type of mailing for the specified selection members
        /// </summary>
        /// <param name="contactPersonIds">The ContactPersons to stats recipient statistics on</param>
        /// <returns>RecipientStatistics object containing the totals for a specific type of mailing for the specified selection</returns>
        public RecipientStatistics GetRecipientStatisticsFromContactPersonIds(ContactPersonId[] contactPersonIds)
        {
            return new RecipientStatistics { Total = contactPersonIds.Length };
        }
        /// <summary>
        /// Remove a set of selection members from the selection based on a SearchSelectionMembers search
        /// </summary>
        /// <param name="selectionId">The id of the selection the contact-members are to be removed from</param>
        /// <param name="storageKey">The storagekey that represents the search</param>
        /// <returns>The number of selectionmembers removed</returns>
        public int RemoveContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            // MemberCount is adjusted here instead of recounted. uint minus int is evaluated as
            // long, clamped at 0 and cast back. Example: 3 members with 5 removed gives -2, which
            // is stored as 0.
            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetDataContainerFromId(selectionId);
            int count = _contactPersonSelection.RemoveContactSelectionMembersFromArchiveRows(selectionId, _contactPersonSelection.GetSelectionMembersContactPersonProvider(storageKey));
            dataContainer.Selection.MemberCount = (uint)Math.Max(0, dataContainer.Selection.MemberCount - count);
            dataContainer.Save();
            return count;
        }

        /// <summary>
        /// Add a set of selection members to the selection based on a SearchSelectionMembers search
        /// </summary>
        /// <param name="selectionId">The id of the selection the contact-members are to be added to</param>
        /// <param name="storageKey">The storagekey that represents the search</param>
        /// <returns>The number of selectionmembers added</returns>
        public int AddContactSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            // The search identified by the storage key supplies the rows. The last flag is true
            // here, where AddContactSelectionMembers passes false.
            return _contactPersonSelection.AddContactSelectionMembersFromArchiveRows(selectionId, _contactPersonSelection.GetSelectionMembersFromSearch(storageKey), false, true);
        }

        /// <summary>
        /// Removes a group of ContactPersonIds from a contact selection. 
        /// </summary>
        /// <param name="selectionId">The id of the selection to remove members from</param>
        /// <param name="contactPersonIds">An array of ContactPersonIds to be removed</param>
        public void RemoveContactSelectionMembers(int selectionId, ContactPersonId[] contactPersonIds)
        {
            // Null or empty input returns before the helper is called, so nothing is touched.
            if (contactPersonIds == null || contactPersonIds.Length == 0)
                return;
            _contactPersonSelection.DeleteMembers(selectionId, contactPersonIds, false);
        }

        /// <summary>
        /// Removes a group of Selection Member ids from a contact selection. 
        /// </summary>
        /// <param name="selectionId">The id of the selection to remove members from</param>
        /// <param name="selectionMembersIds">An array of selection member ids to be removed</param>
        public void RemoveContactSelectionMembersFromIds(int selectionId, int[] selectionMembersIds)
        {
            // Null or empty input returns before the helper is called.
            if (selectionMembersIds == null || selectionMembersIds.Length == 0)
                return;
            _contactPersonSelection.DeleteMembers(selectionId, selectionMembersIds);
        }

        /// <summary>
        /// Adds a group of Entity Ids as Selection Members of a selection.
        /// </summary>
        /// <param name="selectionId">The id of the selection to add members to.</param>
        /// <param name="ids">An array of Entity Ids to be added</param>
        public int AddSelectionMembers(int selectionId, int[] ids)
        {
            // Ids are sorted on a copy, leaving the caller's array in its order. Duplicates are
            // not removed in this method.
            List<int> tempList = new List<int>(ids);
            tempList.Sort();
            int count = _genericSelection.AddSelectionMembersFromEnumerator(selectionId, tempList);

            return count;
        }

        /// <summary>
        /// Removes a group of Selection Member ids from a selection.
        /// </summary>
        /// <param name="selectionId">The id of the contact selection to remove members from</param>
        /// <param name="selectionMemberIds">An array of selection member ids to be removed</param>
        public void RemoveSelectionMembers(int selectionId, int[] selectionMemberIds)
        {
            // Selection member ids, not entity ids, are passed to the generic helper;
            // RemoveSelectionMembersById below takes entity ids.
            _genericSelection.DeleteMembers(selectionId, selectionMemberIds);
        }

        /// <summary>
        /// Removes a group of members, given by their entity ids, from a selection.
        /// </summary>
        /// <param name="selectionId">The id of the selection to remove members from</param>
        /// <param name="ids">An array of EntityIds to be removed</param>
        public void RemoveSelectionMembersById(int selectionId, int[] ids)
        {
            _genericSelection.DeleteMembersFromEntityIds(selectionId, ids);
        }

        /// <summary>
        /// Add a set of selection members to the selection based on a SearchSelectionMembers search
        /// </summary>
        /// <param name="selectionId">The id of the selection the members are to be added to</param>
        /// <param name="storageKey">The storagekey that represents the search</param>
        /// <returns>The number of selectionmembers added</returns>
        public int AddSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return _genericSelection.AddSelectionMembersFromSearch(selectionId, storageKey);
        }

        /// <summary>
        /// Remove a set of selection members from the selection based on a SearchSelectionMembers search
        /// </summary>
        /// <param name="selectionId">The id of the selection to remove the the members from</param>
        /// <param name="storageKey">The storagekey that represents the search</param>
        /// <returns>The number of selectionmembers removed</returns>
        public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            return _genericSelection.RemoveSelectionMembersFromSearch(selectionId, storageKey);
        }

        /// <summary>
        /// Gets which criteria (if any) the specified Conditional selection is evaluated on
        /// </summary>
        /// <param name="selectionId">The ID of the selection</param>
        /// <returns>An array of ArchiveRestrictionInfo representing the criteria. Null if selection is not Conditional, an empty array if criteria is not defined</returns>
        public ArchiveRestrictionInfo[] GetDynamicSelectionCriteria(int selectionId)
        {
            // Returns null for missing or non-conditional selections; an empty array means
            // criteria were never defined.
            SelectionRow selectionRow = SelectionRow.GetFromIdxSelectionId(selectionId);
            short tableNumber = selectionRow.TargetTableNumber;
            if (selectionRow.IsNew || selectionRow.Seltype != (int)SelectionType.Conditional)
                return null;
            if (selectionRow.Seltype == (int)SelectionType.Static) // not conditional
                return null;
            if (selectionRow.Seltype == (int)SelectionType.Complex)
                return null;


            // The provider name is the target table's dictionary name plus "DynamicSelection", and
            // the storage key is "selection=<id>", so id 42 gives "selection=42". The group
            // methods below take their provider from SelectionTypeManager instead.
            var tableName = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableNumber).Name;

            string txt = "Dynamic";
            // Specify group name in this provider
            string providerName = tableName + txt + "Selection";

            string storageKey = $@"selection={selectionId}";



            // Criteria are read from the "criteria" restriction storage under that provider and
            // key.
            IRestrictionStorage archiveRestrictionStorage = RestrictionStorageFactory.GetProvider("criteria");
            return archiveRestrictionStorage.GetRestrictions(providerName, storageKey);

        }

        /// <summary>
        /// Sets the criteria the specified Conditional selection is evaluated on
        /// </summary>
        /// <param name="selectionId">The ID of the selection</param>
        /// <param name="criteria">An array of ArchiveRestrictionInfos representing the criteria, empty array to remove all criteria</param>
        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria(int selectionId, ArchiveRestrictionInfo[] criteria)
        {
            // The membership-change stamp is written before the checks below, so it is written
            // even when null is then returned.
            SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);

            SelectionRow selectionRow = SelectionRow.GetFromIdxSelectionId(selectionId);
            short tableNumber = selectionRow.TargetTableNumber;
            if (selectionRow.IsNew || selectionRow.Seltype != (int)SelectionType.Conditional)
                return null;

            if (selectionRow.Seltype == (int)SelectionType.Static) // not conditional
                return null;
            if (selectionRow.Seltype == (int) SelectionType.Complex)
                return null;

             var tableName = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableNumber).Name;
            string txt = "Dynamic";
            // Specify group name in this provider
            string providerName = tableName + txt + "Selection";

            string storageKey = $@"selection={selectionId}";
             
            IRestrictionStorage archiveRestrictionStorage = RestrictionStorageFactory
                .GetProvider("criteria");
            // The criteria are saved and then read back, so the caller gets them as stored.
            // Passing an empty array is how all criteria are cleared.
            archiveRestrictionStorage.SaveRestrictions(
                providerName,
                storageKey, criteria);
            return archiveRestrictionStorage.GetRestrictions(
                providerName,
                storageKey);
        }

        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria2(int selectionId, string filter)
        {
            SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);

            // Null and whitespace filters both throw ArgumentNullException. A filter the parser
            // cannot read throws ArgumentException with the text included.
            if (filter == null)
                throw new ArgumentNullException(nameof(filter));

            if (string.IsNullOrWhiteSpace(filter))
                throw new ArgumentNullException(nameof(filter));

            ArchiveRestrictionInfo[] archiveRestrictions = Parsers.ParseRestrictions(filter);

            if (archiveRestrictions == null)
                throw new ArgumentException("Could not parse filter: " + filter);

            return SetDynamicSelectionCriteria(selectionId, archiveRestrictions);
        }

        public ArchiveRestrictionInfo[] SetDynamicSelectionCriteria3(int selectionId, ArchiveRestrictionInfo[] criteria, string filter)
        {
            SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);

            // Explicit criteria take precedence. The filter string is used only when criteria is
            // null, and in that case it must parse.
            if (criteria != null)
                return SetDynamicSelectionCriteria(selectionId, criteria);
            else
                return SetDynamicSelectionCriteria2(selectionId, filter);
        }

        public ArchiveRestrictionGroup[] GetDynamicSelectionCriteriaGroups(int selectionId)
        {
            // ("", "") from VerifyDynamicSelection means the selection is not conditional, and
            // that is reported as null.
            var selectionKey = VerifyDynamicSelection(selectionId);

            if (selectionKey.Item1 == "" && selectionKey.Item2 == "")
            {
                return null;
            }
            return RestrictionStorageFactory.GetProvider("Criteria").GetRestrictionGroups(selectionKey.Item1, selectionKey.Item2);
        }
        public ArchiveRestrictionGroup[] SetDynamicSelectionCriteriaGroups(int selectionId, ArchiveRestrictionGroup[] criteria)
        {
            // Same check as the getter: a non-conditional selection returns null and nothing is
            // saved.
            var selectionKey = VerifyDynamicSelection(selectionId);

            if (selectionKey.Item1 == "" && selectionKey.Item2 == "")
            {
                return null;
            }

            // Stamped only once the selection is known to be conditional, unlike the non-group
            // setters above.
            SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);

            return SaveCriteriaGroups(criteria, selectionKey.Item1, selectionKey.Item2);
        }

        /// <summary>
        /// Stores the groups so their ranks run 0..n-1 with no gaps. Stored groups that would
        /// otherwise survive with higher ranks are deleted. The input is sorted by Rank first;
        /// OrderBy is stable, so groups with equal Rank keep their input order.
        /// </summary>
        internal static ArchiveRestrictionGroup[] SaveCriteriaGroups(ArchiveRestrictionGroup[] criteria, string providerName, string storageKey)
        {
            IRestrictionStorage archiveRestrictionStorage = RestrictionStorageFactory.GetProvider("Criteria");

            // before saving the criteria, we need to fix the ranks and then fix the tableNumbers
            criteria = criteria.OrderBy(si => si.Rank).ToArray();
            // Stored groups are trimmed from the end until no more remain than are being saved;
            // each pass deletes the rank of the last element. Example: 4 stored groups and 3
            // incoming ones lead to one deletion.
            ArchiveRestrictionGroup[] giUpdate;
            // before saving, check the group count as the frontend might not maintain the proper deleted groups
            // we need to ensure the number of persisted criteriaGroups are same as number if updated criteria
            // else the algorithm will break results as the criteria with lower key values will be processed later
            for (giUpdate = archiveRestrictionStorage.GetRestrictionGroups(providerName, storageKey); giUpdate.Length > criteria.Length; giUpdate = giUpdate.Take(giUpdate.Length - 1).ToArray())
                archiveRestrictionStorage.DeleteRestrictionGroup(providerName, storageKey, (int)giUpdate.Last().Rank);

            // Table numbers in the restriction column info are filled in only for
            // RestrictionCriteriaStorage, using the stripped form of the provider name.
            var giPopulateTable = criteria.SelectMany(cg => cg.Restrictions).ToArray();
            // populate the table number in ColumnInfo
            if (giPopulateTable.Length > 0 && archiveRestrictionStorage is RestrictionCriteriaStorage)
                RestrictionOperations.PopulateColumnInfo(RestrictionCriteriaStorage.GetStrippedProviderName(providerName), null, giPopulateTable);

            // Renumbering: a group whose Rank differs from its position first deletes the stored
            // group at that position, then is saved there. Example: incoming ranks 0, 2 and 5 are
            // stored as 0, 1 and 2, and old groups 1 and 2 are deleted before being overwritten.
            short rank = 0;
            foreach (ArchiveRestrictionGroup cg in criteria)
            {
                if (cg.Rank != rank)
                {
                    archiveRestrictionStorage.DeleteRestrictionGroup(providerName, storageKey, (int)rank);
                    cg.Rank = rank;
                }
                archiveRestrictionStorage.SaveRestrictionGroup(providerName, storageKey, cg);
                rank++;
            }

            // The result is read back from storage rather than taken from the input array.
            return archiveRestrictionStorage.GetRestrictionGroups(providerName, storageKey);
        }

        /// <summary>
        /// Reads the target table and type for one selection in a single query. A non-conditional
        /// selection gives ("", ""). Otherwise the result is the dynamic provider that
        /// SelectionTypeManager holds for the table, together with the key "selection=&lt;id&gt;".
        /// </summary>
        private static Tuple<string, string> VerifyDynamicSelection(int selectionId)
        {
            var targetTable = S.NewSelect<SelectionTableInfo>(new int[] { selectionId })
                .Records(t => new Argument[] { t.TargetTableNumber, t.Seltype })
                .Select(r => (TableNumber: r.Table.TargetTableNumber[r], SelectionType: r.Table.Seltype[r]))
                .FirstOrDefault();

            var tableNumber = targetTable.TableNumber;
            SelectionType selectionType = (SelectionType)targetTable.SelectionType;


            if (selectionType != SelectionType.Conditional)
            {
                return new Tuple<string, string>("", "");
            }

            var tableName = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableNumber).Name;
            string providerName = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(tableName).DynamicProvider;
            string storageKey = $@"selection={selectionId}";

            return new Tuple<string, string>(providerName, storageKey);
        }

        /// <summary>
        /// Entity ids are taken from the source's generic member rows and added to the target.
        /// SelectionEntityDataContainer.Save uses this with the same id on both sides for
        /// non-contact tables.
        /// </summary>
        public void CopySelectionMembers(int fromSelectionId, int toSelectionId)
        {
           

                _genericSelection.AddSelectionMembersFromEnumerator(toSelectionId,
                    _genericSelection.GetEntityIdsFromSelectionMemberRows(_genericSelection
                        .GetSelectionMembersArchiveRows(fromSelectionId)));
            
        }

        #region Support methods for Selection creator

        public SelectionEntity CreateTemporarySelectionFromIds(int[] ids, int targetTableNumber)
        {
            // The temporary selection is saved first so its id exists. Unlike AddSelectionMembers,
            // the ids are not sorted here, and members are added with sentries ignored.
            SelectionEntityDataContainer dataContainer = CreateTempSelection(targetTableNumber);
            dataContainer.Save();
            SelectionEntity selectionCarrier;
            using (ThreadManager.BeginIgnoreSentry())
            {
                _genericSelection.AddSelectionMembersFromEnumerator(dataContainer.Selection.SelectionId, new List<int>(ids));
                selectionCarrier = new SelectionEntity();
                PopulateCarrierFromDataContainer(selectionCarrier, dataContainer);
            }
            return selectionCarrier;
        }

        #endregion


        public void DeleteEntities(int selectionId)
        {
            // Deletion of member entities is left to GenericSelection, given the stored target
            // table number, which may be 0.
            var row = SelectionRow.GetFromIdxSelectionId(selectionId);
            _genericSelection.DeleteEntities(selectionId, row.TargetTableNumber);

        }

        #region Duplicate detection

        /// <summary>
        /// All duplicate-detection calls are limited to rules implementing ISelectionDuplicateRule.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            DuplicateDetector.SetRulesStatus(DuplicateRuleImplementation.GetDuplicateRules(typeof(ISelectionDuplicateRule), rules));
        }

        public DuplicateEntry[] GetDuplicates(string name)
        {
            // A single name is checked, and the detector's entries are mapped to service
            // DuplicateEntry objects.
            DuplicateDetector detector = new DuplicateDetector(typeof(ISelectionDuplicateRule));
            ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry[] duplicates = detector.GetDuplicates(new string[] { name });
            return DuplicateEntryImplementation.GetDuplicateEntries(duplicates);
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            DuplicateDetector detector = new DuplicateDetector(typeof(ISelectionDuplicateRule));
            return DuplicateRuleImplementation.GetDuplicateRules(detector.GetAvailableRules());
        }

        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            DuplicateDetector detector = new DuplicateDetector(typeof(ISelectionDuplicateRule));
            // The service entry is mapped back to the detector type, and the detector's result is
            // returned.
            return detector.CreateNewEntry(DuplicateEntryImplementation.GetDuplicateEntry(duplicate));
        }

        #endregion

        #region Temp Selection helper

        /// <summary>
        /// The caller must save the returned container. This method only removes older temporary
        /// selections and builds the new row.
        /// </summary>
        private SelectionEntityDataContainer CreateTempSelection(int targetTableNumber)
        {
            // The name uses the associate's string form followed by "'s temporary selection".
            string selectionName = SoContext.CurrentPrincipal.Associate + "'s temporary selection";

            // The legacy target table 0 becomes the contact table before it is stored.
            if (targetTableNumber == 0) // selections not created before had a target table of 0, which is to be considered contacts
                targetTableNumber = QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;

            // Deletion runs with sentries ignored, so the user's own temporary selections are
            // removed whatever rights apply. They are found by system type
            // TemporaryShortTermStatic and the current associate id, and other users' temporary
            // selections are left alone.
            using (ThreadManager.BeginIgnoreSentry())
            {
                // delete old temporary selections of the current associate
                var selectionIds = S.NewSelect<SelectionTableInfo>(t => t.SystemType.Equal(SelectionSystemType.TemporaryShortTermStatic).And(t.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId)))
                    .Records(t => t.SelectionId).Select(r => r.Table.SelectionId[r]).ToArray();


                if (selectionIds != null && selectionIds.Length > 0)
                {
                    {
                        // Selection rows, their member rows and their visible-for rows go into one
                        // batch that is executed together.
                        BatchSave batchSave = new BatchSave();
                        batchSave.Add(selectionIds.Select(id => S.NewDelete<SelectionTableInfo>(id)).ToArray());

                        batchSave.AddRange(S.NewSelect<SelectionMemberTableInfo>(t => t.SelectionId.In(selectionIds)).Records(t => t.SelectionmemberId).Select(r => S.NewDelete<SelectionMemberTableInfo>(r.Table.SelectionmemberId[r])).ToArray());
                        batchSave.AddRange(S.NewSelect<VisibleForTableInfo>(vf => vf.SelectionId.In(selectionIds)).Records(vf => vf.VisibleForId).Select(r => S.NewDelete<VisibleForTableInfo>(r.Table.VisibleForId[r])).ToArray());

                        batchSave.ExecuteNonQuery();
                    }
                }
                // The new selection is static, visible to the current associate only, and marked
                // TemporaryShortTermStatic, so the next call finds and removes it.
                SelectionEntityDataContainer selectionDataContainer = SelectionEntityDataContainer.GetNewDataContainer(DefaulterStrategy.UseAll);
                selectionDataContainer.Selection.SetDefaults();
                selectionDataContainer.Selection.Row.TargetTableNumber = Convert.ToInt16(targetTableNumber);
                selectionDataContainer.Selection.Name = selectionName;
                selectionDataContainer.VisibleForHelper.VisibleFor = Visibility.Associate;
                selectionDataContainer.VisibleForHelper.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                selectionDataContainer.Selection.Seltype = (short)SelectionType.Static;
                selectionDataContainer.Selection.SystemType = SelectionSystemType.TemporaryShortTermStatic;
                return selectionDataContainer;
            }
        }

        #endregion

        /// <summary>
        /// A reduced carrier-to-row copy. It writes group, include-person, member count, name,
        /// source and visibility under Update rights, plus company-unique and visible-for. Texts,
        /// type, target table, associates and combination fields are not copied.
        /// </summary>
        internal void PopulateDataContainerCopyFromCarrier(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.GroupIdx, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.GroupIdx = carrier.GroupIdx;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.IncludePerson, typeof(int), EFieldRight.Update, false))
                dataContainer.MainRow.IncludePerson = carrier.IncludePerson;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.MemberCount, typeof(uint), EFieldRight.Update, false))
                dataContainer.MainRow.MemberCount = carrier.MemberCount;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Name, typeof(string), EFieldRight.Update, false))
                dataContainer.MainRow.Name = carrier.Name;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Source, typeof(short), EFieldRight.Update, false))
                dataContainer.MainRow.Source = carrier.Source;

            if (HandleFieldRights("Selection", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SelectionTableInfo.Visibility, typeof(short), EFieldRight.Update, false))
                dataContainer.MainRow.Visibility = carrier.Visibility;

            dataContainer.MainRow.CompanyUnique = ConvertBoolToShort(carrier.CompanyUnique);

            PopulateVisibleForOnDataContainer(dataContainer.VisibleForHelper, carrier);
        }

        /// <summary>
        /// Compares the values about to be saved with the persisted ones. For complex selections, a
        /// change in combination type, left, right or company-unique stamps a membership change;
        /// for other types only company-unique does.
        /// </summary>
        protected override void PostPopulateDataContainerFromCarrier<TRow>(
            DataContainer<TRow> dataContainer,
            SelectionEntity carrier)
        {
            SelectionEntityDataContainer sedc = dataContainer as SelectionEntityDataContainer;
            SelectionRow row = sedc.MainRow;
            SelectionTableInfo tInfo = row.SelectionTableInfo;

            if (sedc.MainRow.Seltype == (int)SelectionType.Complex)
            {
                if (row.CombinationType != (SelectionUnionType)row.GetPersistedFieldValue(tInfo.CombinationType) ||
                    row.LeftSelectionId != (int)row.GetPersistedFieldValue(tInfo.LeftSelectionId) ||
                    row.RightSelectionId != (int)row.GetPersistedFieldValue(tInfo.RightSelectionId) ||
                    row.CompanyUnique != (short)row.GetPersistedFieldValue(tInfo.CompanyUnique))
                {
                    SelectionLastUsageHelper.UpdateLastMembershipChange(row.SelectionId);
                }
            }
            else
            {
                if (row.CompanyUnique != (short)row.GetPersistedFieldValue(tInfo.CompanyUnique))
                {
                    SelectionLastUsageHelper.UpdateLastMembershipChange(row.SelectionId);
                }
            }

            base.PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        protected override void PrePopulateDataContainerFromCarrier<TRow>(DataContainer<TRow> dataContainer, SelectionEntity carrier)
        {
            base.PrePopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        /// <summary>
        /// Replaces the SelectionType and TargetTableNumber field properties. A new selection (id
        /// 0) gets Write on both. A saved one gets a read-only TargetTableNumber with a message,
        /// and SelectionType is read-only with its own message only when the selection is static.
        /// </summary>
        protected override void PostPopulateCarrierFromDataContainer<TRow>(SelectionEntity carrier, DataContainer<TRow> dataContainer)
        {
            EFieldRight readRight = EFieldRight.Write;
            EFieldRight updateRight = EFieldRight.Write;
            FieldRight fieldRight1 = null;
            FieldRight fieldRight2 = null;

            // Example: a saved static selection (id 12) locks both fields, while a saved
            // conditional one keeps SelectionType writable but still locks TargetTableNumber.
            if (carrier.SelectionId > 0)
            {
                updateRight = EFieldRight.Read;
                fieldRight1 = RightsFactory.Get(updateRight, "[SR_SELECTION_CANNOT_CHANGE_MEMBERTYPE_ON_SAVED_SELECTION]");
                if (carrier.SelectionType != SelectionType.Conditional && carrier.SelectionType == SelectionType.Static)
                {
                    readRight = EFieldRight.Read;
                    fieldRight2 = RightsFactory.Get(readRight, "[SR_SELECTION_CANNOT_CHANGE_TYPE_FROM_STATIC]");
                }
                if (fieldRight2 == null)
                {
                    fieldRight2 = RightsFactory.Get(readRight);
                }
            }
            else
            {
                fieldRight1 = RightsFactory.Get(updateRight);
                fieldRight2 = RightsFactory.Get(readRight);
            }

            // fieldProperty1 describes SelectionType using fieldRight2, and fieldProperty2
            // describes TargetTableNumber using fieldRight1. Both replace the entries recorded
            // earlier in PopulateCarrierFromDataContainer.
            FieldProperty fieldProperty1 = new FieldProperty(fieldRight2, typeof(SelectionType));
            carrier.FieldProperties["SelectionType"] = fieldProperty1;

            FieldProperty fieldProperty2 = new FieldProperty(fieldRight1, typeof(short));
            carrier.FieldProperties["TargetTableNumber"] = fieldProperty2;

            base.PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }


        #region class SelectionEntityDataContainer
        /// <summary>
        /// Wraps one selection entity. Its row change handlers record pending type, target-table
        /// and company-unique transitions, and its Save acts on them. The changes and the Save must
        /// therefore go through the same instance.
        /// </summary>
        public class SelectionEntityDataContainer : DataContainer<SelectionRow>
        {
            private ZenreTix.CRM.Entities.Selection _selection;
            /// <summary>
            /// Only the static factories create instances, and each registers the three change
            /// handlers on the wrapped row.
            /// </summary>
            private SelectionEntityDataContainer(ZenreTix.CRM.Entities.Selection selection)
                : base(selection.Row)
            {
                _selection = selection;
                _selection.Row.OnSeltypeChange += Row_OnSeltypeChange;
                _selection.Row.OnTargetTableNumberChange += Row_OnTargetTableNumberChange;
                _selection.Row.OnCompanyUniqueChange += Row_OnCompanyUniqueChange;
            }

            public override void SetDefaults(DefaulterStrategy strategy)
            {
                _selection.SetDefaults(strategy);
            }

            /// <summary>
            /// These flags are set by the row change handlers and read in Save.
            /// </summary>
            private bool _changeSelectionFromDynamicToStatic;
            private bool _changeSelectionFromCombinedToStatic;
            private bool _changeCompanyUniqueToTrue;

            /// <summary>
            /// Only a change from persisted 0 to new 1 sets the flag, and that flag makes Save
            /// remove duplicates afterwards.
            /// </summary>
            private void Row_OnCompanyUniqueChange(TableRowBase fieldOwner, short persistedValue, short currentValue, short newValue)
            {
                if ((persistedValue == 0) && (newValue == 1))
                    _changeCompanyUniqueToTrue = true;
            }

            /// <summary>
            /// A persisted 1 or 2 changing to 0 sets exactly one flag: 1 sets the dynamic-to-static
            /// flag and 2 the combined-to-static one. Any other transition leaves both flags as
            /// they were.
            /// </summary>
            private void Row_OnSeltypeChange(TableRowBase fieldOwner, short persistedValue, short currentValue, short newValue)
            {
                if ((persistedValue == 1 || persistedValue == 2) && newValue == 0)
                {
                    _changeSelectionFromDynamicToStatic = (persistedValue == 1 ? true : false);
                    _changeSelectionFromCombinedToStatic = !_changeSelectionFromDynamicToStatic;
                }
            }



            /// <summary>
            /// -1 means no override. Any other value is the persisted target table, which Save
            /// writes back.
            /// </summary>
            private short _targetTableNumberOverride = -1;

            /// <summary>
            /// For a saved selection that already has members, a change of target table is
            /// remembered and undone in Save, so a non-empty selection keeps its target. The
            /// emptiness check uses the persisted table, reading 0 as contact, and treats every
            /// non-static kind as conditional.
            /// </summary>
            private void Row_OnTargetTableNumberChange(TableRowBase fieldOwner, short persistedValue, short currentValue, short newValue)
            {
                if ((!_selection.IsNew) && (persistedValue != newValue))
                {
                    ContactPersonSelection contactPersonSelection = new ContactPersonSelection(null);
                    bool empty = contactPersonSelection.IsSelectionEmpty(_selection.SelectionId, _selection.Row.Seltype == (int)SelectionType.Static ? SelectionType.Static : SelectionType.Conditional, QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(persistedValue == 0 ? QuadaDor.GetCurrent().Dictionary["contact"].TableNumber : persistedValue).Name);
                    if (!empty)
                        _targetTableNumberOverride = persistedValue;
                }
            }

            public bool ChangeSelectionFromDynamicToStatic { get { return _changeSelectionFromDynamicToStatic; } }

            public static SelectionEntityDataContainer GetNewDataContainer(bool setDefaults)
            {
                // true maps to all defaulters and false to none.
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.UseAll : DefaulterStrategy.DoNotUseDefaults);
            }

            public static SelectionEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                // The entity is created and given its defaults before the container registers its
                // handlers, so defaulting does not go through the handlers.
                ZenreTix.CRM.Entities.Selection selection = ZenreTix.CRM.Entities.Selection.CreateNew();
                selection.SetDefaults(strategy);
                return new SelectionEntityDataContainer(selection);
            }

            public static SelectionEntityDataContainer GetDataContainerFromId(int selectionId)
            {
                // The entity is resolved through its id index. A missing id still gives a
                // container, and GetFromId then rejects it through MainRow.IsNew.
                ZenreTix.CRM.Entities.Selection.SelectionIdx selectionIdx = new ZenreTix.CRM.Entities.Selection.IdxSelectionId(selectionId);
                return new SelectionEntityDataContainer(selectionIdx.ToSelection());
            }

            public ZenreTix.CRM.Entities.Selection Selection { get { return _selection; } }

            /// <summary>
            /// Order: members are copied onto the selection itself, then the target-table override
            /// is applied. New rows get their membership-change fields and the form-submission
            /// check. Then the entity is saved, preferences are recorded, and duplicates are
            /// removed last.
            /// </summary>
            public override void Save()
            {
                // The member copy runs before _selection.Save(), so the copy helpers load the
                // selection as it is still stored.
                if (_changeSelectionFromDynamicToStatic ||
                    _changeSelectionFromCombinedToStatic)
                {
                    using (SelectionAgent selAgent = new SelectionAgent())
                    {
                        // Contact and legacy 0 targets copy contact/person pairs; every other
                        // table copies generic entity ids.
                        if (Selection.Row.TargetTableNumber == 0 || // selections not created before had a target table of 0, which is to be considered contacts
                            Selection.Row.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
                        {
                            selAgent.CopyContactSelectionMembers(Selection.SelectionId, Selection.SelectionId);
                        }
                        else
                        {
                            selAgent.CopySelectionMembers(Selection.SelectionId, Selection.SelectionId);
                        }
                    }
                }

                if (_targetTableNumberOverride > -1)
                    _selection.Row.TargetTableNumber = _targetTableNumberOverride;

                // New rows get today's date, without a time, and the current associate as their
                // last membership change.
                if (_selection.Row.IsNew)
                {
                    _selection.Row.LastMembershipChange = DateTime.Today;
                    _selection.Row.LastMembershipChangeBy = SoContext.CurrentPrincipal.AssociateId;

                    // A new complex selection over the form submission table throws before
                    // anything is written.
                    if (_selection.Row.Seltype == (int)SelectionType.Complex && _selection.Row.TargetTableNumber == TablesInfo.GetFormSubmissionTableInfo().DictionaryTableNumber)
                        throw new SoException("Combined selection of form submissions isn't supported yet.", true);
                }

                _selection.Save();
                // The user's last used selection type and target table are stored as preferences
                // after every save that gets this far.
                SoPreference.SetPreference("Selection", "LastUsedSelectionType", (int)_selection.Row.Seltype);
                SoPreference.SetPreference("Selection", "LastUsedSelectionTargetTableId", (int)_selection.Row.TargetTableNumber);

                // Duplicate removal runs after the save, so it works on the stored selection id,
                // including a freshly assigned one.
                if (_changeCompanyUniqueToTrue)
                {
                    var selAgent = new ContactPersonSelection(null);

                    selAgent.RemoveDuplicates(Selection.SelectionId, true);
                }
            }

            public override void Delete()
            {
                _selection.Delete();
            }

            /// <summary>
            /// Description maps to the entity's SelectionText row and Postit to its SelectionInfo
            /// row; either can be null.
            /// </summary>
            public TextRow Description
            {
                get { return _selection.SelectionText; }
                set { _selection.SelectionText = value; }
            }

            public TextRow Postit
            {
                get { return _selection.SelectionInfo; }
                set { _selection.SelectionInfo = value; }
            }

            public AssociateRow GetAssociate(out FieldProperty fieldProperty)
            {
                // The out property is the AssociateId column's, which the caller retypes to
                // Associate.
                fieldProperty = GetFieldProperty(MainRow.SelectionTableInfo.AssociateId);
                return _selection.Associate;
            }

            public void SetAssociateId(int associateId)
            {
                // The id is written only when the AssociateId field right includes Read in full.
                // Otherwise it is ignored without error.
                if (Sentries.FieldRight(MainRow.SelectionTableInfo.AssociateId).CanDoAll(EFieldRight.Read))
                    MainRow.AssociateId = associateId;
            }

            public AssociateRow GetCreatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SelectionTableInfo.RegisteredAssociateId);
                return _selection.CreatedAssociate;
            }

            public void SetCreatedById(int createdById)
            {
            }

            public AssociateRow GetUpdatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SelectionTableInfo.UpdatedAssociateId);
                return _selection.UpdatedAssociate;
            }

            public void SetUpdatedById(int updatedById)
            {
            }

            public AssociateRow GetLastLoadedByAssociate(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SelectionTableInfo.LastLoadedBy);
                return _selection.LastLoadedBy;
            }

            public void SetLastLoadedByAssociateId(int LastLoadedById)
            {
            }

            public AssociateRow GetLastMembershipChangeByAssociate(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SelectionTableInfo.LastMembershipChangeBy);
                return _selection.LastMembershipChangeBy;
            }

            public void SetLastMembershipChangeByAssociateId(int LastMembershipChangeById)
            {
            }

            /// <summary>
            /// Returns 0 instead of the real kind when the Seltype field is not readable.
            /// </summary>
            public short GetSelectionKind(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SelectionTableInfo.Seltype);
                return fieldProperty.FieldRight.CanDoAll(EFieldRight.Read) ? _selection.Seltype : (short)0;
            }

            public void SetSelectionKindIdx(int selectionKindIdx)
            {
                if (Sentries.FieldRight(MainRow.SelectionTableInfo.Seltype).CanDoAll(EFieldRight.Read))
                    MainRow.Seltype = (short)selectionKindIdx;
            }

            /// <summary>
            /// Returns null when the search category field is not readable, and
            /// PopulateCarrierFromDataContainer passes that null on.
            /// </summary>
            public SearchCatRow GetSelectionCategory(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SelectionTableInfo.SearchCatId);
                return fieldProperty.FieldRight.CanDoAll(EFieldRight.Read) ? _selection.SearchCategory : null;
            }

            public void SetSelectionCategoryIdx(int selectionCategoryIdx)
            {
                // Written only when the search category field right includes Read in full.
                if (Sentries.FieldRight(MainRow.SelectionTableInfo.SearchCatId).CanDoAll(EFieldRight.Read))
                    MainRow.SearchCatId = selectionCategoryIdx;
            }

            public EntityVisibleForHelper VisibleForHelper { get { return _selection.VisibleForHelper; } }
        }
        #endregion

        /// <summary>
        /// Checks the table name twice: it must exist in the dictionary, and it must have a
        /// selection type mapping, otherwise SoException is thrown. The container is not saved, so
        /// the carrier is a defaulted template carrying the mapped target table number.
        /// </summary>
        public SelectionEntity CreateSelectionEntity(string targetTableName)
        {
            // validate that target table exists
            if (QuadaDor.GetCurrent().Dictionary[targetTableName] == null)
                throw new SoException("Table " + targetTableName + " does not exist", true);

            SelectionTypeInfo typeInfo = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(targetTableName);
            if (typeInfo == null) // check mapping table
                throw new SoException("Table " + targetTableName + " does not support Selection", true);

            SelectionEntityDataContainer dataContainer = SelectionEntityDataContainer.GetNewDataContainer(DefaulterStrategy.UseAll);
            dataContainer.Selection.Row.TargetTableNumber = (short)typeInfo.TargetTableNumber;

            SelectionEntity selectionCarrier = new SelectionEntity();
            PopulateCarrierFromDataContainer(selectionCarrier, dataContainer);
            return selectionCarrier;
        }


        #region Transformer methods

        private void SetSelectionCategoryIdxOnDataContainer(SelectionEntityDataContainer dataContainer, int selectionCategoryIdx)
        {
            dataContainer.MainRow.SearchCatId = selectionCategoryIdx;
        }

        private void SetSelectionKindOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            dataContainer.Selection.Seltype = Convert.ToInt16(carrier.SelectionType);
        }


        /// <summary>
        /// Enum.Parse on the numeric string accepts any number, whether or not SelectionType
        /// defines it.
        /// </summary>
        private SelectionType GetSelectionKindFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpSelectionKind)
        {
            fpSelectionKind = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.Seltype);
            return (SelectionType)Enum.Parse(typeof(SelectionType), Convert.ToString(dataContainer.Selection.Seltype));
        }

        private SelectionType ConvertShortToZenreTixDataSelectionType(short selectionKind)
        {
            return (SelectionType)Enum.Parse(typeof(SelectionType), selectionKind.ToString());
        }

        private short ConvertZenreTixDataSelectionTypeToShort(SelectionType selectionKind)
        {
            return Convert.ToInt16(selectionKind);
        }

        /// <summary>
        /// 0 is reported as the contact table, and the field property is the TargetTableNumber
        /// column's.
        /// </summary>
        private int GetTargetTableNumberFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpTargetTableNumber)
        {
            fpTargetTableNumber = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.TargetTableNumber);
            return dataContainer.MainRow.TargetTableNumber == 0 ? Convert.ToInt16(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber) : dataContainer.MainRow.TargetTableNumber;
        }

        /// <summary>
        /// The name comes from the dictionary in lower case; 0 resolves to the contact table's
        /// name.
        /// </summary>
        private string GetTargetTableNameFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpTargetTableName)
        {
            fpTargetTableName = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.TargetTableNumber);
            short tableNumber = dataContainer.MainRow.TargetTableNumber == 0 ? Convert.ToInt16(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber) : dataContainer.MainRow.TargetTableNumber;
            return QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableNumber).Name.ToLowerInvariant();
        }

        private void SetTargetTableNumberOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            dataContainer.MainRow.TargetTableNumber = carrier.TargetTableNumber == 0 ? Convert.ToInt16(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber) : Convert.ToInt16(carrier.TargetTableNumber);
        }

        private void SetTargetTableNameOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
        }

        /// <summary>
        /// Left, right and union type are read straight from the row and carry their own column's
        /// field property.
        /// </summary>
        private int GetLeftSelectionIdFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.LeftSelectionId);
            return dataContainer.MainRow.LeftSelectionId;
        }

        private void SetLeftSelectionIdOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            dataContainer.MainRow.LeftSelectionId = carrier.LeftSelectionId;
        }

        private int GetRightSelectionIdFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.RightSelectionId);
            return dataContainer.MainRow.RightSelectionId;
        }

        private void SetRightSelectionIdOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            dataContainer.MainRow.RightSelectionId = carrier.RightSelectionId;
        }

        public SelectionUnionType GetSelectionUnionTypeFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpSelectionUnionType)
        {
            fpSelectionUnionType = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.CombinationType);
            return (SelectionUnionType)dataContainer.MainRow.CombinationType;
        }

        public void SetSelectionUnionTypeOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            dataContainer.MainRow.CombinationType = carrier.SelectionUnionType;
        }

        /// <summary>
        /// The shadow, mailings, main-provider, heading and member-tab values all share the
        /// TargetTableNumber field property, so their rights follow that column.
        /// </summary>
        private string GetShadowProviderNameFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpShadowProviderName)
        {
            fpShadowProviderName = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.TargetTableNumber);
            return ClassFactory.Create<SelectionTypeManager>().GetSelectionType(carrier.TargetTableName).ShadowProvider;
        }

        private string GetMailingsProviderNameFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpMailingsProviderName)
        {
            fpMailingsProviderName = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.TargetTableNumber);
            return ClassFactory.Create<SelectionTypeManager>().GetSelectionType(carrier.TargetTableName).MailingsProvider;
        }

        private string GetMainProviderNameFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpMainProviderName)
        {
            fpMainProviderName = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.TargetTableNumber);

            short selType = dataContainer.MainRow.Seltype;

            // The type info comes from the carrier's TargetTableName, which must already be set;
            // GetProviderNameByType then picks by the row's Seltype.
            SelectionTypeInfo typeInfo = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(carrier.TargetTableName);
            return SelectionTypeManager.GetProviderNameByType(selType, typeInfo);
        }

        private string GetMainHeadingFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpMainHeading)
        {
            fpMainHeading = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.TargetTableNumber);

            // Uses the row's Seltype and raw TargetTableNumber rather than the carrier's mapped
            // values.
            return SelectionTypeManager.GetSelectionMainHeading(dataContainer.MainRow.Seltype, dataContainer.MainRow.TargetTableNumber);
        }

        private string GetMemberTabHeadingFromDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier, out FieldProperty fpMemberTabHeading)
        {
            fpMemberTabHeading = dataContainer.GetFieldProperty(dataContainer.MainRow.SelectionTableInfo.TargetTableNumber);
            return ClassFactory.Create<SelectionTypeManager>().GetSelectionType(carrier.TargetTableName).NameForSelection;
        }

        private void SetShadowProviderNameOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            // do nothing
        }

        private void SetMainProviderNameOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            // do nothing
        }

        private void SetMainHeadingOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            // do nothing
        }

        private void SetMemberTabHeadingOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            // do nothing
        }

        private void SetMailingsProviderNameOnDataContainer(SelectionEntityDataContainer dataContainer, SelectionEntity carrier)
        {
            // do nothing
        }

        /// <summary>
        /// Copies field by field into the mail merge engine's settings. The service's
        /// IncludeNoMailingsRecipient feeds IncludeNoMailingsRecipients, and the task goes through
        /// GetTaskObject.
        /// </summary>
        private ZenreTix.CRM.MailMerge.MailMergeSettings GetSettingsObject(ZenreTix.CRM.Services.MailMergeSettings settings)
        {
            return new ZenreTix.CRM.MailMerge.MailMergeSettings()
            {
                SelectionId = settings.SelectionId,
                ProjectId = settings.ProjectId,
                DocumentId = settings.DocumentId,
                MailMergeDeliveryType = settings.MailMergeDeliveryType,
                CustomAttention = settings.CustomAttention,
                AlwaysUseCustomAttention = settings.AlwaysUseCustomAttention,
                CustomMailBody = settings.CustomMailBody,
                CustomMailSubject = settings.CustomMailSubject,
                SaveDocument = settings.SaveDocument,
                IncludeNoMailingsRecipients = settings.IncludeNoMailingsRecipient,
                IncludeRetiredRecipients = settings.IncludeRetiredRecipients,
                IncludeStoppedRecipients = settings.IncludeStoppedRecipients,
                AddCompanyInterest = settings.AddCompanyInterest,
                AddPersonInterest = settings.AddPersonInterest,
                RemoveCompanyInterest = settings.RemoveCompanyInterest,
                RemovePersonInterest = settings.RemovePersonInterest,
                TestOnly = settings.TestOnly,
                TaskEntity = GetTaskObject(settings.TaskEntity),
                ExtraInfo = settings.ExtraInfo,
                IsTemporarySelection = settings.IsTemporarySelection
            };
        }

        /// <summary>
        /// A null task stays null. Visibility and VisibilityId are read from task.VisibleFor, so
        /// any task passed in must carry VisibleFor.
        /// </summary>
        private ZenreTix.CRM.MailMerge.MailMergeTask GetTaskObject(ZenreTix.CRM.Services.MailMergeTask task)
        {
            ZenreTix.CRM.MailMerge.MailMergeTask commonTask = null;

            if (task != null)
            {
                commonTask = new ZenreTix.CRM.MailMerge.MailMergeTask()
                {
                    Completed = task.Completed,
                    Description = task.Description,
                    Duration = task.Duration,
                    OwnerAssociateId = task.OwnerAssociateId,
                    PriorityId = task.PriorityId,
                    ProjectId = task.ProjectId,
                    SingleEntryOnEachCompany = task.SingleEntryOnEachCompany,
                    StartDate = task.StartDate,
                    TypeId = task.TypeId,
                    Visibility = task.VisibleFor.Visibility,
                    VisibilityId = task.VisibleFor.VisibleId
                };
            }

            return commonTask;
        }

        #endregion

    }
}
