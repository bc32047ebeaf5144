/*
 * Defines the wrapped RegenerateIndex request for the free-text service. It has one boolean body
 * member inside the RegenerateIndex wrapper, and passes credentials and time zone to
 * SoWcfAuthenticatedRequest.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Wcf.WcfFreeTextService;

namespace ZenreTix.Services84.Wcf.WcfFreeTextService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateIndex", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class RegenerateIndexRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// A bool defaults to false. So requests built with either shorter constructor send false
        /// unless RunAsBatch is set afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool RunAsBatch;

        public RegenerateIndexRequest() {
        }
        
        public RegenerateIndexRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public RegenerateIndexRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool runAsBatch) : 
                base(soCredentials, timeZone) {
            this.RunAsBatch = runAsBatch;
        }

    }

}
