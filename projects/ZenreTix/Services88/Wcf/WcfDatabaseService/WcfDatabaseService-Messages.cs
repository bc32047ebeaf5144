namespace ZenreTix.Services88.Wcf.WcfDatabaseService {
	/// <summary>
	///Response format of method GetStepsInDatabase
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="GetStepsInDatabaseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetStepsInDatabaseResponse : SoWcfResponse {

		/// <summary>
		///The information about all steps in the database
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public DictionaryStepInformation[] Response;

		/// <summary>
		/// Required for deserialization; the serializer sets the step array after construction.
		/// </summary>
		public GetStepsInDatabaseResponse() {
		}
		
		/// <summary>
		/// The base call attaches the caller's time zone header before the step array is stored.
		/// </summary>
		public GetStepsInDatabaseResponse(SoTimeZoneHeader timeZone, 
				DictionaryStepInformation[] response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method GetStepsFromNetServerCode
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="GetStepsFromNetServerCodeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetStepsFromNetServerCodeResponse : SoWcfResponse {

		/// <summary>
		///The steps found in code, with diagnostics
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public DictionaryStepInformation[] Response;

		public GetStepsFromNetServerCodeResponse() {
		}
		
		/// <summary>
		/// Same message shape as the database steps result, so a client can compare both arrays
		/// field by field.
		/// </summary>
		public GetStepsFromNetServerCodeResponse(SoTimeZoneHeader timeZone, 
				DictionaryStepInformation[] response):
				base(timeZone) {
			this.Response = response;
		}
	}

}
