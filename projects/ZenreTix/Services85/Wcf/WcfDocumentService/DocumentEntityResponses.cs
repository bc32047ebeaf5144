/*
 * WCF reply messages for document and suggested-document operations, one class per operation. Each
 * class is a wrapped message contract: the wrapper name matches the class and the wrapper
 * namespace is shared, and at most one `Response` body member sits inside the wrapper. Every class
 * has two constructors. The parameterless one lets the serializer build an instance when it reads
 * a message. The other passes the time zone to the `SoWcfResponse` base constructor and stores the
 * operation's result.
 */
using ZenreTix.Services;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
using ZenreTix.Web;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace ZenreTix.Services85.Wcf.WcfDocumentService
{
	/// <summary>
	/// Because the message is wrapped, `Response` is written inside an element named by
	/// `WrapperName` in `WrapperNamespace`. Changing either string changes the wire format that
	/// existing clients expect.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultDocumentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// When `XmlSerializer` handles the message, `IsNullable = true` writes a null `Response`
		/// as an element marked `xsi:nil` rather than leaving it out. A client therefore always
		/// finds the element, even with no entity.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		[XmlElement(IsNullable = true)]
		public DocumentEntity Response;

		/// <summary>
		/// WCF needs this constructor when it builds the reply from an incoming message. Without
		/// it, deserializing this contract fails.
		/// </summary>
		public CreateDefaultDocumentEntityResponse()
		{
		}
		public CreateDefaultDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	/// <summary>
	/// This member has no `IsNullable` flag, unlike the create-default reply. Under
	/// `XmlSerializer`, a null `Response` is left out of the wrapper instead of being sent as nil.
	/// </summary>
	[MessageContract(WrapperName = "SaveDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveDocumentEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public DocumentEntity Response;

		public SaveDocumentEntityResponse()
		{
		}
		public SaveDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	/// <summary>
	/// This contract has no body member, so its wrapper element is empty. The reply only signals
	/// that the call finished, plus whatever the base class contributes.
	/// </summary>
	[MessageContract(WrapperName = "DeleteDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteDocumentEntityResponse : SoWcfResponse
	{
		
		public DeleteDocumentEntityResponse()
		{
		}
		public DeleteDocumentEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	[MessageContract(WrapperName = "CreateDefaultSuggestedDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultSuggestedDocumentEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		[XmlElement(IsNullable = true)]
		public SuggestedDocumentEntity Response;

		public CreateDefaultSuggestedDocumentEntityResponse()
		{
		}
		public CreateDefaultSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, SuggestedDocumentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "SaveSuggestedDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveSuggestedDocumentEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SuggestedDocumentEntity Response;

		public SaveSuggestedDocumentEntityResponse()
		{
		}
		public SaveSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, SuggestedDocumentEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "CreateDefaultTemplateVariablesParametersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultTemplateVariablesParametersResponse : SoWcfResponse
	{
		/// <summary>
		/// Like the other create-default replies in this file, this one sends a null
		/// `TemplateVariablesParameters` as an explicit nil element when `XmlSerializer` is in use.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		[XmlElement(IsNullable = true)]
		public TemplateVariablesParameters Response;

		public CreateDefaultTemplateVariablesParametersResponse()
		{
		}
		public CreateDefaultTemplateVariablesParametersResponse(SoTimeZoneHeader timeZone, TemplateVariablesParameters response) : base(timeZone)
		{
			Response = response;
		}
	}
}
