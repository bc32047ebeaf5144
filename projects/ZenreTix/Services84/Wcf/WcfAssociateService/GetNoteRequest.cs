using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfAssociateService
{
    /// <summary>
    ///   Body Request object to retrieve the note of an Associate.<br />
    /// </summary>
    [MessageContract(WrapperName="GetNote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetNoteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Associate whose note to fetch.</summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        /// <summary>Initializes a new instance of the GetNoteRequest class.</summary>
        public GetNoteRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetNoteRequest class.</summary>
        public GetNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetNoteRequest class.</summary>
        public GetNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId):
                base(soCredentials, timeZone)
        {
            // Only this constructor sets the ID. With the shorter constructors AssociateId stays 0
            // and 0 is sent, because an int body member is always serialized. The value is not
            // checked here.
            this.AssociateId = associateId;
        }
    }
}
