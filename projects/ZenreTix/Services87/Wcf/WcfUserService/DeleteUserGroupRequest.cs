/*
 * Defines the wrapped DeleteUserGroup request, whose body holds two user group ids in a fixed
 * order: the group to delete first, then the group to move to.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "DeleteUserGroup",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0; stays 0 unless the four-argument constructor or the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UserGroupToDelete;

        /// <summary>
        /// Order 1, so in the serialized body it always follows UserGroupToDelete.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int UserGroupToMoveTo;

        public DeleteUserGroupRequest()
        {
        }

        public DeleteUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public DeleteUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userGroupToDelete, int userGroupToMoveTo) : 
                base(soCredentials, timeZone)
        {
            this.UserGroupToDelete = userGroupToDelete;
            this.UserGroupToMoveTo = userGroupToMoveTo;
        }
    }
}
