/*
 * Wrapped WCF reply that returns an array of DictionaryStepInformation under a
 * GetStepsFromNetServerCodeResponse element; the time zone header goes to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDatabaseService
{
	[MessageContract(WrapperName = "GetStepsFromNetServerCodeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetStepsFromNetServerCodeResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public DictionaryStepInformation[] Response;
        public GetStepsFromNetServerCodeResponse() {
        }
        /// <summary>
        /// Stores the array reference as passed, so a null or empty array is serialized exactly as
        /// given.
        /// </summary>
        public GetStepsFromNetServerCodeResponse(SoTimeZoneHeader timeZone, DictionaryStepInformation[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
