/*
 * Defines the WCF response message contracts that the quote service sends back. Each one is a
 * wrapped message whose body holds a single Response member, and each one inherits from
 * SoWcfResponse. The constructor that takes a value passes the SoTimeZoneHeader to the base class
 * and stores the payload. The parameterless constructor leaves Response at its default value.
 * Every wrapper element and body member uses the same Services85 namespace, so that namespace and
 * the wrapper names together make up the wire contract that clients match.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService {
	#region Response Messages

	/// <summary>
	/// With IsWrapped set to true, the body members are placed inside an element named by
	/// WrapperName in WrapperNamespace. If either string changes, the XML on the wire changes, and
	/// clients built against the old element name or namespace can no longer read the reply.
	/// </summary>
	[MessageContract(WrapperName = "GetQuoteVersionResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetQuoteVersionResponse : SoWcfResponse {
		/// <summary>
		/// The parameterless constructor leaves Response null and never calls the time-zone
		/// constructor of the base class.
		/// </summary>
		public GetQuoteVersionResponse() { }
		public GetQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : base(timeZone) {
			Response = response;
		}
		/// <summary>
		/// Order 0 sets this member's position in the message body. It is the only body member, so
		/// no other member competes for a position.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersion Response;
	}

	/// <summary>
	/// This response carries an array of quote versions. Response is written exactly as the
	/// constructor received it, whether that is null, empty or filled.
	/// </summary>
	[MessageContract(WrapperName = "GetQuoteVersionsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetQuoteVersionsResponse : SoWcfResponse {
		public GetQuoteVersionsResponse() { }
		public GetQuoteVersionsResponse(SoTimeZoneHeader timeZone, QuoteVersion[] response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersion[] Response;
	}

	/// <summary>
	/// This response does not return a quote version. Its payload is a PluginUrlResponse instead.
	/// </summary>
	[MessageContract(WrapperName = "SendQuoteVersionResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SendQuoteVersionResponse : SoWcfResponse {
		public SendQuoteVersionResponse() { }
		public SendQuoteVersionResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public PluginUrlResponse Response;
	}

	/// <summary>
	/// This response has the same payload shape as GetQuoteVersionResponse. Only the wrapper name
	/// differs, and that name is what separates the two replies on the wire.
	/// </summary>
	[MessageContract(WrapperName = "SaveQuoteVersionResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveQuoteVersionResponse : SoWcfResponse {
		public SaveQuoteVersionResponse() { }
		public SaveQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersion Response;
	}

	/// <summary>
	/// Approve and reject use the same ApproveRejectResponse payload. The wrapper name is the only
	/// thing that tells the two replies apart.
	/// </summary>
	[MessageContract(WrapperName = "ApproveQuoteVersionResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ApproveQuoteVersionResponse : SoWcfResponse {
		public ApproveQuoteVersionResponse() { }
		public ApproveQuoteVersionResponse(SoTimeZoneHeader timeZone, ApproveRejectResponse response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ApproveRejectResponse Response;
	}

	/// <summary>
	/// This is the reject counterpart of ApproveQuoteVersionResponse. It has the same body shape
	/// and namespace under a different wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "RejectQuoteVersionResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RejectQuoteVersionResponse : SoWcfResponse {
		public RejectQuoteVersionResponse() { }
		public RejectQuoteVersionResponse(SoTimeZoneHeader timeZone, ApproveRejectResponse response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ApproveRejectResponse Response;
	}

	/// <summary>
	/// The payload is a single QuotePublishDocuments value.
	/// </summary>
	[MessageContract(WrapperName = "GenerateQuoteDocumentsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GenerateQuoteDocumentsResponse : SoWcfResponse {
		public GenerateQuoteDocumentsResponse() { }
		public GenerateQuoteDocumentsResponse(SoTimeZoneHeader timeZone, QuotePublishDocuments response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuotePublishDocuments Response;
	}

	[MessageContract(WrapperName = "GetOrderConfirmationResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetOrderConfirmationResponse : SoWcfResponse {
		public GetOrderConfirmationResponse() { }
		/// <summary>
		/// The payload is a plain string. A null string passed here is stored unchanged.
		/// </summary>
		public GetOrderConfirmationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public string Response;
	}

	/// <summary>
	/// The workflow-state payload type used here is the same type that
	/// GetQuoteVersionWorkflowButtonStatesResponse uses further down.
	/// </summary>
	[MessageContract(WrapperName = "GetQuoteVersionWorkflowStateResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetQuoteVersionWorkflowStateResponse : SoWcfResponse {
		public GetQuoteVersionWorkflowStateResponse() { }
		public GetQuoteVersionWorkflowStateResponse(SoTimeZoneHeader timeZone, QuoteVersionWorkflowState response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersionWorkflowState Response;
	}

	/// <summary>
	/// The payload is a QuoteVersionValidated value rather than a plain QuoteVersion.
	/// </summary>
	[MessageContract(WrapperName = "UpdateQuoteVersionPricesResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class UpdateQuoteVersionPricesResponse : SoWcfResponse {
		public UpdateQuoteVersionPricesResponse() { }
		public UpdateQuoteVersionPricesResponse(SoTimeZoneHeader timeZone, QuoteVersionValidated response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersionValidated Response;
	}

	/// <summary>
	/// The payload is a bool. When the parameterless constructor is used, Response stays false,
	/// which looks the same in the message as an explicit false.
	/// </summary>
	[MessageContract(WrapperName = "SaveQuoteVersionNumberResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveQuoteVersionNumberResponse : SoWcfResponse {
		public SaveQuoteVersionNumberResponse() { }
		public SaveQuoteVersionNumberResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;
	}

	/// <summary>
	/// Despite the image-state name, the payload type is QuoteVersionButtonState.
	/// </summary>
	[MessageContract(WrapperName = "GetQuoteVersionWorkflowImageStateResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetQuoteVersionWorkflowImageStateResponse : SoWcfResponse {
		public GetQuoteVersionWorkflowImageStateResponse() { }
		public GetQuoteVersionWorkflowImageStateResponse(SoTimeZoneHeader timeZone, QuoteVersionButtonState response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersionButtonState Response;
	}

	/// <summary>
	/// Despite the button-states name, the payload type is QuoteVersionWorkflowState, the same type
	/// used by GetQuoteVersionWorkflowStateResponse.
	/// </summary>
	[MessageContract(WrapperName = "GetQuoteVersionWorkflowButtonStatesResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetQuoteVersionWorkflowButtonStatesResponse : SoWcfResponse {
		public GetQuoteVersionWorkflowButtonStatesResponse() { }
		/// <summary>
		/// The base call is wrapped across two lines, but it still just forwards the time zone to
		/// SoWcfResponse.
		/// </summary>
		public GetQuoteVersionWorkflowButtonStatesResponse(SoTimeZoneHeader timeZone, QuoteVersionWorkflowState response) : base(
			timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersionWorkflowState Response;
	}

	/// <summary>
	/// The attribute is split across lines, but it has the same wrapper settings as the others,
	/// with IsWrapped set to true.
	/// </summary>
	[MessageContract(WrapperName = "GetQuoteVersionWorkflowStatusInfoResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85",
		IsWrapped = true)]
	public class GetQuoteVersionWorkflowStatusInfoResponse : SoWcfResponse {
		public GetQuoteVersionWorkflowStatusInfoResponse() { }
		/// <summary>
		/// The payload is a QuoteVersionStatusInformation value, and the time zone goes to the base
		/// class as in the other responses.
		/// </summary>
		public GetQuoteVersionWorkflowStatusInfoResponse(SoTimeZoneHeader timeZone, QuoteVersionStatusInformation response) : base(
			timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersionStatusInformation Response;
	}

	/// <summary>
	/// The payload is an array of attachments, held as the constructor received it.
	/// </summary>
	[MessageContract(WrapperName = "CreateOrUpdateQuoteVersionAttachmentsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85",
		IsWrapped = true)]
	public class CreateOrUpdateQuoteVersionAttachmentsResponse : SoWcfResponse {
		public CreateOrUpdateQuoteVersionAttachmentsResponse() { }
		/// <summary>
		/// The array reference is stored directly, so a null or empty array passes through
		/// unchanged.
		/// </summary>
		public CreateOrUpdateQuoteVersionAttachmentsResponse(SoTimeZoneHeader timeZone, QuoteVersionAttachment[] response) : base(
			timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public QuoteVersionAttachment[] Response;
	}

	/// <summary>
	/// This wrapped reply has a bool payload, like SaveQuoteVersionNumberResponse.
	/// </summary>
	[MessageContract(WrapperName = "IncludeQuoteVersionAttachmentResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85",
		IsWrapped = true)]
	public class IncludeQuoteVersionAttachmentResponse : SoWcfResponse {
		public IncludeQuoteVersionAttachmentResponse() { }
		/// <summary>
		/// The bool is stored as given. The parameterless constructor would leave it false instead.
		/// </summary>
		public IncludeQuoteVersionAttachmentResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
			Response = response;
		}
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;
	}

	#endregion
}
