/*
 * Wrapped WCF reply that returns an array of DictionaryStepInformation under a
 * GetStepsInDatabaseResponse element in the Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDatabaseService
{
	[MessageContract(WrapperName = "GetStepsInDatabaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetStepsInDatabaseResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public DictionaryStepInformation[] Response;
        public GetStepsInDatabaseResponse() {
        }
        /// <summary>
        /// Passes timeZone to the SoWcfResponse base and keeps the array reference as given,
        /// including null or empty.
        /// </summary>
        public GetStepsInDatabaseResponse(SoTimeZoneHeader timeZone, DictionaryStepInformation[] response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
