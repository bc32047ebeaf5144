using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfAssociateService
{
    /// <summary>
    ///   Body Request object to retrieve the list of Associates with the provided IDs.<br />
    /// </summary>
    [MessageContract(WrapperName="GetAssociateList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAssociateListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>The Ids of the Associates to fetch.</summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] AssociateIds;
        /// <summary>Initializes a new instance of the GetAssociateListRequest class.</summary>
        public GetAssociateListRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetAssociateListRequest class.</summary>
        public GetAssociateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetAssociateListRequest class.</summary>
        public GetAssociateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds):
                base(soCredentials, timeZone)
        {
            // The array is kept by reference, not copied, so later edits by the caller go out with
            // the request. Null, empty or duplicate IDs are passed through unchanged, since this
            // constructor checks nothing.
            this.AssociateIds = associateIds;
        }
    }
}
