/*
 * Defines the wrapped WCF reply messages for the document template and plugin calls. Each class
 * derives from SoWcfResponse and holds at most one body element, named Response, in a shared
 * namespace. Each also offers an empty constructor and one that hands a time zone header to the
 * base and then stores the result. A service method builds one of these around its result and
 * returns it. WCF then writes the wrapper element named by WrapperName with Response inside it.
 * The two language replies hold no body member, so their wrapper carries only what the base class
 * adds.
 */
using System;
using System.ServiceModel;
using System.Web.Services;



namespace ZenreTix.Services88.Wcf.WcfListService
{
#region [Manual] Response classes
	/// <summary>
	/// IsWrapped=true makes WCF enclose the body in an element named by WrapperName within
	/// WrapperNamespace, and the same holds for every class below. Renaming a class leaves the wire
	/// format unchanged, but editing WrapperName or the namespace changes the schema that clients
	/// see.
	/// </summary>
	[MessageContract( WrapperName="GetDocumentTemplateEntityResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplateEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// With no Name setting, the element takes the field name, Response. Order=0 places it
		/// first, which only matters if more body members are added later.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public DocumentTemplateEntity Response;

		/// <summary>
		/// This argument-free constructor lets the message be built empty, with Response set
		/// afterwards. Without it, the time zone constructor would be the only way to create one.
		/// </summary>
		public GetDocumentTemplateEntityResponse()
		{
		}

		/// <summary>
		/// Hands the time zone header to the SoWcfResponse constructor, which runs before the
		/// entity is stored.
		/// </summary>
		public GetDocumentTemplateEntityResponse( SoTimeZoneHeader timeZone, DocumentTemplateEntity response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	/// <summary>
	/// Same layout as GetDocumentTemplateEntityResponse. The reply to a stream set carries a
	/// DocumentTemplateEntity, while SaveDocumentTemplateStreamResponse carries a TemplateInfo.
	/// </summary>
	[MessageContract( WrapperName="SetDocumentTemplateStreamResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class SetDocumentTemplateStreamResponse : SoWcfResponse
	{
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public DocumentTemplateEntity Response;

		public SetDocumentTemplateStreamResponse()
		{
		}

		public SetDocumentTemplateStreamResponse( SoTimeZoneHeader timeZone, DocumentTemplateEntity response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplateUsedInSalesStageResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplateUsedInSalesStageResponse : SoWcfResponse
	{
		/// <summary>
		/// The string array is written as a sequence of items inside Response. A null array or an
		/// empty one is stored exactly as passed, with nothing substituted here.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public String[] Response;

		public GetDocumentTemplateUsedInSalesStageResponse()
		{
		}

		public GetDocumentTemplateUsedInSalesStageResponse( SoTimeZoneHeader timeZone, String[] response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplateUsedInProjectStageResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplateUsedInProjectStageResponse : SoWcfResponse
	{
		/// <summary>
		/// Same body layout as the sales stage reply. Only WrapperName tells the two apart on the
		/// wire, so the two names must stay distinct.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public String[] Response;

		public GetDocumentTemplateUsedInProjectStageResponse()
		{
		}

		public GetDocumentTemplateUsedInProjectStageResponse( SoTimeZoneHeader timeZone, String[] response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplateUrlResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplateUrlResponse : SoWcfResponse
	{
		/// <summary>
		/// A single string result, stored unchanged even when null.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public String Response;

		public GetDocumentTemplateUrlResponse()
		{
		}

		public GetDocumentTemplateUrlResponse( SoTimeZoneHeader timeZone, String response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplatePropertiesResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplatePropertiesResponse : SoWcfResponse
	{
		/// <summary>
		/// The body type is part of the published contract for this reply, so changing it changes
		/// what clients must deserialize.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public StringDictionary Response;

		public GetDocumentTemplatePropertiesResponse()
		{
		}

		public GetDocumentTemplatePropertiesResponse( SoTimeZoneHeader timeZone, StringDictionary response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplateLanguagesResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplateLanguagesResponse : SoWcfResponse
	{
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public String[] Response;

		public GetDocumentTemplateLanguagesResponse()
		{
		}

		public GetDocumentTemplateLanguagesResponse( SoTimeZoneHeader timeZone, String[] response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	/// <summary>
	/// This class has no MessageBodyMember, so it adds no child to the wrapper element and the
	/// reply carries no result value of its own.
	/// </summary>
	[MessageContract( WrapperName="CreateDefaultDocumentTemplateLanguageResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class CreateDefaultDocumentTemplateLanguageResponse : SoWcfResponse
	{
		public CreateDefaultDocumentTemplateLanguageResponse()
		{
		}

		public CreateDefaultDocumentTemplateLanguageResponse( SoTimeZoneHeader timeZone )
			: base( timeZone )
		{
		}
	}

	/// <summary>
	/// Mirrors the create-language reply: the body is empty and both constructors are kept for the
	/// same reasons.
	/// </summary>
	[MessageContract( WrapperName="DeleteDocumentTemplateLanguageResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class DeleteDocumentTemplateLanguageResponse : SoWcfResponse
	{
		public DeleteDocumentTemplateLanguageResponse()
		{
		}

		public DeleteDocumentTemplateLanguageResponse( SoTimeZoneHeader timeZone )
			: base( timeZone )
		{
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplateExtensionResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplateExtensionResponse : SoWcfResponse
	{
		/// <summary>
		/// A single string result, passed through as given.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public String Response;

		public GetDocumentTemplateExtensionResponse()
		{
		}

		public GetDocumentTemplateExtensionResponse( SoTimeZoneHeader timeZone, String response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="SetDocumentTemplateFromDocumentTemplateResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class SetDocumentTemplateFromDocumentTemplateResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries the same DocumentTemplateEntity body type as the entity and stream-set replies,
		/// so a client can handle all three results the same way.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public DocumentTemplateEntity Response;

		public SetDocumentTemplateFromDocumentTemplateResponse()
		{
		}

		public SetDocumentTemplateFromDocumentTemplateResponse( SoTimeZoneHeader timeZone, DocumentTemplateEntity response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplateStreamFromIdResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplateStreamFromIdResponse : SoWcfResponse
	{
		/// <summary>
		/// The template content travels as one byte[] element, which XML serialization writes as
		/// base64. The whole content is therefore held in a single array when the reply is built.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public byte[] Response;

		public GetDocumentTemplateStreamFromIdResponse()
		{
		}

		public GetDocumentTemplateStreamFromIdResponse( SoTimeZoneHeader timeZone, byte[] response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="SaveDocumentTemplateStreamResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class SaveDocumentTemplateStreamResponse : SoWcfResponse
	{
		/// <summary>
		/// The save reply carries a TemplateInfo as its result type rather than an entity.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public TemplateInfo Response;

		public SaveDocumentTemplateStreamResponse()
		{
		}

		public SaveDocumentTemplateStreamResponse( SoTimeZoneHeader timeZone, TemplateInfo response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetPluginListResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetPluginListResponse : SoWcfResponse
	{
		/// <summary>
		/// The plugin list and plugin capabilities replies share the StringDictionary body type.
		/// Only their wrapper names distinguish them.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public StringDictionary Response;

		public GetPluginListResponse()
		{
		}

		public GetPluginListResponse( SoTimeZoneHeader timeZone, StringDictionary response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetPluginCapabilitiesResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetPluginCapabilitiesResponse : SoWcfResponse
	{
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public StringDictionary Response;

		public GetPluginCapabilitiesResponse()
		{
		}

		public GetPluginCapabilitiesResponse( SoTimeZoneHeader timeZone, StringDictionary response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTypesForPluginResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTypesForPluginResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike the two plugin replies above, this one uses IntStringDictionary as its body type,
		/// so it cannot share their handling code.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public IntStringDictionary Response;

		public GetDocumentTypesForPluginResponse()
		{
		}

		public GetDocumentTypesForPluginResponse( SoTimeZoneHeader timeZone, IntStringDictionary response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplateListResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplateListResponse : SoWcfResponse
	{
		/// <summary>
		/// This body has the same DocumentTemplate[] type as GetDocumentTemplatesResponse below.
		/// The two differ only in wrapper name.
		/// </summary>
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public DocumentTemplate[] Response;

		public GetDocumentTemplateListResponse()
		{
		}

		public GetDocumentTemplateListResponse( SoTimeZoneHeader timeZone, DocumentTemplate[] response )
			: base( timeZone )
		{
			Response = response;
		}
	}

	[MessageContract( WrapperName="GetDocumentTemplatesResponse", WrapperNamespace="http://crm.example/ws/crm/NetServer/Services88", IsWrapped=true )]
	public class GetDocumentTemplatesResponse : SoWcfResponse
	{
		[MessageBodyMember( Order=0, Namespace="http://crm.example/ws/crm/NetServer/Services88" )]
		public DocumentTemplate[] Response;

		public GetDocumentTemplatesResponse()
		{
		}

		public GetDocumentTemplatesResponse( SoTimeZoneHeader timeZone, DocumentTemplate[] response )
			: base( timeZone )
		{
			// Only the array reference is stored, not a copy. Changes the caller makes to the
			// array before serialization therefore appear in the reply.
			Response = response;
		}
	}

#endregion

}
