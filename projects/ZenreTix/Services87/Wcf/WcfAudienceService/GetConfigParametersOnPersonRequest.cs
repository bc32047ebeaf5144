/*
 * Builds the wrapped request message for GetConfigParametersOnPerson, whose body is a single
 * integer person id. The constructors pass credentials and time zone to the base request, and the
 * three-argument one also sets the id.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParametersOnPerson", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConfigParametersOnPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is an int, so a request built with the shorter constructors sends 0 for it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        public GetConfigParametersOnPersonRequest()
        {
        }

        public GetConfigParametersOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConfigParametersOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
}
