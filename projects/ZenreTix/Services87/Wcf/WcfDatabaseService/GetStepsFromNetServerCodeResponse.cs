/*
 * Wrapped WCF response returning a DictionaryStepInformation array as the Response element inside
 * a GetStepsFromNetServerCodeResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDatabaseService {
    [MessageContract(WrapperName = "GetStepsFromNetServerCodeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStepsFromNetServerCodeResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DictionaryStepInformation[] Response;
        public GetStepsFromNetServerCodeResponse() {
        }
        /// <summary>
        /// Keeps the array reference it is given and forwards the time zone header to the base
        /// class; Response is null when built with the empty constructor.
        /// </summary>
        public GetStepsFromNetServerCodeResponse(SoTimeZoneHeader timeZone, DictionaryStepInformation[] response) : base(timeZone) {
            this.Response = response;
        }
    }
}
