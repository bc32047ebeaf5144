/*
 * Builds the wrapped GetWindowPosSizesOnPersonId request message, whose single body member is the
 * integer PersonId, inside the wrapper element. The credentials and time zone headers are passed
 * to the SoWcfAuthenticatedRequest base constructor, and PersonId stays 0 unless it is supplied.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetWindowPosSizesOnPersonId", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetWindowPosSizesOnPersonIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int PersonId;

        public GetWindowPosSizesOnPersonIdRequest()
        {
        }

        public GetWindowPosSizesOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetWindowPosSizesOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
}
