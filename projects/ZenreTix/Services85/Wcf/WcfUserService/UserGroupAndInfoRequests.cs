/*
 * Builds wrapped SOAP request messages for deleting and listing user groups and for reading user
 * info, one class per operation name. Each class inherits from SoWcfAuthenticatedRequest, passes
 * the credentials and time-zone headers to the base constructor, and offers three constructors:
 * empty, headers only, and headers plus body values.
 */
namespace ZenreTix.Services85.Wcf.WcfUserService
{
  using System;
  using System.ServiceModel;

  /// <summary>
  /// The body carries two group ids, the group to delete at Order 0 and the group to move to at
  /// Order 1. Both parameters of the full constructor are Int32, so the compiler cannot catch
  /// swapped arguments, and a swap sends the ids in reverse.
  /// </summary>
  [MessageContract(WrapperName = "DeleteUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class DeleteUserGroupRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public Int32 UserGroupToDelete;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public Int32 UserGroupToMoveTo;

    public DeleteUserGroupRequest()
    {
    }

    public DeleteUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public DeleteUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
      Int32 userGroupToDelete, Int32 userGroupToMoveTo) : base(soCredentials, timeZone)
    {
      UserGroupToDelete = userGroupToDelete;
      UserGroupToMoveTo = userGroupToMoveTo;
    }
  }

  [MessageContract(WrapperName = "GetUserGroupList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserGroupListRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// This stays null unless it is set, and the constructor stores the caller's array without
    /// copying it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int[] UserGroupIds;

    public GetUserGroupListRequest()
    {
    }

    public GetUserGroupListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public GetUserGroupListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
      int[] userGroupIds) : base(soCredentials, timeZone)
    {
      this.UserGroupIds = userGroupIds;
    }
  }

  [MessageContract(WrapperName = "GetUserInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserInfoRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int UserInfoId;

    /// <summary>
    /// The explicit base() call is the same call the compiler inserts for the other empty
    /// constructors, so it behaves no differently.
    /// </summary>
    public GetUserInfoRequest() : base()
    {
    }

    public GetUserInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public GetUserInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
      Int32 userInfoId) : base(soCredentials, timeZone)
    {
      UserInfoId = userInfoId;
    }
  }

  [MessageContract(WrapperName = "GetUserInfoList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
  public class GetUserInfoListRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// As with UserGroupIds, this is null unless set and holds the caller's array reference.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int[] UserInfoIds;

    public GetUserInfoListRequest() : base()
    {
    }

    public GetUserInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    public GetUserInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
      int[] userInfoIds) : base(soCredentials, timeZone)
    {
      this.UserInfoIds = userInfoIds;
    }
  }
}
