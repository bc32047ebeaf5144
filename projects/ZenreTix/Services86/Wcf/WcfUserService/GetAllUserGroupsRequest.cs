/*
 * Defines wrapped WCF request message contracts for user-group and user-info operations: listing
 * all groups, creating and deleting a group, and fetching groups or user infos by id or id arrays.
 * Each class derives from SoWcfAuthenticatedRequest and hands the credentials and time zone
 * headers to the base constructor. The argument constructors only copy their values into the
 * public body fields, so any validation is left to whoever builds or receives the message.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfUserService
{
	[MessageContract(WrapperName = "GetAllUserGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetAllUserGroupsRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Defaults to false when the parameterless or two-argument constructor is used, so deleted
        /// groups are only asked for when a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public bool IncludeDeleted;
        public GetAllUserGroupsRequest() {}
		public GetAllUserGroupsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetAllUserGroupsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone) {
            this.IncludeDeleted = includeDeleted;
        }
    }

    /// <summary>
    /// Has no body members. The wrapper element named CreateUserGroup is the only thing this class
    /// adds beyond the base.
    /// </summary>
    [MessageContract(WrapperName = "CreateUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateUserGroupRequest : SoWcfAuthenticatedRequest
    {
        public CreateUserGroupRequest() {}
        public CreateUserGroupRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
    }

    [MessageContract(WrapperName = "DeleteUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The two ids go out in Order 0 then 1. Both are plain ints with no check, and both stay 0
        /// unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public int UserGroupToDelete;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)] public int UserGroupToMoveTo;
        public DeleteUserGroupRequest() {}
        public DeleteUserGroupRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        /// <summary>
        /// Both parameters are int, so the compiler cannot catch swapped arguments. For example,
        /// (5, 7) sends UserGroupToDelete 5 and UserGroupToMoveTo 7, while (7, 5) names the other
        /// group for deletion.
        /// </summary>
        public DeleteUserGroupRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int userGroupToDelete, int userGroupToMoveTo) : base(soCredentials, timeZone) {
            this.UserGroupToDelete = userGroupToDelete;
            this.UserGroupToMoveTo = userGroupToMoveTo;
        }
    }

    [MessageContract(WrapperName = "GetUserGroupList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUserGroupListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The caller's array is stored by reference, so changes made to it before sending appear
        /// in the message. A null array is not rejected here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public int[] UserGroupIds;
        public GetUserGroupListRequest() {}
        public GetUserGroupListRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public GetUserGroupListRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int[] userGroupIds) : base(soCredentials, timeZone) {
            this.UserGroupIds = userGroupIds;
        }
    }

    [MessageContract(WrapperName = "GetUserInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUserInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays 0 unless set through the three-argument constructor or directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public int UserInfoId;
        public GetUserInfoRequest() {}
        public GetUserInfoRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public GetUserInfoRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int userInfoId) : base(soCredentials, timeZone) {
            this.UserInfoId = userInfoId;
        }
    }

    [MessageContract(WrapperName = "GetUserInfoList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUserInfoListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like UserGroupIds, this array is kept by reference and may be null or empty, since the
        /// constructor does not check it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public int[] UserInfoIds;
        public GetUserInfoListRequest() {}
        public GetUserInfoListRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public GetUserInfoListRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int[] userInfoIds) : base(soCredentials, timeZone) {
            this.UserInfoIds = userInfoIds;
        }
    }

}
