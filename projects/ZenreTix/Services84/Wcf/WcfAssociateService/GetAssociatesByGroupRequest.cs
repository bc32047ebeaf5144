using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfAssociateService
{
    /// <summary>
    ///   Body Request object to retrieve a list of Associates by group ID.<br />
    /// </summary>
    [MessageContract(WrapperName="GetAssociatesByGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAssociatesByGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Group ID to fetch.</summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int GroupId;
        /// <summary>
        /// Type is a plain int that this contract gives no fixed set of values. It is sent second,
        /// after GroupId, because of Order=1.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int Type;
        /// <summary>Initializes a new instance of the GetAssociatesByGroupRequest class.</summary>
        public GetAssociatesByGroupRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetAssociatesByGroupRequest class.</summary>
        public GetAssociatesByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetAssociatesByGroupRequest class.</summary>
        public GetAssociatesByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int groupId, int type):
                base(soCredentials, timeZone)
        {
            // Both fields are ints and default to 0 with the shorter constructors, so GroupId 0
            // and Type 0 are sent unless they are set. Neither value is checked here.
            this.GroupId = groupId;
            this.Type = type;
        }
    }
}
