/*
 * WCF message contract for a GetStepsFromNetServerCode request with no body members, so its body
 * is only the empty wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDatabaseService
{
    [MessageContract(WrapperName = "GetStepsFromNetServerCode", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetStepsFromNetServerCodeRequest : SoWcfAuthenticatedRequest
    {
        public GetStepsFromNetServerCodeRequest()
        {
        }
        /// <summary>
        /// Passes the credentials and time zone to the base constructor; this type stores nothing
        /// itself.
        /// </summary>
        public GetStepsFromNetServerCodeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
    }
}
