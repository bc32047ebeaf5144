/*
 * Request message for GetDuplicateRules with an empty wrapped body, so only the credentials and
 * time zone passed to the base carry information.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "GetDuplicateRules", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDuplicateRulesRequest : SoWcfAuthenticatedRequest
    {


        public GetDuplicateRulesRequest()
        {
        }

        public GetDuplicateRulesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
    }
}
