using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfAssociateService
{
    /// <summary>
    ///   Body Request object to retrieve an Associate based on personId.<br />
    /// </summary>
    [MessageContract(WrapperName="GetAssociateByPersonId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAssociateByPersonIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Person ID of the Associate to fetch.</summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;
        /// <summary>Initializes a new instance of the GetAssociateByPersonIdRequest class.</summary>
        public GetAssociateByPersonIdRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetAssociateByPersonIdRequest class.</summary>
        public GetAssociateByPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetAssociateByPersonIdRequest class.</summary>
        public GetAssociateByPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId):
                base(soCredentials, timeZone)
        {
            // This is a person ID, not an associate ID, and it goes out under the PersonId
            // element. With the shorter constructors it stays 0 and 0 is sent, because an int body
            // member cannot be left out.
            this.PersonId = personId;
        }
    }
}
