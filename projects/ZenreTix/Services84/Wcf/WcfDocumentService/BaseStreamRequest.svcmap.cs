/*
 * Defines the reply messages of a group of document and template operations as WCF message
 * contracts. Each class wraps a single body member named Response inside an element named by its
 * WrapperName, all in one shared namespace. Each also inherits from SoWcfResponse, whose
 * constructor receives the time-zone header. A service builds a reply through the two-argument
 * constructor, while WCF uses the parameterless one when it rebuilds a reply read from a message.
 * The replies differ only in the type they carry: a DocumentEntity, a byte array or a string.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	#pragma warning disable 1591

	[MessageContract(WrapperName="SetDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SetDocumentStreamResponse : SoWcfResponse
	{
		/// <summary>
		/// This namespace must match the one the other side of the contract uses, or the body
		/// element is not matched to this field when the message is read.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public DocumentEntity Response;
		
		/// <summary>
		/// Kept empty so WCF can create the object first and then assign its members from the
		/// message body. Until that happens, Response is null.
		/// </summary>
		public SetDocumentStreamResponse()
		{
		}
		/// <summary>
		/// The time-zone header is handed to the SoWcfResponse constructor, which runs before
		/// Response is assigned.
		/// </summary>
		public SetDocumentStreamResponse(SoTimeZoneHeader timeZone, DocumentEntity response) :
				base(timeZone)
		{
			// Stores whatever the caller passes without any check, so a null Response is written
			// into the reply as it is.
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="CreateDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class CreateDocumentStreamResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 places this member first in the wrapped body. Because it is the only member, it
		/// is the sole child of the CreateDocumentStreamResponse element.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public byte[] Response;
		
		public CreateDocumentStreamResponse()
		{
		}
		/// <summary>
		/// The array is stored by reference and not copied, so changes the caller makes to it
		/// before the reply is written also appear in the reply.
		/// </summary>
		public CreateDocumentStreamResponse(SoTimeZoneHeader timeZone, byte[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="GetTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetTemplateStreamResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries the content as raw bytes. Nothing here checks the array, so an empty array and
		/// null are both accepted.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public byte[] Response;
		
		public GetTemplateStreamResponse()
		{
		}
		public GetTemplateStreamResponse(SoTimeZoneHeader timeZone, byte[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="GetTemplateStreamFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetTemplateStreamFromIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Has the same byte-array shape as GetTemplateStreamResponse. On the wire, only the
		/// wrapper element name tells the two replies apart.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public byte[] Response;
		
		public GetTemplateStreamFromIdResponse()
		{
		}
		public GetTemplateStreamFromIdResponse(SoTimeZoneHeader timeZone, byte[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="GetDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetDocumentStreamResponse : SoWcfResponse
	{
		/// <summary>
		/// A client must read this reply with the same wrapper name and namespace. Otherwise the
		/// Response element is not recognised as this member.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public byte[] Response;
		
		public GetDocumentStreamResponse()
		{
		}
		public GetDocumentStreamResponse(SoTimeZoneHeader timeZone, byte[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="CreateNewPhysicalMailMergeDocumentFromTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class CreateNewPhysicalMailMergeDocumentFromTemplateResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike the byte-array replies, this one returns a DocumentEntity, as
		/// SetDocumentStreamResponse does.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public DocumentEntity Response;
		
		public CreateNewPhysicalMailMergeDocumentFromTemplateResponse()
		{
		}
		public CreateNewPhysicalMailMergeDocumentFromTemplateResponse(SoTimeZoneHeader timeZone, DocumentEntity response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse : SoWcfResponse
	{
		/// <summary>
		/// Renaming this class does not change the message, because WrapperName fixes the element
		/// name independently of the type name.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public DocumentEntity Response;
		
		public CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse()
		{
		}
		public CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse(SoTimeZoneHeader timeZone, DocumentEntity response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response : SoWcfResponse
	{
		/// <summary>
		/// The trailing 2 is part of the wrapper name. This keeps this reply and
		/// CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse as distinct elements, even
		/// though their bodies have the same type.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public DocumentEntity Response;
		
		public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response()
		{
		}
		public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response(SoTimeZoneHeader timeZone, DocumentEntity response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="SubstituteTemplateVariablesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SubstituteTemplateVariablesResponse : SoWcfResponse
	{
		/// <summary>
		/// Response carries text as a string rather than as bytes or an entity.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public SubstituteTemplateVariablesResponse()
		{
		}
		public SubstituteTemplateVariablesResponse(SoTimeZoneHeader timeZone, string response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="SubstituteTemplateVariablesWithCustomTagsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SubstituteTemplateVariablesWithCustomTagsResponse : SoWcfResponse
	{
		/// <summary>
		/// Has the same string body as SubstituteTemplateVariablesResponse. Only the wrapper
		/// element name differs.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public SubstituteTemplateVariablesWithCustomTagsResponse()
		{
		}
		public SubstituteTemplateVariablesWithCustomTagsResponse(SoTimeZoneHeader timeZone, string response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="SubstituteTemplateVariablesWithCustomTags2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class SubstituteTemplateVariablesWithCustomTags2Response : SoWcfResponse
	{
		/// <summary>
		/// Like the other pair with a trailing 2, this reply is kept apart from its counterpart
		/// only by its wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public SubstituteTemplateVariablesWithCustomTags2Response()
		{
		}
		public SubstituteTemplateVariablesWithCustomTags2Response(SoTimeZoneHeader timeZone, string response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[MessageContract(WrapperName="CreateTempFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class CreateTempFileResponse : SoWcfResponse
	{
		/// <summary>
		/// Returns a single string to the caller, unlike the file replies above, which return
		/// bytes.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public CreateTempFileResponse()
		{
		}
		/// <summary>
		/// The constructor is the same as in every other reply here: the header goes to the base
		/// class and the string is assigned to Response.
		/// </summary>
		public CreateTempFileResponse(SoTimeZoneHeader timeZone, string response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}

    #pragma warning restore 1591
}
