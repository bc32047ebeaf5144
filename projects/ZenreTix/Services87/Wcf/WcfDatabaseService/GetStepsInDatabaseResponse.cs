/*
 * Wrapped WCF response returning a DictionaryStepInformation array as the Response element inside
 * a GetStepsInDatabaseResponse wrapper in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDatabaseService {
    [MessageContract(WrapperName = "GetStepsInDatabaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStepsInDatabaseResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DictionaryStepInformation[] Response;
        public GetStepsInDatabaseResponse() {
        }
        /// <summary>
        /// Assigns the array and hands the time zone header to the base class; Response stays null
        /// after the empty constructor.
        /// </summary>
        public GetStepsInDatabaseResponse(SoTimeZoneHeader timeZone, DictionaryStepInformation[] response) : base(timeZone) {
            this.Response = response;
        }
    }
}
