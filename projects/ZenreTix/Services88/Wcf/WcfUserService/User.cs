namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System;
    using System.ServiceModel;

    #region request classes

    /// <summary>
    /// Request to check if a login name is valid
    /// </summary>
    [MessageContract(WrapperName = "IsNickNameUnique", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsNickNameUniqueRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The associateId whose nick name is to verified
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;
        /// <summary>
        /// The nick name that's tobe verified - to ensure that it hasn't been used earlier
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public string NickName;

        /// <summary>
        /// Creates a new instance of the IsNickNameUniqueRequest class
        /// </summary>
        public IsNickNameUniqueRequest() { }
        /// <summary>
        /// Creates a new instance of the IsNickNameUniqueRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public IsNickNameUniqueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the IsNickNameUniqueRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="associateId">The associate Id of the user</param>
        /// <param name="nickName">The nickname of the user</param>
        public IsNickNameUniqueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string nickName) : base(soCredentials, timeZone)
        {
            // AssociateId is sent as an element named after the field, because the
            // MessageBodyMember sets no Name. Renaming the field changes the message clients must
            // produce. When only the shorter constructors are used, the id stays at the int
            // default of 0.
            this.AssociateId = associateId;
            // NickName is written after AssociateId because of Order = 1. It is stored as passed:
            // a null or empty nick name is not rejected here, and no case or whitespace
            // normalisation happens before sending.
            this.NickName = nickName;
        }
    }

    /// <summary>
    /// Request to validate a user
    /// </summary>
    [MessageContract(WrapperName = "ValidateUser", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateUserRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// User to validate
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public User User;

        /// <summary>
        /// Creates a new instance of the ValidateUserRequest class
        /// </summary>
        public ValidateUserRequest() { }
        /// <summary>
        /// Creates a new instance of the ValidateUserRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public ValidateUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the ValidateUserRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="user">The user instance</param>
        public ValidateUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) : base(soCredentials, timeZone)
        {
            // The user is the only body member, at Order = 0. It is stored as passed, with no null
            // check, so a request built with the shorter constructors sends no user.
            this.User = user;
        }
    }

    /// <summary>
    /// Retrieve a group by its Id
    /// </summary>
    [MessageContract(WrapperName = "GetUserGroup", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// UserGroup Id to retrieve
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int UserGroupId;

        /// <summary>
        /// Creates a new instance of the GetUserGroupRequest class
        /// </summary>
        public GetUserGroupRequest() { }
        /// <summary>
        /// Creates a new instance of the GetUserGroupRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetUserGroupRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="userGroupId">The group to retrieve</param>
        public GetUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userGroupId) : base(soCredentials, timeZone)
        {
            // With either shorter constructor UserGroupId keeps the int default of 0, so a request
            // built without setting it asks for group 0.
            this.UserGroupId = userGroupId;
        }
    }

    /// <summary>
    /// Add or change a group in the database
    /// </summary>
    [MessageContract(WrapperName = "SaveUserGroup", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Instance of the UserGroup class which contains data to be saved
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserGroup UserGroup;

        /// <summary>
        /// Creates a new instance of the SaveUserGroupRequest class
        /// </summary>
        public SaveUserGroupRequest() { }
        /// <summary>
        /// Creates a new instance of the SaveUserGroupRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public SaveUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the SaveUserGroupRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="userGroup">The userGroup instance which contains the new/modified data</param>
        public SaveUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserGroup userGroup) : base(soCredentials, timeZone)
        {
            // The same request is used both to add and to change a group. Nothing here sets,
            // clears or checks the group's id, so whatever the caller put in the instance is what
            // is sent.
            this.UserGroup = userGroup;
        }
    }

    /// <summary>
    /// Request to get all user groups in the database
    /// </summary>
    [MessageContract(WrapperName = "GetAllUserGroups", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllUserGroupsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// True to include deleted user groups in the list
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool IncludeDeleted;

        /// <summary>
        /// Creates a new instance of the GetAllUserGroupsRequest class
        /// </summary>
        public GetAllUserGroupsRequest() { }
        /// <summary>
        /// Creates a new instance of the GetAllUserGroupsRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetAllUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetAllUserGroupsRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="includeDeleted">True to include deleted user groups in the list</param>
        public GetAllUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
        {
            // IncludeDeleted is a bool, so a request built with either shorter constructor keeps
            // it false and leaves deleted user groups out of the list. Only this constructor, or
            // setting the field directly, asks for them.
            this.IncludeDeleted = includeDeleted;
        }
    }

    /// <summary>
    /// Request handled by native WCF ZenreTix service - CreateUserGroup
    /// </summary>
    [MessageContract(WrapperName = "CreateUserGroup", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Creates a new instance of the CreateUserGroupRequest class
        /// </summary>
        public CreateUserGroupRequest() { }
        /// <summary>
        /// Creates a new instance of the CreateUserGroupRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public CreateUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Delete a user group, moving all users in that group to a new group.
    /// </summary>
    [MessageContract(WrapperName = "DeleteUserGroup", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// UserGroupId to delete
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int UserGroupToDelete;
        /// <summary>
        /// UserGroupId to move all users to
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public int UserGroupToMoveTo;

        /// <summary>
        /// Creates a new instance of the DeleteUserGroupRequest class
        /// </summary>
        public DeleteUserGroupRequest() { }
        /// <summary>
        /// Creates a new instance of the DeleteUserGroupRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public DeleteUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the DeleteUserGroupRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="userGroupToDelete">The user group to be deleted</param>
        /// <param name="userGroupToMoveTo">The user group to move users in the group being deleted to</param>
        public DeleteUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userGroupToDelete, int userGroupToMoveTo)
            : base(soCredentials, timeZone)
        {
            // Both group ids are plain ints, so a caller who swaps the two arguments still
            // compiles, and the group meant to receive the users would be the one deleted. Nothing
            // here checks that the two ids differ or that either is set. With the shorter
            // constructors both stay 0.
            this.UserGroupToDelete = userGroupToDelete;
            // UserGroupToMoveTo is written second in the wrapped body because of Order = 1, after
            // UserGroupToDelete at Order = 0. The wire order follows these Order values, not the
            // order of these assignments.
            this.UserGroupToMoveTo = userGroupToMoveTo;
        }
    }

    /// <summary>
    /// Retrieve groups by a list of Ids
    /// </summary>
    [MessageContract(WrapperName = "GetUserGroupList", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserGroupListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The UserGroups to retrieve
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] UserGroupIds;

        /// <summary>
        /// Creates a new instance of the GetUserGroupListRequest class
        /// </summary>
        public GetUserGroupListRequest() { }

        /// <summary>
        /// Creates a new instance of the GetUserGroupListRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetUserGroupListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetUserGroupListRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="userGroupIds">The groups to retrieve</param>
        public GetUserGroupListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] userGroupIds) : base(soCredentials, timeZone)
        {
            // The array is kept by reference, not copied. Changing its elements after construction
            // and before the call changes the ids that are sent. A null or empty array is passed
            // through as it is, and duplicate ids are not removed here.
            this.UserGroupIds = userGroupIds;
        }
    }

    /// <summary>
    /// Retrieve a UserInfo by its Id
    /// </summary>
    [MessageContract(WrapperName = "GetUserInfo", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The UserInfo Id to retrieve
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int UserInfoId;

        /// <summary>
        /// Creates a new instance of the GetUserInfoRequest class
        /// </summary>
        public GetUserInfoRequest() { }
        /// <summary>
        /// Creates a new instance of the GetUserInfoRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetUserInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetUserInfoRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="userInfoId">The user info Id which should be retrieved</param>
        public GetUserInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userInfoId) : base(soCredentials, timeZone)
        {
            // UserInfoId stays 0 unless this constructor is used or the field is set directly, and
            // a request left that way asks for id 0.
            this.UserInfoId = userInfoId;
        }
    }

    /// <summary>
    /// Retrieve a UserInfo by its Id list
    /// </summary>
    [MessageContract(WrapperName = "GetUserInfoList", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserInfoListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The UserInfoList to retrieve
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] UserInfoIds;

        /// <summary>
        /// Creates a new instance of the GetUserInfoListRequest class
        /// </summary>
        public GetUserInfoListRequest() { }
        /// <summary>
        /// Creates a new instance of the GetUserInfoListRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetUserInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetUserInfoListRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="userInfoIds">Array of UserInfo Ids to retrieve</param>
        public GetUserInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] userInfoIds) : base(soCredentials, timeZone)
        {
            // As with UserGroupIds, the caller's array is stored by reference, so later edits to
            // it show up in the request. Null, empty and duplicate entries are not filtered before
            // sending.
            this.UserInfoIds = userInfoIds;
        }
    }
    #endregion
}
