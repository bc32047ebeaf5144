using System;
using System.Collections.Generic;
using System.Security.Claims;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Cache;
using ZenreTix.Preferences;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Logic;
using ZenreTix.License;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Note it is important to remember that Sentries are cached across multiple transactions.  As such, you should not keep 
    /// a reference to SoContext.CurrentPrincipal in your sentry.  Use SoContext.CurrentPrincipal whenever you need access to that information.
    /// </summary>
    public class ContactSentry : RoleRightsSentry<ContactTableInfo>
    {
        readonly ContactSentryQueryInfo _queryInfo;

        public ContactSentry(ContactTableInfo contactTableInfo, ISoDataLookup lookup)
            : this(contactTableInfo)
        {
            if (lookup != null)
            {
                _lookups.Add(lookup);
            }
        }

        public ContactSentry(ContactTableInfo contactTableInfo)
            : this(new ContactSentryQueryInfo(contactTableInfo))
        {}


        ContactSentry(ContactSentryQueryInfo contactSentryQueryInfo)
            : base(contactSentryQueryInfo)
        {
            _queryInfo = contactSentryQueryInfo;
        }

        protected ContactTableInfo MainTable { get { return _queryInfo.MainTable; } }

        /// <summary>
        /// The database field that contains the Registered person's name.  Using this as the
        /// decoding field preserves localization.  Note that the null value indicates that 
        /// there is no registered row.
        /// </summary>
        public override FieldInfo RegisteredField
        {
            get { return _queryInfo.MainTable.Registered; }
        }

        /// <summary>
        /// The database field that contains the registered Associate id.  We decode this one
        /// </summary>
        public override FieldInfo RegisteredAssociateIdField
        {
            get { return _queryInfo.MainTable.RegisteredAssociateId; }
        }

        public override int RowId
        {
            get
            {
                return GetIntField(_queryInfo.MainTable.ContactId);
            }
        }

        public override bool IsNew
        {
            get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
        }

        public override bool IsGhostRow
        {
            get { return GetIsGhostField(_queryInfo.MainTable.ContactId); }
        }

        public override int AssociateId
        {
            // A contact with no stored associate is treated as owned by the current principal, so
            // a new row without an owner is judged as the caller's own.
            get {
                int associateId = GetIntField(_queryInfo.MainTable.AssociateId);
                //this patching is needed due to a mama bug with Mama.NextOwnerIndex where
                //it ignores cached associateId and uses the sentries associateId. So this 
                //sentries associateId could be corrupt. With this patch we ensure that
                //the Associate property get valid data from the row.
                if (associateId == 0 && SoContext.CurrentPrincipal != null)
                    associateId = SoContext.CurrentPrincipal.GetAssociateId();
                return associateId;
            }
        }

        public override int GroupId
        {
            get
            {
                // Falls back to the associate's group when the row has no group stored.
                Int32 groupId = GetIntField(_queryInfo.MainTable.GroupId);
                if (groupId == 0)
                {
                    // Compute the group to which this Associate belongs.
                    groupId = GetGroupFromAssociate(this.AssociateId);
                }
                return groupId;
            }
        }

        /// <summary>
        /// When the stored owner differs from the current associate, the lower of the two ownership
        /// indexes is used, so a change of owner cannot widen the rights the stored owner gives.
        /// </summary>
        public override EOwnershipIndex GetRecordOwnershipIndex()
        {
            int associateId = this.AssociateId;
            int ownerAssociateId = GetPersistedIntField(_queryInfo.MainTable.AssociateId);

            if (ownerAssociateId != 0 && ownerAssociateId != associateId)
            {
                return
                    (EOwnershipIndex)Math.Min(
                        (Int16)base.GetRecordOwnershipIndex(),
                        (Int16)Sentry.GetRecordOwnershipIndex(
                                ownerAssociateId,
                                this.GroupId
                            )
                        );
            }
            return base.GetRecordOwnershipIndex();
        }


        /// <summary>
        /// Ownership links can only add Read; ERP links, licence ownership and database or employee
        /// ownership then remove rights. The licence owner check runs last so its reason wins.
        /// </summary>
        protected override void ComputeTableRights()
        {
            int rowId = this.RowId;

            TableRight right = GetTableRight(MainTable);
            ETableRight mask = right.Mask;
            string reason = right.Reason;

            if (IsAssociatesOwnerContact(SoContext.CurrentPrincipal.GetAssociateId(), rowId))
            {
                mask = TableRight.Add(mask, ETableRight.Read);
            }

            if (IsContactLicenseOwner(rowId) || IsContactCurrentDatabaseOwner(rowId))
                mask = TableRight.Add(mask, ETableRight.Read);

            // Contacts with active ERP links cannot be deleted.
            if (GetIntField(MainTable.ActiveErpLinks) > 0)
            {
                mask = TableRight.Subtract(mask, ETableRight.Delete);
                reason = "[SR_ACCESS_CANNOT_DELETE_SYNC_ERP]";
            }

            // A licence owner contact loses both update and delete and takes precedence over the
            // database-owner rule.
            if (IsContactLicenseOwner(rowId))           // Do this one after the default test above
            {
                mask = TableRight.Subtract(mask, ETableRight.Update | ETableRight.Delete);
                reason = "[SR_ACCESS_ASSOCCONT_DELETE]";
            }
            else if( IsContactDatabaseOwner(rowId) || IsContactEmployeeUserOwner(rowId) )
            {
                mask = TableRight.Subtract(mask, ETableRight.Delete);
                reason = "[SR_ACCESS_DBOWNER]";
            }

            _tableRights[MainTable] = RightsFactory.Get(mask, reason);
        }

        protected override void ComputeFieldRights()
        {
            int rowId = this.RowId;

            TableRight mainTableRight = GetTableRight(MainTable);

            var fieldSet = GetInterestingFieldsInTable(MainTable);
            // Only update restrictions are handled here, because ConfirmTableRights already covers
            // the others.
            if (mainTableRight.IsUpdateRestricted)              // only update test here since ConfirmTableRights catches the other two.  Several interesting get-right possibilities to follow.
            {
                if (fieldSet.Contains(MainTable.Name) && IsContactDatabaseOwner(rowId))
                {
                    FieldRight name_frame = RightsFactory.Get(GetFieldRight(_queryInfo.MainTable.Name).Mask & ~EFieldRight.Write, "[SR_ACCESS_FIELD_R_DB]");

                    _fieldRights[_queryInfo.MainTable.Name] = name_frame;
                }
                else if (fieldSet.Contains(MainTable.AssociateId) && IsContactSatelliteOwner(rowId))
                {
                    // A satellite owner's associate may only be changed by admin-users, admin-all
                    // or a system user.
                    if (!(SoContext.CurrentPrincipal.HasFunctionRight("admin-users") || SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || SoContext.CurrentPrincipal.GetUserType() == UserType.SystemUser))
                    {
                        FieldRight name_frame = RightsFactory.Get(GetFieldRight(_queryInfo.MainTable.AssociateId).Mask & ~EFieldRight.Write, "[SR_ACCESS_FIELD_R_DB]");
                        _fieldRights[_queryInfo.MainTable.AssociateId] = name_frame;
                    }
                }
            }

            // Applies to every contact table in the query, not only the main one. The name becomes
            // required only when it is already writable.
            foreach (var contactTableInfo in GetTableInfoFromQuery<ContactTableInfo>())
            {
                var contactFieldSet = GetInterestingFieldsInTable(contactTableInfo);

                if (contactFieldSet.Contains(contactTableInfo.Name))
                {
                    FieldRight name_frame = _fieldRights[contactTableInfo.Name];
                    if (name_frame.CanDo(EFieldRight.Write))
                        _fieldRights[contactTableInfo.Name] = (name_frame & RightsFactory.Get(EFieldRight.FULL | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]"));
                }

                if (contactFieldSet.Contains(contactTableInfo.CategoryIdx))
                    _fieldRights[contactTableInfo.CategoryIdx] = _fieldRights[contactTableInfo.CategoryIdx] & RightsFactory.Get(EFieldRight.FULL | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");

                if (contactFieldSet.Contains(contactTableInfo.BusinessIdx))
                    _fieldRights[contactTableInfo.BusinessIdx] = _fieldRights[contactTableInfo.BusinessIdx] & RightsFactory.Get(EFieldRight.FULL | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
            }

            // Grant/confirm access to table fields in the per table email/phone/url lists.  This is done when the caller
            // has already "touched" the interesting tables (otherwise skip over it) but the query has not explicitly
            // requested any fields from that table.  In that case provide table rights as an implicit ability to add rows.
            foreach (var tableInfo in new TableInfo[] { _queryInfo.EmailTableInfo, _queryInfo.PhoneTableInfo, _queryInfo.UrlTableInfo, _queryInfo.InterestTableInfo })
            {
                var fields = GetInterestingFieldsInTable(tableInfo);
                // A table the caller touched but took no fields from receives field rights mapped
                // from its table rights, so rows can still be added to it.
                if (fields.Count == 0)
                {
                    MapTableToFieldRights(tableInfo, _tableRights[tableInfo], null);
                }
            }
        }

        /// <summary>
        /// Collects every table in the query of the given type, in query order; an empty list when
        /// none match.
        /// </summary>
        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            List<TargetTableInfo> contactTableInfos = new List<TargetTableInfo>(1);

            foreach (var tableInfo in _queryInfo)
            {
                if (tableInfo is TargetTableInfo)
                {
                    contactTableInfos.Add((TargetTableInfo)tableInfo);
                }
            }

            return contactTableInfos;
        }

        public override Sentry GetRowSentry()
        {
            var ownersToCheck = new[] { EOwnershipIndex.Owner, EOwnershipIndex.Group, EOwnershipIndex.Other, EOwnershipIndex.OtherGroup, EOwnershipIndex.External, EOwnershipIndex.Anonymous };
            if (IgnoreRowSentry() && ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<DataRightCache>().HasAtLeastRead(MainTable.DictionaryTableNumber, ownersToCheck))
                return null;
            return new ContactSentry(_queryInfo);
        }    }

    /// <summary>
    /// Adds the contact fields the sentry needs to the select.
    /// </summary>
    [SentryQueryTableUpdater("contact")]
    public class SentryQueryContactTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var contactTableInfo = (ContactTableInfo)tableInfo;
            // These are the contact fields the sentry reads for ownership, group, registration and
            // ERP checks, so the sentry needs them in every contact query.
            sql.ReturnFields.Add(contactTableInfo.ContactId, contactTableInfo.AssociateId, contactTableInfo.BusinessIdx, contactTableInfo.GroupId, contactTableInfo.Registered, contactTableInfo.RegisteredAssociateId, contactTableInfo.Xstop, contactTableInfo.ActiveErpLinks);
        }
    }
}
