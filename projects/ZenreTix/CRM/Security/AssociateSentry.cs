/*
 * AssociateSentry works out what the current principal may do with an associate row, its four link
 * tables (credentials, user role, user group, license) and its fields. ComputeTableRights starts
 * the main right at no more than the base Read. It then grants Create, Update or Delete depending
 * on whether the row is new, whether it is the principal's own associate, and CanPrincipalManage
 * for the row's user type. ComputeDerivedTableRights narrows four per-link masks held in instance
 * fields and combines each with the main right. ComputeFieldRights reads both the stored main
 * right and _groupRight, so it relies on the table computations having run first. The updater at
 * the end adds the fields these properties read to the select.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.License;
using System;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// The sentry for the Associate table.  The rights depend on the type of user being managed,
    /// whether the row is new, and the function rights and licenses of the current principal.
    /// </summary>
    public class AssociateSentry : Sentry<AssociateTableInfo>
    {
        /// <summary>
        /// Same instance is handed to the base class and reused by GetRowSentry, so row sentries
        /// share the query's table instances.
        /// </summary>
        readonly AssociateSentryQueryInfo _queryInfo;

        public AssociateSentry(AssociateTableInfo associateTableInfo, ISoDataLookup lookup)
            : this(associateTableInfo)
        {
            // A null lookup is skipped, leaving this constructor equivalent to the one-argument
            // form.
            if (lookup != null)
            {
                _lookups.Add(lookup);
            }
        }

        public AssociateSentry(AssociateTableInfo associateTableInfo)
            : this(new AssociateSentryQueryInfo(associateTableInfo))
        { }


        /// <summary>
        /// Shared by the public constructors and GetRowSentry, which passes its existing query info
        /// instead of building a new one.
        /// </summary>
        AssociateSentry(AssociateSentryQueryInfo associateSentryQueryInfo)
            : base(associateSentryQueryInfo)
        {
            _queryInfo = associateSentryQueryInfo;
        }

        /// <summary>
        /// The four link masks start at full CRUD and are only narrowed by
        /// ComputeDerivedTableRights; nothing in this class resets them, so a value narrowed on
        /// this instance stays narrowed.
        /// </summary>
        ETableRight _licenseRight = ETableRight.Read | ETableRight.Update | ETableRight.Create | ETableRight.Delete;
        ETableRight _passwordRight = ETableRight.Read | ETableRight.Update | ETableRight.Create | ETableRight.Delete;
        ETableRight _roleRight = ETableRight.Read | ETableRight.Update | ETableRight.Create | ETableRight.Delete;
        ETableRight _groupRight = ETableRight.Read | ETableRight.Update | ETableRight.Create | ETableRight.Delete;

        /// <summary>
        /// A system-user principal or admin-all passes for every listed type. Otherwise each type
        /// needs its own right or license; for example, a principal holding only admin-users can
        /// manage LoginUser, SystemUser and AnonymousUser rows but not SubstituteUser or
        /// NonLoginUser rows.
        /// </summary>
        public static bool CanPrincipalManage(UserType userType)
        {
            switch (userType)
            {
                case UserType.LoginUser:
                    return SoContext.CurrentPrincipal.GetUserType() == UserType.SystemUser || // system user can manage
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || // if you have admin-all you can change it
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-users");

                case UserType.SubstituteUser:
                    return SoContext.CurrentPrincipal.GetUserType() == UserType.SystemUser || // system user can manage
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || // if you have admin-all you can change it
                           SoContext.CurrentPrincipal.HasLicense("zenretix.admin-extern-user");

                case UserType.SystemUser:
                    return SoContext.CurrentPrincipal.GetUserType() == UserType.SystemUser || // system user can manage
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || // if you have admin-all you can change it
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-users") || 
                           SoContext.CurrentPrincipal.HasLicense("zenretix.admin-system-user");
                case UserType.AnonymousUser:
                    return SoContext.CurrentPrincipal.GetUserType() == UserType.SystemUser || // system user can manage
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || // if you have admin-all you can change it
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-users") ||
                           SoContext.CurrentPrincipal.HasLicense("zenretix.admin-anonymous-user");
                case UserType.NonLoginUser:
                    return SoContext.CurrentPrincipal.GetUserType() == UserType.SystemUser || // system user can manage
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || // if you have admin-all you can change it
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"); // list managers can manage locations
            }

            // Any user type not listed in the switch cannot be managed by anyone.
            return false;
        }

        protected override void ComputeTableRights()
        {
            // Registers the link tables so their rights can be filled in by
            // ComputeDerivedTableRights.
            AddInterestingTables(_queryInfo.CredentialsTableInfo,
                                 _queryInfo.UserRoleLinkTableInfo,
                                 _queryInfo.UserGroupLinkTableInfo,
                                 _queryInfo.LicenseAssocLinkTableInfo);

            int rowId = this.RowId;

            TableRight right = GetTableRight(MainTable);
            // The mask starts at the base right reduced to Read, so Create, Update and Delete
            // exist only where the branches below add them.
            ETableRight mask = TableRight.And(right.Mask, ETableRight.Read);
            string reason = right.Reason;

            var currentPrincipal = SoContext.CurrentPrincipal;

            var associateId = this.AssociateId;
            // For a new row the principal gets Create only if it may manage the row's user type;
            // otherwise the mask stays at most Read and the reason names that type.
            if (IsNew)
            {
                if (CanPrincipalManage(UserType))
                    mask = TableRight.Or(mask, ETableRight.Create);
                else
                    reason = string.Format("[SR_USER_NOT_ALLOWED_MANAGE_USERTYPE_X]", UserType.ToString());
            }
            else
            {
                var currentAssociateId = currentPrincipal.GetAssociateId();
                // The own-row test comes before the manage test, so even a principal allowed to
                // manage this type gets Read and Update but never Delete on its own associate.
                if (AssociateId == currentAssociateId)
                {
                    mask = TableRight.Or(mask, ETableRight.Read | ETableRight.Update);
                    reason = "[SR_USER_CANNOT_DELETE_SELF]";
                }
                else if (CanPrincipalManage(UserType))
                {
                    // A principal managing another user's row gets Read, Update and Delete, but no
                    // Create because the row already exists.
                    mask = TableRight.Or(mask, ETableRight.Read | ETableRight.Update | ETableRight.Delete);
                }
                else
                {
                    reason = string.Format("[SR_USER_NOT_ALLOWED_MANAGE_USERTYPE_X]", UserType.ToString());
                }
            }

            _tableRights[MainTable] = RightsFactory.Get(mask, reason);
        }

        protected override void ComputeDerivedTableRights()
        {
            UserType userType = UserType;

            // License links stay read-only unless the principal has admin-all or admin-users; this
            // applies to new and existing rows alike.
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-users"))
            {
                _licenseRight = ETableRight.Read;
            }

            // New rows skip this block, so their password, role and group masks keep full CRUD,
            // limited only by the main right below.
            if (!IsNew)
            {
                _roleRight = _groupRight = ETableRight.Read;

                // RowId is the associate id. For someone else's row without a manage right,
                // password and group drop to Read, while on the principal's own row the password
                // mask keeps its wider value.
                if (RowId != SoContext.CurrentPrincipal.GetAssociateId())
                {
                    _passwordRight = _groupRight = ETableRight.Read;
                }

                // Managers regain Read, Update and Delete on all three links, overriding the
                // narrowing above.
                if (CanPrincipalManage(userType))
                {
                    _passwordRight = ETableRight.Read | ETableRight.Update | ETableRight.Delete;
                    _roleRight = ETableRight.Read | ETableRight.Update | ETableRight.Delete;
                    _groupRight = ETableRight.Read | ETableRight.Update | ETableRight.Delete;
                }

                // An anonymous principal is cut to Read on every link, whatever the earlier steps
                // granted, because this check runs last.
                if (SoContext.CurrentPrincipal.GetUserType() == UserType.AnonymousUser)
                {
                    _passwordRight = ETableRight.Read;
                    _roleRight = ETableRight.Read;
                    _groupRight = ETableRight.Read;
                    _licenseRight = ETableRight.Read;
                }
            }

            // Each link right is the main right combined by & with the link mask, so a link can't
            // exceed the row. Example: own row with main Read|Update and password full CRUD gives
            // credentials Read|Update.
            _tableRights[_queryInfo.CredentialsTableInfo] = _tableRights[MainTable] & RightsFactory.Get(_passwordRight, "");
            _tableRights[_queryInfo.UserRoleLinkTableInfo] = _tableRights[MainTable] & RightsFactory.Get(_roleRight, "[SR_SENTRY_ROLE]");
            _tableRights[_queryInfo.UserGroupLinkTableInfo] = _tableRights[MainTable] & RightsFactory.Get(_groupRight, "");
            _tableRights[_queryInfo.LicenseAssocLinkTableInfo] = _tableRights[MainTable] & RightsFactory.Get(_licenseRight, "[SR_CAN_ONLY_MANAGE_LICENSE_ON_CENTRAL]");
        }

        protected override void ComputeFieldRights()
        {
            TableRight mainRight = _tableRights[MainTable];

            UserType userType = UserType;

            // Read-only hints are the defaults; only new rows get writable required fields.
            EFieldRight typeRight = EFieldRight.UIHintReadOnly;
            EFieldRight required = EFieldRight.UIHintReadOnly;
            EFieldRight groupRight = MakeFieldFromTableRight(_groupRight);

            // On a new row, required fields become mandatory and writable. For a LoginUser, any
            // principal able to manage at least one user type gets Read added to every interesting
            // main-table field.
            if (IsNew)
            {
                required = EFieldRight.UIHintMandatory | EFieldRight.Write;
                typeRight = EFieldRight.UIHintMandatory;
                if (UserType == UserType.LoginUser)
                {
                    if (CanPrincipalManage(UserType.LoginUser) ||
                        CanPrincipalManage(UserType.SubstituteUser) ||
                        CanPrincipalManage(UserType.SystemUser) ||
                        CanPrincipalManage(UserType.AnonymousUser) ||
                        CanPrincipalManage(UserType.NonLoginUser))
                    {
                        foreach (FieldInfo member in GetInterestingFieldsInTable(_queryInfo.MainTable))
                        {
                            _fieldRights[member] |= RightsFactory.Get(EFieldRight.Read, "");
                        }
                    }
                }
            }
            else
            {
                required = EFieldRight.UIHintReadOnly;
            }

            // For these three user types, every interesting user-role-link field is limited to
            // Read.
            switch (userType)
            {
                case UserType.LoginUser:
                case UserType.SubstituteUser:
                case UserType.AnonymousUser:
                    TableRight userRoleRight = _tableRights[_queryInfo.UserRoleLinkTableInfo];
                    var fields = GetInterestingFieldsInTable(_queryInfo.UserRoleLinkTableInfo);
                    foreach (FieldInfo member in fields)
                    {
                        _fieldRights[member] &= RightsFactory.Get(EFieldRight.Read, "");
                    }
                    break;
            }

            // When the main row allows Delete, the Deleted field's hint becomes mandatory instead
            // of read-only.
            if (mainRight.HasDelete)
            {
                typeRight = EFieldRight.UIHintMandatory;
            }

            var interestingFields = GetInterestingFieldsInTable(MainTable);

            // Name and Type use required plus Read, so they are writable only on new rows.
            if (interestingFields.Contains(MainTable.Name))
                _fieldRights[MainTable.Name] &= RightsFactory.Get(required | EFieldRight.Read, "[SR_USERS_MUST_HAVE_UNIQUE_NAME]");

            if (interestingFields.Contains(MainTable.Type))
                _fieldRights[MainTable.Type] &= RightsFactory.Get(required | EFieldRight.Read, "[SR_USERS_MUST_HAVE_TYPE]");

            // Only non-login users can have IsLocation changed; every other type gets it
            // read-only.
            if (userType != UserType.NonLoginUser && interestingFields.Contains(MainTable.IsLocation))
                _fieldRights[MainTable.IsLocation] &= RightsFactory.Get(EFieldRight.Read, "[SR_ONLY_RESOURCES_CAN_BE_LOCATION]");

            if (interestingFields.Contains(MainTable.Deleted))
                _fieldRights[MainTable.Deleted] &= RightsFactory.Get(typeRight, "[SR_ASSOCIATE_CANNOT_DELETE]");

            // EjUserId gets only the required flags, with no Read added, unlike Name and Type.
            if (interestingFields.Contains(MainTable.EjUserId))
                _fieldRights[MainTable.EjUserId] &= RightsFactory.Get(required, "");


            // LoginUser rows take their GroupIdx right from _groupRight through
            // MakeFieldFromTableRight. Substitute users need a person but keep GroupIdx read-only,
            // and all other types have both fields read-only.
            switch (userType)
            {
                case UserType.LoginUser:
                    if (interestingFields.Contains(MainTable.PersonId))
                        _fieldRights[MainTable.PersonId] &= RightsFactory.Get(required | EFieldRight.Read, "[SR_ASSOCIATE_MUST_HAVE_PERSON]");

                    if (interestingFields.Contains(MainTable.GroupIdx))
                        _fieldRights[MainTable.GroupIdx] &= RightsFactory.Get(groupRight | EFieldRight.Read, "[SR_ASSOCIATE_MUST_HAVE_USERGROUP]");

                    break;

                case UserType.SubstituteUser:

                    if (interestingFields.Contains(MainTable.PersonId))
                        _fieldRights[MainTable.PersonId] &= RightsFactory.Get(required | EFieldRight.Read, "[SR_EXTPERS_MUST_HAVE_PERSON]");

                    if (interestingFields.Contains(MainTable.GroupIdx))
                        _fieldRights[MainTable.GroupIdx] &= RightsFactory.Get(EFieldRight.Read, "[SR_ONLY_ASSOC_HAVE_USERGROUP]");

                    break;

                default:
                    if (interestingFields.Contains(MainTable.PersonId))
                        _fieldRights[MainTable.PersonId] &= RightsFactory.Get(EFieldRight.Read, "[SR_ONLY_NAMED_USERS_CAN_LINK_PERSON]");

                    if (interestingFields.Contains(MainTable.GroupIdx))
                        _fieldRights[MainTable.GroupIdx] &= RightsFactory.Get(EFieldRight.Read, "[SR_ONLY_ASSOC_HAVE_USERGROUP]");

                    break;
            }
        }

        protected override void ComputeLicenseExpiration()
        {
        }

        /// <summary>
        /// Reads the Type column as an int, narrows it to short for the AssociateType cast, then
        /// maps it through UserTypeHelper.
        /// </summary>
        public UserType UserType
        {
            get
            {
                return UserTypeHelper.GetUserType(
                    (AssociateType)(short)GetIntField(_queryInfo.MainTable.Type)
                    );
            }
        }

        public override Sentry GetRowSentry()
        {
            var ownersToCheck = new[] { EOwnershipIndex.Owner, EOwnershipIndex.Group, EOwnershipIndex.Other, EOwnershipIndex.OtherGroup, EOwnershipIndex.External, EOwnershipIndex.Anonymous };
            // Per-row checks are dropped only when row sentries may be ignored and the cached data
            // rights give at least Read on this table for all six ownership indexes. Even then, a
            // null principal or any non-login principal returns null at once, and a login user
            // also needs see-other-companies-associates.
            if (IgnoreRowSentry() && 
                ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Sentry.DataRightCache>().HasAtLeastRead(MainTable.DictionaryTableNumber, ownersToCheck))
            {
                var principal = SoContext.CurrentPrincipal;
                if (principal == null || principal.GetUserType() != UserType.LoginUser)
                { 
                    return null;
                }

                // users with the see-other-companies-associates right need no row checks
                if (ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<FunctionRightCache>().HasFunctionRight("see-other-companies-associates"))
                    return null;
            }

            // Otherwise a fresh sentry sharing this query info checks each row.
            return new AssociateSentry(_queryInfo);
        }

        public override FieldInfo RegisteredField
        {
            get { return MainTable.Registered; }
        }

        public override FieldInfo RegisteredAssociateIdField
        {
            get { return MainTable.RegisteredAssociateId; }
        }

        /// <summary>
        /// RowId and AssociateId read the same column, so the own-row comparisons against the
        /// principal's associate id work through either.
        /// </summary>
        public override int RowId
        {
            get
            {
                // use associate id, associate id is unique.
                return this.AssociateId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A row counts as new while its persisted primary key is 0, whatever value is
                // currently being edited.
                return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;
            }
        }

        public override bool IsGhostRow
        {
            get { return GetIsGhostField(_queryInfo.MainTable.AssociateId); }
        }

        public override int AssociateId
        {
            get
            {
                return GetIntField(_queryInfo.MainTable.AssociateId);
            }
        }
    }

    /// <summary>
    /// Adds AssociateId, Deleted and Type to every associate select so UserType, AssociateId and
    /// IsGhostRow have values to read.
    /// </summary>
    [SentryQueryTableUpdater("associate")]
    public class SentryQueryAssociateTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var associateTableInfo = (AssociateTableInfo)tableInfo;
            sql.ReturnFields.Add(associateTableInfo.AssociateId, associateTableInfo.Deleted, associateTableInfo.Type);
        }
    }

}
