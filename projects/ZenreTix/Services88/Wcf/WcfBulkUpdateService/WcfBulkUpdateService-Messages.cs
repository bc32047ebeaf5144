namespace ZenreTix.Services88.Wcf.WcfBulkUpdateService {
	/// <summary>
	///Response format of method GetAvailableFields
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="GetAvailableFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetAvailableFieldsResponse : SoWcfResponse {

		/// <summary>
		///The fields that the user can update
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public FieldValueInfo[] Response;

		/// <summary>
		/// The parameterless constructor lets the message serializer create the instance before it
		/// fills the body member, so it stays even though nothing calls it here.
		/// </summary>
		public GetAvailableFieldsResponse() {
		}
		
		/// <summary>
		/// The time zone header goes to the base response, and the array is stored by reference, so
		/// later changes to it by the caller show in the message.
		/// </summary>
		public GetAvailableFieldsResponse(SoTimeZoneHeader timeZone, 
				FieldValueInfo[] response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method GetStoredFields
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="GetStoredFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetStoredFieldsResponse : SoWcfResponse {

		/// <summary>
		///The stored fields that the user have selected in the Bulk Update Wizard Process
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public FieldValueInfo[] Response;

		/// <summary>
		/// Needed for deserialization in the same way as every other response here; removing it
		/// stops WCF from rebuilding the message.
		/// </summary>
		public GetStoredFieldsResponse() {
		}
		
		/// <summary>
		/// The stored fields are passed straight through; a null array is kept as null, and the
		/// body member is then sent without items.
		/// </summary>
		public GetStoredFieldsResponse(SoTimeZoneHeader timeZone, 
				FieldValueInfo[] response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method ExecuteBySelectionId
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="ExecuteBySelectionIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class ExecuteBySelectionIdResponse : SoWcfResponse {

		/// <summary>
		///The jobId of the batch job started to update selected contacts
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int Response;

		/// <summary>
		/// Left empty so the serializer can build the message and then assign the job id.
		/// </summary>
		public ExecuteBySelectionIdResponse() {
		}
		
		/// <summary>
		/// The int body member always has a value on the wire, so a caller cannot tell a missing
		/// job id from zero by the message alone.
		/// </summary>
		public ExecuteBySelectionIdResponse(SoTimeZoneHeader timeZone, 
				int response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method ExecuteByEntityIds
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="ExecuteByEntityIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class ExecuteByEntityIdsResponse : SoWcfResponse {

		/// <summary>
		///The jobId of the batch job started to update selected contacts
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int Response;

		public ExecuteByEntityIdsResponse() {
		}
		
		/// <summary>
		/// Same shape as the selection-based result: the base keeps the time zone header, and the
		/// job id goes into the body.
		/// </summary>
		public ExecuteByEntityIdsResponse(SoTimeZoneHeader timeZone, 
				int response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method GetJobResultsFromStorageAsJson
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="GetJobResultsFromStorageAsJsonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetJobResultsFromStorageAsJsonResponse : SoWcfResponse {

		/// <summary>
		///The result rows as Json
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public string[] Response;

		/// <summary>
		/// Kept for the serializer, which creates the message first and fills the rows afterwards.
		/// </summary>
		public GetJobResultsFromStorageAsJsonResponse() {
		}
		
		/// <summary>
		/// Each element of the array is one result row as its own JSON text, unlike the single
		/// string in the binary object variant.
		/// </summary>
		public GetJobResultsFromStorageAsJsonResponse(SoTimeZoneHeader timeZone, 
				string[] response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method RemoveStoredFields
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="RemoveStoredFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RemoveStoredFieldsResponse : SoWcfResponse {

		/// <summary>
		///True if the records, if any exist, are successfully removed.
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;

		public RemoveStoredFieldsResponse() {
		}
		
		/// <summary>
		/// The flag is a bool body member, so false is still sent, and it cannot be told apart from
		/// an unset value.
		/// </summary>
		public RemoveStoredFieldsResponse(SoTimeZoneHeader timeZone, 
				bool response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method RemoveStoredFieldsAndGetDefaultFields
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="RemoveStoredFieldsAndGetDefaultFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RemoveStoredFieldsAndGetDefaultFieldsResponse : SoWcfResponse {

		/// <summary>
		///List of available fields to send to update service
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public FieldValueInfo[] Response;

		public RemoveStoredFieldsAndGetDefaultFieldsResponse() {
		}
		
		/// <summary>
		/// One call both clears the stored choice and returns the defaults, so the caller gets the
		/// new list without a second request.
		/// </summary>
		public RemoveStoredFieldsAndGetDefaultFieldsResponse(SoTimeZoneHeader timeZone, 
				FieldValueInfo[] response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method GetJobResultAsJsonFromBinaryObjectId
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="GetJobResultAsJsonFromBinaryObjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetJobResultAsJsonFromBinaryObjectIdResponse : SoWcfResponse {

		/// <summary>
		///The result rows as a json string
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public string Response;

		public GetJobResultAsJsonFromBinaryObjectIdResponse() {
		}
		
		/// <summary>
		/// The whole result arrives as a single JSON string, so the caller parses it once rather
		/// than row by row.
		/// </summary>
		public GetJobResultAsJsonFromBinaryObjectIdResponse(SoTimeZoneHeader timeZone, 
				string response):
				base(timeZone) {
			this.Response = response;
		}
	}
}
