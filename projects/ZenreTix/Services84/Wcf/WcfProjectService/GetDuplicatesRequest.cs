/*
 * Request message for GetDuplicates that sends one Name string in the wrapped body, together with
 * the credentials and time zone given to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetDuplicates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDuplicatesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Stored as passed; no constructor trims it or checks it for null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Name;

        public GetDuplicatesRequest()
        {
        }

        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : base(soCredentials,timeZone)
        {
            this.Name = name;
        }
        
    }
}
