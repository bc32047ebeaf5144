/*
 * WCF message contract for a GetStepsInDatabase request with no body members, so its body is only
 * the empty wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDatabaseService
{
    [MessageContract(WrapperName = "GetStepsInDatabase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetStepsInDatabaseRequest : SoWcfAuthenticatedRequest
    {
        public GetStepsInDatabaseRequest()
        {
        }
        /// <summary>
        /// Passes the credentials and time zone to the base constructor; nothing else is kept.
        /// </summary>
        public GetStepsInDatabaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
    }
}
