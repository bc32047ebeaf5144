/*
 * Loads the user list by running one distinct query that left-joins associates to their person,
 * user group, role (through the role link table) and current login license link, and turns each
 * row into a UserListItem. ToUserList opens a connection, creates a reader guarded by a sentry on
 * the person table, and hands it to OnLoad. OnLoad keeps a row only when that sentry allows
 * selecting the person table and reading its person id. The nested query classes own the table
 * infos that both the query builder and UserListItem.Load use to name columns. CustomSearch builds
 * the default fields, joins and ordering in its constructor and lets callers replace the
 * restriction, joins or ordering afterwards.
 */
using System;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.License;

namespace ZenreTix.CRM.Archives {
  /// <summary>
  /// List of users with their person, role, user group and login license information
  /// </summary>
  public sealed class UserList : ListBase<UserList.UserListQuery, UserListItem> {

    #region Constructors
    public UserList() {}
    #endregion

    /// <summary>
    /// Synchronous entry used by ToUserList; it blocks on OnLoadAsync with no cancellation, so the
    /// whole result set is read before it returns.
    /// </summary>
    internal void OnLoad(UserListQuery query, SoDataReader reader) {
      OnLoadAsync(query, reader, CancellationToken.None).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Reads rows until the reader is exhausted and checks rights per row, so rows the sentry
    /// rejects are silently left out rather than raising an error.
    /// </summary>
    protected override async Task OnLoadAsync(UserListQuery query, SoDataReader reader, CancellationToken cancellationToken) {
      while (await reader.ReadAsync(cancellationToken)) {
        if (reader.Sentries.CanTableDo(query.PersonTableInfo, ETableRight.Select) &&
            reader.Sentries.CanFieldDo(query.PersonTableInfo.PersonId, EFieldRight.Read)) {
          ListCollection.Add(new UserListItem(query, reader));
        }
      }
    }


    /// <summary>
    /// Base query used to load the user list
    /// </summary>
    public abstract class UserListQuery : ListSelect {
      #region Private variables
      /// <summary>
      /// Filled once by InitializeClassMembers; the same instances are used to build the query and
      /// to read values back, so each column is matched by the identical field object.
      /// </summary>
      private AssociateTableInfo _associate;
      private PersonTableInfo _person;
      private UserGroupTableInfo _userGroup;
      private RoleTableInfo _role;
      private UserRoleLinkTableInfo _userRoleLink;
      private LicenseAssocLinkTableInfo _licenseAssocLink;
      #endregion

      #region Table infos
      public AssociateTableInfo AssociateTableInfo {
        get { return _associate; }
      }

      public PersonTableInfo PersonTableInfo {
        get { return _person; }
      }

      public UserGroupTableInfo UserGroupTableInfo {
        get { return _userGroup; }
      }

      public RoleTableInfo RoleTableInfo {
        get { return _role; }
      }

      public UserRoleLinkTableInfo UserRoleLinkTableInfo {
        get { return _userRoleLink; }
      }

      public LicenseAssocLinkTableInfo LicenseAssocLinkTableInfo {
        get { return _licenseAssocLink; }
      }
      #endregion

      /// <summary>
      /// Table infos must exist before ParseQueryStructure runs, because it adds fields from every
      /// one of them. Distinct drops identical rows produced by the joins.
      /// </summary>
      internal UserListQuery() {
        InitializeClassMembers();
        IsDistinct = true;
      }

      internal void InitializeClassMembers() {
        _associate = TablesInfo.GetAssociateTableInfo();
        _person = TablesInfo.GetPersonTableInfo();
        _userGroup = TablesInfo.GetUserGroupTableInfo();
        _role = TablesInfo.GetRoleTableInfo();
        _userRoleLink = TablesInfo.GetUserRoleLinkTableInfo();
        _licenseAssocLink = TablesInfo.GetLicenseAssocLinkTableInfo();
      }

      public UserList ToUserList() {
        // Only the person table is guarded, which is what makes the Sentries checks in OnLoadAsync
        // meaningful.
        Sentry[] sentries = new Sentry[] { Sentry.CreateSentry(_person) };
        UserList list = new UserList();
        // Connection and reader are disposed as soon as OnLoad finishes, so the returned list is
        // fully materialised and holds no open reader.
        using (SoConnection connection = ConnectionFactory.GetConnection()) {
          using (SoDataReader reader = ListSelect.CreateListReader(connection, this, sentries)) {
            list.OnLoad(this, reader);
          }
        }
        return list;
      }

      /// <summary>
      /// Lets a query be assigned straight to a UserList variable; the conversion runs the database
      /// query immediately.
      /// </summary>
      public static implicit operator UserList(UserListQuery query) {
        return query.ToUserList();
      }

      protected virtual void ParseQueryStructure() {
        IsDistinct = true;
        _fields.Add(_person.PersonId, _person.Firstname, _person.MiddleName, _person.Lastname, _person.Retired,
          _associate.AssociateId, _associate.Name, _associate.Tooltip, _associate.Deleted, _associate.PersonId,
          _associate.Rank, _associate.GroupIdx, _associate.EjUserId, _associate.Type,
          _role.RoleId, _role.Name, _role.Tooltip, _userGroup.Name, _userGroup.Tooltip,
          _licenseAssocLink.LicenseAssocLinkId);

        // Left outer joins keep associates that have no person, user group or role, with those
        // columns empty.
        _joinRestriction.LeftOuterJoin(_associate.PersonId.Equal(_person.PersonId));
        _joinRestriction.LeftOuterJoin(_associate.GroupIdx.Equal(_userGroup.UserGroupId));
        _joinRestriction.LeftOuterJoin(_associate.AssociateId.Equal(_userRoleLink.AssociateId));
        _joinRestriction.LeftOuterJoin(_userRoleLink.RoleId.Equal(_role.RoleId));

        // Modules granting login rights for the different user types
        List<int> loginModuleIds = new List<int>(4);
        // Gathers the module ids that grant login for each of the four user types; an id of zero
        // or below means no module and is skipped.
        LicenseCache licenseCache = LicenseCache.GetCurrent();
        int moduleId = licenseCache.GetLoginRightModuleId(UserType.InternalAssociate);
        if (moduleId > 0)
          loginModuleIds.Add(moduleId);
        moduleId = licenseCache.GetLoginRightModuleId(UserType.ExternalAssociate);
        if (moduleId > 0)
          loginModuleIds.Add(moduleId);
        moduleId = licenseCache.GetLoginRightModuleId(UserType.SystemAssociate);
        if (moduleId > 0)
          loginModuleIds.Add(moduleId);
        moduleId = licenseCache.GetLoginRightModuleId(UserType.AnonymousAssociate);
        if (moduleId > 0)
          loginModuleIds.Add(moduleId);

        // One current-time parameter is used for both bounds, and both comparisons are strict: a
        // link whose ValidFrom or ValidTo equals this moment is not joined. The link must also
        // have a license number above zero and a module from loginModuleIds; an associate without
        // such a link still appears, with an empty link id.
        Parameter now = S.Parameter(DateTime.Now);
        _joinRestriction.LeftOuterJoin(_associate.AssociateId.Equal(_licenseAssocLink.AssocId),
          _licenseAssocLink.ValidFrom.LessThan(now).And(
            _licenseAssocLink.ValidTo.GreaterThan(now)
              .And(_licenseAssocLink.LicenseNumber.GreaterThan(S.Parameter(0u)))
              .And(((Argument)_licenseAssocLink.ModuleLicenseId).In(Argument.ToArgumentArray<int>(loginModuleIds.ToArray())))));

        // Rank ascending decides row order, and with it which row GetUserListItem returns first.
        _orderBy.Add(_associate.Rank, "ASC");
      }
    }


    /// <summary>
    /// Query with caller supplied restriction, joins and ordering
    /// </summary>
    public sealed class CustomSearch : UserListQuery {
      public Restriction Restriction {
        get { return _restriction; }
        set { _restriction = value; }
      }

      public JoinRestriction JoinRestriction {
        get { return _joinRestriction; }
        set { _joinRestriction = value; }
      }

      public OrderBy OrderBy {
        get { return _orderBy; }
        set { _orderBy = value; }
      }

      /// <summary>
      /// Builds the default structure right away; assigning JoinRestriction or OrderBy afterwards
      /// replaces what is built here, including the license join.
      /// </summary>
      public CustomSearch() {
        ParseQueryStructure();
      }
    }
  }
}
