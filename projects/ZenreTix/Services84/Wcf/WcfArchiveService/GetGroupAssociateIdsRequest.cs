using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to get associate Ids by group Ids.<br />
    /// </summary>
    [MessageContract(WrapperName="GetGroupAssociateIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetGroupAssociateIdsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>The group ids to check.</summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] GroupIds;
        /// <summary>Initializes a new instance of the GetGroupAssociateIdsRequest class.</summary>
        public GetGroupAssociateIdsRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetGroupAssociateIdsRequest class.</summary>
        public GetGroupAssociateIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetGroupAssociateIdsRequest class.</summary>
        public GetGroupAssociateIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] groupIds):
                base(soCredentials, timeZone)
        {
            // The array is kept by reference, not copied, so later edits by the caller go out with
            // the request. Null, empty or duplicate IDs are passed through unchanged, since this
            // constructor checks nothing.
            this.GroupIds = groupIds;
        }
    }
}
