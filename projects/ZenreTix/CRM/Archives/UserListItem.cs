/*
 * Holds one user row from the user list query, copied out of the reader by Load using the query's
 * table infos. CanLogon is derived from the user type, the person link, the retired and deleted
 * flags, and whether a current login license link was joined. GetUserListItem looks up a single
 * associate by id through a CustomSearch. UserGroupId, EjUserId and GrantedLicenses return fixed
 * values regardless of the row.
 */
using System;

using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.License;

namespace ZenreTix.CRM.Archives {
  /// <summary>
  /// A single user in the user list
  /// </summary>
  public sealed class UserListItem : ListItemBase<UserList.UserListQuery> {
    #region Private variables
    private bool _Deleted;
    private int _UserInfoId;
    private string _UserName;
    private int _PersonId;
    private short _Rank;
    private string _Tooltip;
    private int _roleId;
    private UserType _UserType;
    private bool _CanLogon;
    private string _RoleName;
    private string _RoleTooltip;
    private string _UserGroupName;
    private string _UserGroupTooltip;
    #endregion

    /// <summary>
    /// With a null reader, no field is set, because Initialize does nothing; all properties keep
    /// their defaults.
    /// </summary>
    public UserListItem(UserList.UserListQuery query, SoDataReader reader) {
      if (reader != null) {
        Load(query, reader);
        return;
      }
      Initialize();
    }

    /// <summary>
    /// Returns null when no row matches. If the role joins yield several rows for the associate,
    /// only the first in rank order is returned.
    /// </summary>
    public static UserListItem GetUserListItem(int associateId) {
      UserList.CustomSearch search = new UserList.CustomSearch();
      search.Restriction = search.AssociateTableInfo.AssociateId.Equal(S.Parameter(associateId));
      UserList list = search.ToUserList();
      if (list.Count >= 1)
        return list[0];
      return null;
    }

    #region Properties
    public bool Deleted {
      get { return _Deleted; }
    }

    public int UserInfoId {
      get { return _UserInfoId; }
    }

    public string UserName {
      get { return _UserName; }
    }

    public int PersonId {
      get { return _PersonId; }
    }

    public short Rank {
      get { return _Rank; }
    }

    public string Tooltip {
      get { return _Tooltip; }
    }

    public int RoleId {
      get { return _roleId; }
    }

    [Obsolete("Will always return 0.")]
    public int UserGroupId {
      get { return 0; }
    }

    [Obsolete("Will always return 0.")]
    public int EjUserId {
      get { return 0; }
    }

    public UserType UserType {
      get { return _UserType; }
    }

    [Obsolete("Will always return null.")]
    public string[] GrantedLicenses {
      get { return null; }
    }

    public bool CanLogon {
      get { return _CanLogon; }
    }

    public string RoleName {
      get { return _RoleName; }
    }

    public string RoleTooltip {
      get { return _RoleTooltip; }
    }

    public string UserGroupName {
      get { return _UserGroupName; }
    }

    public string UserGroupTooltip {
      get { return _UserGroupTooltip; }
    }
    #endregion

    protected override void Load(UserList.UserListQuery query, SoDataReader reader) {
      if (reader == null)
        throw new NullReferenceException("SODataReader is null");

      reader.TryGetValue(query.AssociateTableInfo.AssociateId, ref _UserInfoId);
      reader.TryGetValue(query.AssociateTableInfo.Name, ref _UserName);
      reader.TryGetValue(query.AssociateTableInfo.Tooltip, ref _Tooltip);
      reader.TryGetValue(query.AssociateTableInfo.Deleted, ref _Deleted);
      reader.TryGetValue(query.AssociateTableInfo.PersonId, ref _PersonId);
      reader.TryGetValue(query.AssociateTableInfo.Rank, ref _Rank);

      // The type is read into an int and narrowed to short before the cast to AssociateType;
      // UserTypeHelper maps it to a UserType.
      int associateType = 0;
      reader.TryGetValue(query.AssociateTableInfo.Type, ref associateType);
      _UserType = UserTypeHelper.GetUserType((AssociateType)(short)associateType);

      reader.TryGetValue(query.RoleTableInfo.RoleId, ref _roleId);
      reader.TryGetValue(query.RoleTableInfo.Name, ref _RoleName);
      reader.TryGetValue(query.RoleTableInfo.Tooltip, ref _RoleTooltip);
      reader.TryGetValue(query.UserGroupTableInfo.Name, ref _UserGroupName);
      reader.TryGetValue(query.UserGroupTableInfo.Tooltip, ref _UserGroupTooltip);

      // Any positive id means a license link passed the join conditions in ParseQueryStructure.
      int licenseAssocLinkId = 0;
      reader.TryGetValue(query.LicenseAssocLinkTableInfo.LicenseAssocLinkId, ref licenseAssocLinkId);
      // Starts as true, so if no value is read into it, an internal or external user is treated as
      // retired and cannot log on.
      bool retired = true;
      reader.TryGetValue(query.PersonTableInfo.Retired, ref retired);

      // Internal or external users need a person, no retirement, no deletion and a license:
      // PersonId 12, not retired, not deleted, link id 5 gives true, but PersonId 0 gives false.
      // System and anonymous users need only to be not deleted and licensed. Any other type never
      // logs on.
      switch (_UserType) {
        case UserType.InternalAssociate:
        case UserType.ExternalAssociate:
          _CanLogon = PersonId != 0 && !retired && !_Deleted && licenseAssocLinkId > 0;
          break;
        case UserType.AnonymousAssociate:
        case UserType.SystemAssociate:
          _CanLogon = !_Deleted && licenseAssocLinkId > 0;
          break;
        default:
          _CanLogon = false;
          break;
      }
    }

    protected override void Initialize() {}
  }
}
