/*
 * Defines the wrapped GetAllUserGroups request with a single boolean body member; the two shorter
 * constructors leave that flag false.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetAllUserGroups",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllUserGroupsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the only element inside the GetAllUserGroups wrapper; false by default.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool IncludeDeleted;

        public GetAllUserGroupsRequest()
        {
        }

        public GetAllUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Forwards credentials and time zone to SoWcfAuthenticatedRequest before setting the flag.
        /// </summary>
        public GetAllUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }
}
