/*
 * Declares two requests without parameters and their responses for reading step information. Both
 * are answered with an array of DictionaryStepInformation in a field named Response. The request
 * wrappers declare no body members of their own.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfDatabaseService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStepsFromNetServerCode", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStepsFromNetServerCodeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStepsFromNetServerCodeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStepsFromNetServerCodeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same element type and name as in GetStepsInDatabaseResponse, so only the wrapper name
        /// tells the two results apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DictionaryStepInformation[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStepsInDatabase", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStepsInDatabaseRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStepsInDatabaseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStepsInDatabaseResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Mirrors GetStepsFromNetServerCodeResponse, so code that compares the two arrays can
        /// treat their items as one type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DictionaryStepInformation[] Response;
    }
}
