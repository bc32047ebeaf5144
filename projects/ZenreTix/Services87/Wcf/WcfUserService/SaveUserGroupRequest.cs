/*
 * Defines the wrapped SaveUserGroup request, whose body is one UserGroup object. The two shorter
 * constructors leave it null, so callers set it before sending.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "SaveUserGroup",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the only element inside the SaveUserGroup wrapper, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public UserGroup UserGroup;

        public SaveUserGroupRequest()
        {
        }

        public SaveUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the given UserGroup reference, not a copy.
        /// </summary>
        public SaveUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserGroup userGroup) : 
                base(soCredentials, timeZone)
        {
            this.UserGroup = userGroup;
        }
    }
}
