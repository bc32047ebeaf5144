/*
 * Defines the wrapped SOAP request for GetConfigParameterValueOnPerson. Its body has the same two
 * members in the same order as the GetConfigParameterOnPerson request and differs only in the
 * wrapper element name.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParameterValueOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetConfigParameterValueOnPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized first, before PersonId, because it has the lower Order value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.String ParameterName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public System.Int32 PersonId;

        public GetConfigParameterValueOnPersonRequest()
            : base()
        {
        }

        public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets both body members; with the two-argument overload, ParameterName stays null and
        /// PersonId stays 0.
        /// </summary>
        public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String parameterName, System.Int32 personId)
            : base(soCredentials, timeZone)
        {
            this.ParameterName = parameterName;
            this.PersonId = personId;
        }
    }
}
