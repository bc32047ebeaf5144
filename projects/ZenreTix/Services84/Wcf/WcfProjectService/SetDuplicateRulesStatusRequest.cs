/*
 * Request message for SetDuplicateRulesStatus: the wrapped body carries a DuplicateRule array, and
 * the credentials and time zone are forwarded to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "SetDuplicateRulesStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetDuplicateRulesStatusRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The array reference is stored as passed, not copied; no constructor checks it for null
        /// or emptiness.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DuplicateRule[] Rules;

        public SetDuplicateRulesStatusRequest()
        {
        }

        public SetDuplicateRulesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public SetDuplicateRulesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DuplicateRule[] rules) : base(soCredentials,timeZone)
        {
            this.Rules = rules;
        }
        
    }
}
