/*
 * Defines the reply messages for quote line, quote line configuration, quote list and quote
 * version operations. Each one is a WCF message contract that places either one typed body element
 * or none inside a named wrapper element in a shared namespace. Every class derives from
 * SoWcfResponse and has two constructors. The empty one lets the message formatter build the
 * object when reading a reply. The other passes the time zone value to the base constructor and
 * then stores the payload. Payload fields are public so the formatter can read and set them
 * directly, and the classes hold no logic beyond these assignments.
 */
namespace ZenreTix.Services85.Wcf.WcfQuoteService {
	using System.ServiceModel;
	using ZenreTix.Services85.Wcf;
	
	
	/// <summary>
	/// IsWrapped=true means the body members are written inside one element named by WrapperName in
	/// WrapperNamespace, so renaming either changes the wire format that clients match on.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SaveConnectionConfigFieldsResponse : SoWcfResponse {
		
		/// <summary>
		/// Order=0 puts this member first in the wrapper. As the only body member its position
		/// matters only if another member is added, which would then need its own distinct Order.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public StringDictionary Response;
		
		/// <summary>
		/// The formatter creates the object through this constructor and then assigns Response from
		/// the incoming body. Removing it would stop the reply from being read.
		/// </summary>
		public SaveConnectionConfigFieldsResponse() {
		}
		
		/// <summary>
		/// The time zone goes to the base constructor before the body runs, so base initialisation
		/// happens first. The payload reference is stored as given, with no copy and no null check.
		/// </summary>
		public SaveConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response):
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// The layout is the same as the other wrapped replies, and only the wrapper name and payload
	/// type differ. A reader therefore tells the operations apart by the wrapper element name.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLineResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class CreateQuoteLineResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLine Response;
		
		public CreateQuoteLineResponse() {
		}
		
		/// <summary>
		/// A null response is accepted and stored as is, leaving the body member empty for the
		/// formatter to write.
		/// </summary>
		public CreateQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// The QuoteLine payload is shared with CreateQuoteLineResponse, but the wrapper name differs,
	/// so one class cannot stand in for the other on the wire.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLineFromProductResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class CreateQuoteLineFromProductResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLine Response;
		
		public CreateQuoteLineFromProductResponse() {
		}
		
		public CreateQuoteLineFromProductResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This has the same shape as the other single QuoteLine replies, distinguished only by
	/// WrapperName.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SaveQuoteLineResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLine Response;
		
		public SaveQuoteLineResponse() {
		}
		
		public SaveQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This is another single QuoteLine reply. Its payload field name Response is also the element
	/// name inside the wrapper.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetQuoteLineResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLine Response;
		
		public GetQuoteLineResponse() {
		}
		
		public GetQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This reply carries a QuoteLine array rather than a single line, so the body element holds a
	/// sequence.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLinesResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetQuoteLinesResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLine[] Response;
		
		public GetQuoteLinesResponse() {
		}
		
		/// <summary>
		/// The caller's array reference is kept, not copied. Changes made to that array before the
		/// message is written therefore appear in the reply.
		/// </summary>
		public GetQuoteLinesResponse(SoTimeZoneHeader timeZone, QuoteLine[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// No body member is declared, so the wrapper element carries nothing of its own, and any
	/// content comes from SoWcfResponse.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteLineResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class DeleteQuoteLineResponse : SoWcfResponse {

		public DeleteQuoteLineResponse() {
		}
		
		/// <summary>
		/// Only the time zone is passed on because there is no payload field to set.
		/// </summary>
		public DeleteQuoteLineResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone) {
		}
	}
	
	/// <summary>
	/// This reply carries a QuoteLine under its own wrapper name, matching the single-line replies
	/// above in layout.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteLineResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class RecalculateQuoteLineResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLine Response;
		
		public RecalculateQuoteLineResponse() {
		}
		
		public RecalculateQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineImageResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetQuoteLineImageResponse : SoWcfResponse {
		
		/// <summary>
		/// A byte array in a message body is written as base64 text. A payload of n bytes grows to
		/// about 4n/3 characters, so 3000 bytes become 4000 characters.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public byte[] Response;
		
		public GetQuoteLineImageResponse() {
		}

		/// <summary>
		/// The image bytes are kept by reference, so the caller should not reuse the buffer before
		/// the reply is sent.
		/// </summary>
		public GetQuoteLineImageResponse(SoTimeZoneHeader timeZone, byte[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Like DeleteQuoteLineResponse, this reply declares no body member and sets nothing beyond the
	/// base.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineImageResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SaveQuoteLineImageResponse : SoWcfResponse {

		public SaveQuoteLineImageResponse() {
		}
		
		public SaveQuoteLineImageResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone) {
		}
	}
	
	/// <summary>
	/// This reply carries an array of ProductExtraDataField rather than QuoteLine data.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetExtraInfoResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetExtraInfoResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public ProductExtraDataField[] Response;
		
		public GetExtraInfoResponse() {
		}
		
		public GetExtraInfoResponse(SoTimeZoneHeader timeZone, ProductExtraDataField[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This reply carries one QuoteLineConfiguration. It is identical in structure to
	/// GetQuoteLineConfigurationFromFieldNameResponse apart from WrapperName.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfigurationResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetQuoteLineConfigurationResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLineConfiguration Response;
		
		public GetQuoteLineConfigurationResponse() {
		}
		
		public GetQuoteLineConfigurationResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// The payload type matches GetQuoteLineConfigurationResponse, and only the wrapper element
	/// name separates the two replies.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfigurationFromFieldNameResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetQuoteLineConfigurationFromFieldNameResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLineConfiguration Response;
		
		public GetQuoteLineConfigurationFromFieldNameResponse() {
		}
		
		public GetQuoteLineConfigurationFromFieldNameResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This reply carries an array of QuoteLineConfiguration. It shares that payload type with
	/// GetInUseQuoteLineConfigurationsResponse and SaveQuoteLineConfigurationsResponse.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetAllQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetAllQuoteLineConfigurationsResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLineConfiguration[] Response;
		
		public GetAllQuoteLineConfigurationsResponse() {
		}
		
		public GetAllQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// The layout matches GetAllQuoteLineConfigurationsResponse, and nothing in the contract itself
	/// filters entries. The array is written exactly as the constructor received it.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetInUseQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetInUseQuoteLineConfigurationsResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLineConfiguration[] Response;
		
		public GetInUseQuoteLineConfigurationsResponse() {
		}
		
		public GetInUseQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This is the single QuoteLineConfiguration form. SaveQuoteLineConfigurationsResponse below is
	/// the array form under a plural wrapper name.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfigurationResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SaveQuoteLineConfigurationResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLineConfiguration Response;
		
		public SaveQuoteLineConfigurationResponse() {
		}
		
		public SaveQuoteLineConfigurationResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// The array counterpart of SaveQuoteLineConfigurationResponse, so its body element holds a
	/// sequence of configurations.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SaveQuoteLineConfigurationsResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteLineConfiguration[] Response;
		
		public SaveQuoteLineConfigurationsResponse() {
		}
		
		public SaveQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This reply carries an array of QuoteListItem, a different payload type from the QuoteLine
	/// replies above.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteListResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetQuoteListResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteListItem[] Response;
		
		public GetQuoteListResponse() {
		}
		
		/// <summary>
		/// The list array is stored by reference, like the other array-valued constructors in this
		/// file.
		/// </summary>
		public GetQuoteListResponse(SoTimeZoneHeader timeZone, QuoteListItem[] response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This reply carries one QuoteVersionValidated object as its sole body member.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="ValidateQuoteVersionResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class ValidateQuoteVersionResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteVersionValidated Response;
		
		public ValidateQuoteVersionResponse() {
		}
		
		public ValidateQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersionValidated response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
	
	/// <summary>
	/// This reply carries one QuoteVersion. It is the only reply here with that payload type.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteVersionResponse", WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class CreateAndSaveQuoteVersionResponse : SoWcfResponse {
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services85", Order=0)]
		public QuoteVersion Response;
		
		public CreateAndSaveQuoteVersionResponse() {
		}
		
		/// <summary>
		/// The time zone is handed to the base first, and then the version is stored unchanged.
		/// </summary>
		public CreateAndSaveQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : 
				base(timeZone) {
			this.Response = response;
		}
	}
}
