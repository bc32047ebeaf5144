/*
 * Lists associates as archive rows that can be filtered and described by module licences. The
 * constructor decides which user types the current principal may see, reads licence owners and
 * modules from the database, and registers one row type and one checkbox column per module.
 * SetDesiredEntities, SetRestriction and InnerMapFields store per-query state: the filter mode,
 * whether a contact restriction is present, the can-login choice, the licence links and the set of
 * associates who can log in. PostProcessQuery, AcceptRow and InnerPopulateRowFromReader then read
 * that state. Subclasses pick the user types and may hide columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.Helpers;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.License;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
   /// <summary>
   /// Abstract base for associate lists. Subclasses supply FilterAssocTypes and may override
   /// FilterColumns. Everything licence-specific is built once in the constructor from database
   /// rows.
   /// </summary>
   public abstract class UsersProviderBase : TypedQueryProviderBase<ArchiveRow, AssociateAssociateExtender>
   {
      /// <summary>
      /// Entity names for the fixed row types. SetDesiredEntities turns whichever of them are
      /// desired into a FilterMode.
      /// </summary>
      public const string RowTypeAllName = "all";
      public const string RowTypeExpiredName = "expired";
      public const string RowTypePotentialName = "potential";
      
      public const string RowTypeLoggedOnWin = "loggedOnWin";
      public const string RowTypeRetired = "retired";

      ModuleLicenseTableInfo _modTableInfo = TablesInfo.GetModuleLicenseTableInfo();
      /// <summary>
      /// Stays AcceptByLicense until SetDesiredEntities picks a mode from the desired entities.
      /// </summary>
      FilterMode _filterMode = FilterMode.AcceptByLicense;
      ActiveUserTableInfo _auserTableInfo = TablesInfo.GetActiveUserTableInfo();
      /// <summary>
      /// Replaced in PostProcessQuery by the matching table instance found in the built query. It
      /// is null there if the query has no person table.
      /// </summary>
      PersonTableInfo _personInfo = TablesInfo.GetPersonTableInfo();
      OwnerContactLinkTableInfo _ownerContactInfo = TablesInfo.GetOwnerContactLinkTableInfo();

      /// <summary>
      /// Keyed by module licence id. _licenseOwners is also keyed by module licence id (not owner
      /// id) and holds only modules whose owner row was found.
      /// </summary>
      Dictionary<int, LicenseComponentInfo> _moduleLicenses;
      Dictionary<int, LicenseComponentInfo> _licenseOwners;
      /// <summary>
      /// Maps module licence id to its registered row type. SetDesiredEntities removes row types
      /// that were not asked for, so LeftKeys end up as the licence ids chosen as row types.
      /// </summary>
      TwoWayDictionary<int, ArchiveRowTypeInfo> _desiredRowTypes;
      /// <summary>
      /// Associate id to the module licence ids of that associate's links that passed the date
      /// filter. It is null if FetchLicenseLinks never had any ids to ask for.
      /// </summary>
      Dictionary<int, List<int>> _assocLicenses;

      Dictionary<int, ArchiveColumnInfo> _licenseColumns;
      protected ArchiveColumnInfo _colUserplan = new ArchiveColumnInfo("userplan", "[SR_ASSOC_USERPLAN]", "[SR_ASSOC_USERPLAN_TOOLTIP]", "string", false, true, "20c");
      protected ArchiveColumnInfo _colCanLogin = new ArchiveColumnInfo("canLogin", "[SR_CAN_USER_LOG_IN]", "[SR_CAN_USER_LOG_IN]", "bool", false, true, "2c", "bool");

      bool _contactRestrictionPresent;
      List<UserType> _allowedUserType;
      private bool _canSeeSystemAssocs;
      private bool _canSeeAnonymousAssocs;

      private CanLoginRestriction _canLogin;
      /// <summary>
      /// Associates holding both the Normal login-right module and a user-plan module. Built in
      /// InnerMapFields and read by AcceptRow and the canLogin column.
      /// </summary>
      private HashSet<int> _validPlanAssociates;

      /// <summary>
      /// The base class is given the "all" row type. The licence row types and the remaining fixed
      /// row types are registered below.
      /// </summary>
      protected UsersProviderBase() : base(new ArchiveRowTypeInfo(RowTypeAllName, "[SR_VFC_ALL]", "", true, true))
      {
         SetIconHint("Associate");

         // A System principal sees both System and Anonymous associates. Other principals need the
         // matching admin licence. For example, FilterAssocTypes {Normal, Anonymous} without the
         // anonymous licence leaves only Normal.
         bool isSuper = (SoContext.CurrentPrincipal.UserType == UserType.System);
         _canSeeSystemAssocs = isSuper || SoContext.CurrentPrincipal.HasLicense("zenretix.admin-system-user");
         _canSeeAnonymousAssocs = isSuper || SoContext.CurrentPrincipal.HasLicense("zenretix.admin-anonymous-user");

         _allowedUserType = new List<UserType>();
         foreach (UserType at in FilterAssocTypes)
         {
            bool add = true;
            if (at == UserType.Anonymous)
               add = _canSeeAnonymousAssocs;
            if (at == UserType.System)
               add = _canSeeSystemAssocs;
            if (add)
               _allowedUserType.Add(at);
         }

         // Must run after _allowedUserType is filled, because the module query is narrowed by it.
         // GenerateRowTypesAndColumns in turn needs _moduleLicenses.
         InitializeLicensesInfo();
         GenerateRowTypesAndColumns();

         // The fixed row types offered depend on which user types survived the permission check.
         // Expired is always offered.
         if (_allowedUserType.Exists(item => item == UserType.Potential))
            RegisterEntity(new ArchiveRowTypeInfo(RowTypePotentialName, "[SR_USERS_POTENTIAL_USERS]", true));

         if (_allowedUserType.Exists(item => item == UserType.Normal))
         {
            RegisterEntity(new ArchiveRowTypeInfo(RowTypePotentialName, "[SR_USERS_POTENTIAL_USERS]", true));
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeRetired, "[SR_ADMIN_RETIRED]", true));
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeLoggedOnWin, "[SR_ADMIN_LOGGEDON]", true));
         }

         RegisterEntity(new ArchiveRowTypeInfo(RowTypeExpiredName, "[SR_ADMIN_EXPIRED]", true));
      }

      /// <summary>
      /// The user types a concrete list covers, before the permission check drops System or
      /// Anonymous.
      /// </summary>
      protected abstract UserType[] FilterAssocTypes
      {
         get;
      }

      /// <summary>
      /// Loads owners first, then modules, and links each module to its owner through the owner id.
      /// Duplicate ids from either query make Dictionary.Add throw.
      /// </summary>
      private void InitializeLicensesInfo()
      {
         ModuleOwnerTableInfo moduleOwnerTableInfo = TablesInfo.GetModuleOwnerTableInfo();

         Select idsQuery = S.NewSelect("Init UsersProvider");
         idsQuery.ReturnFields.Add(moduleOwnerTableInfo.ModuleOwnerId, moduleOwnerTableInfo.OwnerName, moduleOwnerTableInfo.OwnerDescription);
         var ownerInfos = new Dictionary<int, LicenseComponentInfo>(3);
         using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(idsQuery))
         {
            while (queryHelper.Reader.Read())
            {
               // Names are lower-cased so the later comparison with "zenretix" and the built row
               // type names do not depend on database casing.
               ownerInfos.Add(
                  queryHelper.Reader.GetInt32(moduleOwnerTableInfo.ModuleOwnerId),
                  new LicenseComponentInfo()
                  {
                     _id = queryHelper.Reader.GetInt32(moduleOwnerTableInfo.ModuleOwnerId),
                     _name = queryHelper.Reader.GetString(moduleOwnerTableInfo.OwnerName).ToLowerInvariant(),
                     _displayName = queryHelper.Reader.GetString(moduleOwnerTableInfo.OwnerDescription)
                  });
            }
         }

         Select modsQuery = S.NewSelect("Init UsersProvider");
         modsQuery.ReturnFields.Add(
            _modTableInfo.ModuleLicenseId,
            _modTableInfo.ModuleName,
            _modTableInfo.ModuleDescription,
            _modTableInfo.Tooltip,
            _modTableInfo.ModuleOwnerId,
            _modTableInfo.AllowedAssocsMask,
            _modTableInfo.ExtraFlags);
         // Keeps modules that have a licence number above 0 or have Unrestricted equal to 0, and
         // that also are of unlimited type and not hidden.
         modsQuery.Restriction = _modTableInfo.LicenseNumber.GreaterThan(S.Parameter((uint)0)).Or(_modTableInfo.Unrestricted.Equal(S.Parameter(0)));
         modsQuery.RestrictionAnd(_modTableInfo.LicenseType.Equal(S.Parameter(LicenseType.Unlimited)));
         modsQuery.RestrictionAnd(_modTableInfo.Hidden.UnEqual(S.Parameter(1)));

         if (_allowedUserType.Count > 0)
         {
            // Each module's whole AllowedAssocsMask value must equal one allowed user type value.
            // When no type is allowed, modules are not narrowed by type.
            modsQuery.RestrictionAnd(_modTableInfo.AllowedAssocsMask.In(
               Argument.ToArgumentArray(Array.ConvertAll(_allowedUserType.ToArray(), item => (uint)item))));
         }

         _moduleLicenses = new Dictionary<int, LicenseComponentInfo>(20);
         _licenseOwners = new Dictionary<int, LicenseComponentInfo>(20);
         using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(modsQuery))
         {
            while (queryHelper.Reader.Read())
            {
               // A module counts as a user plan when ExtraFlags is exactly 1. That feeds the
               // userplan column and FetchLicenseLinks.
               _moduleLicenses.Add(
                  queryHelper.Reader.GetInt32(_modTableInfo.ModuleLicenseId),
                  new LicenseComponentInfo()
                  {
                     _id = queryHelper.Reader.GetInt32(_modTableInfo.ModuleLicenseId),
                     _name = queryHelper.Reader.GetString(_modTableInfo.ModuleName).ToLowerInvariant(),
                     _isUserplan = queryHelper.Reader.GetInt32(_modTableInfo.ExtraFlags) == 1,
                     _displayName = queryHelper.Reader.GetString(_modTableInfo.ModuleDescription),
                     _displayTooltip = queryHelper.Reader.GetString(_modTableInfo.Tooltip),
                     _assocType = (UserType)queryHelper.Reader.GetInt32(_modTableInfo.AllowedAssocsMask)
                  });

               LicenseComponentInfo ownerInfo;
               // A module whose owner id has no owner row gets no entry here.
               // GenerateRowTypesAndColumns then falls back to an owner with an empty name.
               if (ownerInfos.TryGetValue(queryHelper.Reader.GetInt32(_modTableInfo.ModuleOwnerId), out ownerInfo))
                  _licenseOwners.Add(queryHelper.Reader.GetInt32(_modTableInfo.ModuleLicenseId), ownerInfo);
            }
         }
      }

      /// <summary>
      /// For each module, registers a row type and a checkbox column under the same base name and
      /// records both under the module licence id.
      /// </summary>
      private void GenerateRowTypesAndColumns()
      {
         _licenseColumns = new Dictionary<int, ArchiveColumnInfo>(_moduleLicenses.Count);
         _desiredRowTypes = new TwoWayDictionary<int, ArchiveRowTypeInfo>(_moduleLicenses.Count);
         foreach (LicenseComponentInfo modInfo in _moduleLicenses.Values)
         {
            LicenseComponentInfo ownerInfo;
            if (!_licenseOwners.TryGetValue(modInfo._id, out ownerInfo))
               ownerInfo = new LicenseComponentInfo() { _id = modInfo._id };

            // For example, owner "abc" and module "def" give the base name "abc_def". With a
            // missing owner the name becomes "_def".
            string baseName = ownerInfo._name + "_" + modInfo._name;
            // The owner description is left out of the display name for the "zenretix" owner, so
            // its licences show only the module description.
            string dispName = ParameterBuilder.FormatObjects(": ",
               ownerInfo._name != "zenretix" ? ownerInfo._displayName : null,
               modInfo._displayName);

            ArchiveRowTypeInfo rowDesc = new ArchiveRowTypeInfo(baseName, dispName, true);
            RegisterEntity(rowDesc);
            _desiredRowTypes.Add(modInfo._id, rowDesc);

            // The checkbox column uses the module tooltip and a licence heading icon named after
            // the base name. InnerPopulateRowFromReader fills it per row.
            ArchiveColumnInfo column = new ArchiveColumnInfo(baseName, dispName, modInfo._displayTooltip, "checkbox", false, true, "4c");
            column.HeadingIconHint = "License_" + baseName;
            column.IconHint = "Associate";
            ColumnHelper.AddAvailableColumns(column);
            _licenseColumns.Add(modInfo._id, column);
         }
      }

      /// <summary>
      /// Drops every base column whose BaseName appears in FilterColumns. An empty FilterColumns
      /// returns the base list unchanged.
      /// </summary>
      public override List<ArchiveColumnInfo> GetAvailableColumns()
      {
         Dictionary<string, string> dict = CollectionOps.CreateDictionaryFromArray(FilterColumns, name => name);

         if (dict.Count == 0)
            return base.GetAvailableColumns();

         List<ArchiveColumnInfo> list = new List<ArchiveColumnInfo>();
         foreach (ArchiveColumnInfo columnInfo in base.GetAvailableColumns())
         {
            if (!dict.ContainsKey(columnInfo.BaseName))
               list.Add(columnInfo);
         }

         return list;
      }

      /// <summary>
      /// Base names of columns a subclass hides. Empty by default.
      /// </summary>
      protected virtual string[] FilterColumns
      {
         get
         {
            return new string[] { };
         }
      }

      /// <summary>
      /// Adds type, join and mode-specific restrictions on top of the base query. It reads
      /// _filterMode and _contactRestrictionPresent, so SetDesiredEntities and SetRestriction must
      /// have run first.
      /// </summary>
      public override void PostProcessQuery()
      {
         base.PostProcessQuery();

         Restriction typeRestriction = null;
         var assocInfo = (AssociateTableInfo)BaseExtender.TableToExtend;

         if (_allowedUserType.Count > 0)
         {
            // Maps each allowed user type to its associate type number for an IN restriction on
            // the associate type.
            typeRestriction = assocInfo.Type.In(
               Argument.ToArgumentArray(Array.ConvertAll(_allowedUserType.ToArray(), item => (int)UserTypeHelper.GetAssociateType(item))));
         }

         // Potential users (persons with no associate) are needed when the potential row type is
         // desired, or when "all" is desired and Normal users are allowed.
         bool modifyJoins = IsEntityDesired(RowTypePotentialName);
         modifyJoins |= IsEntityDesired(RowTypeAllName) && _allowedUserType.Exists(utype => utype == UserType.Normal);

         if (modifyJoins)
         {
            // Replace the join to include potential users.
            var relations = Query.Query.GetRelations(BaseExtender.TableToExtend, TablesInfo.GetPersonTableInfo().Definition);
            if (relations.Length >= 1)
            {
               var rel = relations[0];
               // The original join to person is swapped for a left outer join with the sides of
               // the join restriction reversed. Persons without an associate row still come back,
               // with null associate fields.
               LeftOuterJoin leftJoin = new LeftOuterJoin(rel.MainRestriction.Right.Equal(rel.MainRestriction.Left));
               Query.Query.InternalJoinRestriction.Replace(rel.OriginalJoin, leftJoin);

               RootQuery.Query.RestrictionAnd(rel.AdditionalRestriction);
               // Null associate types are let through, so the left-joined persons without an
               // associate survive the type restriction.
               typeRestriction = typeRestriction.Or(assocInfo.Type.IsNull());
               
               RootQuery.Query.RestrictionAnd(typeRestriction);

               // Potential rows have no associate id, so the person id taken from the left-joined
               // person table becomes the primary key.
               PersonTableInfo potentialPersonInfo = (PersonTableInfo)((FieldInfo)leftJoin.Compare.Left).Parent;
               PrimaryKey = potentialPersonInfo.PersonId;

               // when a contact restriction is present potentials are vital so no join on contact must be added.
               if (!_contactRestrictionPresent)
               {
                  //Spesial from personassoc onto persons extender
                  if (_allowedUserType.Exists(item => item == UserType.Normal))
                     RootQuery.Query.JoinRestriction.InnerJoin(potentialPersonInfo.ContactId.Equal(_ownerContactInfo.ContactId));
               }
            }
         }
         else
         {
            RootQuery.Query.RestrictionAnd(typeRestriction);
         }

         //  Find the personinfo:
         _personInfo = (PersonTableInfo)Array.Find(RootQuery.Query.GetTableInfos(), item => item.IsSameTable(_personInfo));

         //Fetch so we can populate links for persons
         if (_personInfo != null)
            RootQuery.Query.ReturnFields.Add(_personInfo.PersonId);

         // LoggedOnWin mode keeps only associates with an active-user row. Other modes left-join
         // it, so ActiveuserId is null for users not logged on and only drives the style hint.
         if (_filterMode == FilterMode.AcceptLoggedOnWin)
            RootQuery.Query.JoinRestriction.InnerJoin(assocInfo.AssociateId.Equal(_auserTableInfo.ActiveuserId));
         else
            RootQuery.Query.JoinRestriction.LeftOuterJoin(assocInfo.AssociateId.Equal(_auserTableInfo.ActiveuserId));
         RootQuery.Query.ReturnFields.Add(_auserTableInfo.ActiveuserId);

         // Retired mode keeps only associates whose Deleted value is 1.
         if (_filterMode == FilterMode.AcceptRetired)
            RootQuery.Query.RestrictionAnd(assocInfo.Deleted.Equal(S.Parameter(1)));

         // Deleted is fetched so the canLogin column can treat deleted associates as unable to log
         // in.
         if (WantColumnForAnything(_colCanLogin))
            RootQuery.Query.ReturnFields.Add(assocInfo.Deleted);
      }

      /// <summary>
      /// The canLogin restriction is not turned into SQL. It only sets _canLogin from the first
      /// value, and AcceptRow applies it row by row.
      /// </summary>
      void ProcessCanLoginRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
      {
         _canLogin = restriction.GetBoolValue(0) ? CanLoginRestriction.Yes : CanLoginRestriction.No;
      }

      /// <summary>
      /// The licence links and the login-capable set are loaded here, before any row is read,
      /// because AcceptRow and InnerPopulateRowFromReader use them.
      /// </summary>
      public override void InnerMapFields()
      {
         base.InnerMapFields();
         FetchLicenseLinks();
         FetchUserplanLoginState();

         InternalRestrictionHelper.SetCustomBinding(_colCanLogin.Name, ProcessCanLoginRestriction);
      }

      /// <summary>
      /// An associate can log in only if it holds the Normal login-right module and also a
      /// user-plan module with ExtraFlags 1, other than "zenretix-no-selection". Links with licence
      /// number 0 are ignored.
      /// </summary>
      private void FetchUserplanLoginState()
      {
         var userPlans = LicenseCache.GetCurrent().GetModules("zenretix")
            .Where(m => m.ExtraFlags == 1 && !m.ModuleName.Equals("zenretix-no-selection")).Select(m => m.ModuleLicenseId).ToHashSet();

         int loginPlan = LicenseCache.GetCurrent().GetLoginRightModuleId(UserType.Normal);

         var allLicenseLinks =
            LicenseAssocLinkCache.GetCurrent().GetAllLicenseLinks()
            .Where(l => l.LicenseNumber != 0).ToArray();

         // avoid 2 level linq for performance
         var loginAssocs = allLicenseLinks.Where(l => l.ModuleLicenseId == loginPlan)
            .Select(l => l.AssocId).ToHashSet();
         // Only associates with both links qualify. For example, an associate linked to the login
         // plan and to a user plan is included, but one linked only to a user plan is not.
         _validPlanAssociates =
            allLicenseLinks.Where(l => userPlans.Contains(l.ModuleLicenseId) && loginAssocs.Contains(l.AssocId))
            .Select(l => l.AssocId).ToHashSet();
      }

      /// <summary>
      /// Only the associate id is required in the first phase.
      /// </summary>
      protected override FieldInfo[] RequiredPhaseOneFields()
      {
         var assocInfo = (AssociateTableInfo)BaseExtender.TableToExtend;
         return new FieldInfo[] { assocInfo.AssociateId };
      }

      /// <summary>
      /// Queries licence links for the module ids that the filter mode, the chosen columns and the
      /// chosen row types need, and groups them per associate.
      /// </summary>
      private void FetchLicenseLinks()
      {
         // True for every mode except AcceptByLicense. Those modes fetch links for every module,
         // while AcceptByLicense asks only for wanted licence columns and chosen licence row
         // types.
         bool acceptByLicense = _filterMode != FilterMode.AcceptByLicense;
         List<int> desiredLinkIds = new List<int>();

         if (acceptByLicense)
            desiredLinkIds.AddRange(_moduleLicenses.Values.Select(lci => lci._id));
         else
         {
            desiredLinkIds.AddRange(_licenseColumns.Where((columnInfo) => WantColumnForAnything(columnInfo.Value)).Select(columnInfo => columnInfo.Key));
            desiredLinkIds.AddRange(_desiredRowTypes.LeftKeys);
         }
         // The userplan column needs links to all user-plan modules, whatever the mode.
         if (WantColumnForAnything(_colUserplan))
            desiredLinkIds.AddRange(_moduleLicenses.Values.Where(l => l._isUserplan).Select(l => l._id));

         // With no ids wanted, _assocLicenses is not rebuilt. Readers treat a null map as no
         // licences.
         if (desiredLinkIds.Count > 0)
         {
            _assocLicenses = new Dictionary<int, List<int>>();
            Select licenseQuery = S.NewSelect("GetLinks for Users");
            LicenseAssocLinkTableInfo licLinkInfo = TablesInfo.GetLicenseAssocLinkTableInfo();
            licenseQuery.ReturnFields.Add(licLinkInfo.AssocId, licLinkInfo.ModuleLicenseId);

            // Distinct removes ids that are both a wanted column and a chosen row type.
            licenseQuery.Restriction = licLinkInfo.ModuleLicenseId.In(Argument.ToArgumentArray(desiredLinkIds.Distinct().ToArray()));
            var now = DateTime.Now;
            // Normally only links valid now count (ValidFrom <= now <= ValidTo). Expired mode
            // takes links not yet valid or already ended. A bound exactly equal to now matches
            // both conditions.
            if (_filterMode != FilterMode.AcceptExpired)
            {
               licenseQuery.RestrictionAnd(licLinkInfo.ValidFrom.LessThanOrEqual(S.Parameter(now))
                  .And(licLinkInfo.ValidTo.GreaterThanOrEqual(S.Parameter(now))));
            }
            else
            {
               licenseQuery.RestrictionAnd(licLinkInfo.ValidFrom.GreaterThanOrEqual(S.Parameter(now)).Or(licLinkInfo.ValidTo.LessThanOrEqual(S.Parameter(now))));
            }

            using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(licenseQuery))
            {
               while (queryHelper.Reader.Read())
               {
                  _assocLicenses.AddToDictionaryList(queryHelper.Reader.GetInt32(licLinkInfo.AssocId),
                     queryHelper.Reader.GetInt32(licLinkInfo.ModuleLicenseId));
               }
            }
         }
      }



      /// <summary>
      /// Applies the filters that are not pushed into SQL: potential-only, canLogin, expired and
      /// by-licence. The checks run in that order, and each can decide the row.
      /// </summary>
      protected override bool AcceptRow(SoDataReader reader)
      {
         var assocInfo = (AssociateTableInfo)BaseExtender.TableToExtend;

         // AcceptAll, LoggedOnWin and Retired were already filtered in SQL, so without a canLogin
         // choice every row is kept.
         if (_filterMode != FilterMode.AcceptByLicense && _filterMode != FilterMode.AcceptExpired && _filterMode != FilterMode.AcceptPotentialOnly
            && _canLogin == CanLoginRestriction.DontCare)
            return true;

         // A potential row is a person left-joined without an associate, so its associate id is
         // null.
         if (_filterMode == FilterMode.AcceptPotentialOnly)
            return reader.IsDBNull(assocInfo.AssociateId);

         int associateId = assocInfo.AssociateId[reader];

         // Yes keeps only associates in the login-capable set that are not deleted. No drops
         // exactly those, so the two choices split the rows.
         if (_canLogin == CanLoginRestriction.Yes)
         {
            // also reject deleted associates
            if (!_validPlanAssociates.Contains(associateId) || assocInfo.Deleted[reader] == 1)
               return false;
         }
         if (_canLogin == CanLoginRestriction.No)
         {
            // reject will login (some optimization in case there are many deleted associates
            if (_validPlanAssociates.Contains(associateId) && assocInfo.Deleted[reader] == 0)
               return false;
         }

         // Past the canLogin check, the modes other than by-licence and expired accept the row.
         if (_filterMode != FilterMode.AcceptByLicense && _filterMode != FilterMode.AcceptExpired)
            return true;

         List<int> licenses;
         if (_assocLicenses == null || !_assocLicenses.TryGetValue(associateId, out licenses))
         {
            licenses = new List<int>();
         }

         // In expired mode, any expired or not-yet-valid link is enough.
         if (_filterMode == FilterMode.AcceptExpired)
            return licenses.Count > 0;

         // In by-licence mode the associate needs a link to at least one chosen licence row type.
         // If no licence row type was chosen, every row is rejected.
         foreach (int licenseId in _desiredRowTypes.LeftKeys)
         {
            if (licenses.Contains(licenseId))
               return true;
         }
         return false;
      }

      /// <summary>
      /// Prunes the licence row types down to those requested, then picks one FilterMode.
      /// </summary>
      public override void SetDesiredEntities(params string[] entities)
      {
         base.SetDesiredEntities(entities);

         foreach (ArchiveRowTypeInfo entityInfo in GetAvailableEntities())
         {
            int index = Array.IndexOf(entities, entityInfo.Name);

            if (index == -1)
               _desiredRowTypes.RightRemove(entityInfo);
         }

         // Precedence: expired, all, potential, loggedOnWin, retired. So requesting both "all" and
         // "retired" gives AcceptAll, and requesting only licence row types gives AcceptByLicense.
         if (IsEntityDesired(RowTypeExpiredName))
            _filterMode = FilterMode.AcceptExpired;
         else if (IsEntityDesired(RowTypeAllName))
            _filterMode = FilterMode.AcceptAll;
         else if (IsEntityDesired(RowTypePotentialName))
            _filterMode = FilterMode.AcceptPotentialOnly;
         else if (IsEntityDesired(RowTypeLoggedOnWin))
            _filterMode = FilterMode.AcceptLoggedOnWin;
         else if (IsEntityDesired(RowTypeRetired))
            _filterMode = FilterMode.AcceptRetired;
         else
            _filterMode = FilterMode.AcceptByLicense;
      }

      /// <summary>
      /// Fills the userplan, canLogin and licence columns, then sets the key, row type, link hints,
      /// style and rights. Associate id 0 marks a potential row.
      /// </summary>
      protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
      {
         var assocInfo = (AssociateTableInfo)BaseExtender.TableToExtend;
         var userRoleInfo = TablesInfo.GetUserRoleLinkTableInfo();

         int associateId = reader.GetInt32(assocInfo.AssociateId);

         if (_assocLicenses == null || !_assocLicenses.TryGetValue(associateId, out List<int> licenses))
         {
            licenses = new List<int>();
         }

         if (WantColumnForOutput(_colUserplan))
         {
            // Takes the first linked module that is a user plan. An id of 0 means none, and gives
            // empty text and tooltip.
            int userplanId = licenses.Where((alic => _moduleLicenses.Where(ml => ml.Value._isUserplan).Any(ml => ml.Key == alic))).FirstOrDefault();
            LicenseComponentInfo userplanLc = userplanId == 0 ? null : _moduleLicenses[userplanId];
            row.AddOverlappingColumn(_colUserplan.Name, userplanLc?._displayName ?? "", userplanLc?._displayTooltip ?? "");
         }

         if (WantColumnForOutput(_colCanLogin))
         {
            // Shown as able to log in only when the associate is not deleted and is in the
            // login-capable set.
            bool isLoggedIn = assocInfo.Deleted[reader] == 0 && _validPlanAssociates.Contains(associateId);
            row.AddOverlappingBoolColumn(_colCanLogin.Name, isLoggedIn);
         }

         foreach (var kvp in _licenseColumns)
         {
            // Every licence column is written on every row as 1 or 0, with RawValue as the
            // matching bool and a tooltip hint carrying the module licence id.
            ArchiveColumnData column = new ArchiveColumnData(kvp.Value.Name, kvp.Value.DisplayTooltip);
            if (licenses.Contains(kvp.Key))
            {
               // Cannot use CultureDataFormatter.EncodeBoolean as the result is loc'ed x.xx and should not be 'laid out' on web
               column.DisplayValue = CultureDataFormatter.EncodeInt(1);
               column.RawValue = true;
            }
            else
            {
               column.DisplayValue = CultureDataFormatter.EncodeInt(0);
               column.RawValue = false;
            }
            column.TooltipHint = TooltipProvider.MakeTooltipHint("moduleLicense_id", kvp.Key);

            //add column to row
            var addedColumn = row.AddOverlappingColumn(kvp.Value.Name, column);
            AddDbInfo(addedColumn, -7);
            
         }

         // With no associate, the row is keyed by person id and links to the person. Otherwise it
         // is keyed by associate id and links to the associate, with role and person added when
         // present.
         if (associateId == 0)
         {
            row.RowKey = reader.GetInt32(_personInfo.PersonId);
            row.RowType = RowTypePotentialName;
            row.AddLinkHint(String.Format("nav=person&person_id={0}&PkName={1}", row.RowKey, "personId"));
         }
         else
         {
            row.RowKey = associateId;
            row.RowType = RowTypeAllName;
            row.AddLinkHint(String.Format("nav=associate&associate_id={0}&PkName={1}", row.RowKey, "associateDbId"));

            // The role id is only added when the query actually returned the role field.
            if (reader.GetIndexOfField(userRoleInfo.RoleId) >= 0)
               row.AddLinkHint(string.Format("adminassociaterole_id={0}", reader.GetInt32(userRoleInfo.RoleId)));

            if (_personInfo != null && !reader.IsDBNull(_personInfo.PersonId))
            {
               int personId = reader.GetInt32(_personInfo.PersonId);
               row.LinkHint += String.Format("&person_id={0}", personId);
            }
         }

         // ActiveuserId is non-null only for users with an active-user row, from the join added in
         // PostProcessQuery.
         if (!reader.IsDBNull(_auserTableInfo.ActiveuserId))
            row.AddStyleHint("user_loggedOnWin");

         //can always read 'current' user.
         if (associateId == SoContext.CurrentPrincipal.AssociateId)
            row.RowRight = new TableRight(ETableRight.Read);
         else
            row.RowRight = new TableRight(ETableRight.Select);
      }

      /// <summary>
      /// Potential rows are keyed by person id, so distinct primary keys are turned off when
      /// potential users are requested.
      /// </summary>
      public override bool InhibitDistinctPrimaryKeys
      {
         get
         {
            return IsEntityDesired(RowTypePotentialName);
         }
      }

      /// <summary>
      /// Notes whether a contactId restriction exists. PostProcessQuery then skips the contact join
      /// so potential users are kept.
      /// </summary>
      public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
      {
         _contactRestrictionPresent = ArchiveRestrictionInfo.ExtractRestriction("contactId", restrictions) != null;
         return base.SetRestriction(restrictions);
      }

      /// <summary>
      /// Used for both owners and modules. _isUserplan, _displayTooltip and _assocType are only
      /// filled for modules.
      /// </summary>
      private class LicenseComponentInfo
      {
         public int _id;
         public bool _isUserplan;
         public string _name = string.Empty;
         public string _displayName = string.Empty;
         public string _displayTooltip = string.Empty;
         public UserType _assocType;
      }
      private enum FilterMode
      {
         AcceptAll,
         AcceptExpired,
         AcceptByLicense,
         AcceptLoggedOnWin,
         AcceptRetired,
         AcceptPotentialOnly
      }

      /// <summary>
      /// DontCare is the default until the canLogin restriction binding sets Yes or No.
      /// </summary>
      private enum CanLoginRestriction
      {
         DontCare,
         Yes,
         No,
      }
   }
}
