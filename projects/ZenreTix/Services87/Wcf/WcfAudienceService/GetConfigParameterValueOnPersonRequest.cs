/*
 * Builds the wrapped request message for GetConfigParameterValueOnPerson, whose body is a
 * parameter name followed by an integer person id. Every full constructor passes credentials and
 * time zone to the base request, and only the four-argument one fills in the body values.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParameterValueOnPerson", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConfigParameterValueOnPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This element comes first in the body and stays null when the request is built with
        /// either of the shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string ParameterName;

        /// <summary>
        /// As a value type this is sent as 0 when unset, so the receiver cannot tell an omitted id
        /// from an explicit 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public int PersonId;

        public GetConfigParameterValueOnPersonRequest()
        {
        }

        public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName, int personId)
            : base(soCredentials, timeZone)
        {
            this.ParameterName = parameterName;
            this.PersonId = personId;
        }
    }
}
