using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfAssociateService
{
    /// <summary>
    ///   Body Request object to retrieve a single Associate by ID.<br />
    /// </summary>
    [MessageContract(WrapperName="GetAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Associate to fetch.</summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        /// <summary>Initializes a new instance of the GetAssociateRequest class.</summary>
        public GetAssociateRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetAssociateRequest class.</summary>
        public GetAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetAssociateRequest class.</summary>
        public GetAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId):
                base(soCredentials, timeZone)
        {
            // Only this constructor sets the ID. With the shorter constructors AssociateId stays
            // 0, and that 0 is still sent, because an int body member cannot be left out. The
            // value is not checked here.
            this.AssociateId = associateId;
        }
    }
}
