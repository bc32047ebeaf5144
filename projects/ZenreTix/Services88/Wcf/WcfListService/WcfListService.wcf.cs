/*
 * Defines wrapped WCF message contracts that shape the SOAP response bodies returned by several
 * services, grouped by the service each belongs to. Every class derives from SoWcfResponse and
 * hands a SoTimeZoneHeader to the base constructor. All but two classes also carry one public
 * field, Response, as the only body member at Order 0. Because IsWrapped is true, WCF writes that
 * field inside an element named by WrapperName in the shared namespace, so the wrapper names,
 * field names and namespaces together form the wire format that clients parse. An operation builds
 * one of these from the time zone header and its result, and the parameterless constructors give
 * the serializer an empty instance to fill.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
	// Message contracts for DocumentTemplateService

	[MessageContract(WrapperName = "GetAllDocumentTemplatesResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetAllDocumentTemplatesResponse : SoWcfResponse
	{
		/// <summary>
		/// The element name defaults to the member name, so renaming this field or changing the
		/// namespace changes the XML that clients must read. Order 0 puts it first in the wrapper
		/// body.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public DocumentTemplateEntity[] Response;
		/// <summary>
		/// Leaves Response null and sets nothing on the base class.
		/// </summary>
		public GetAllDocumentTemplatesResponse() { }
		/// <summary>
		/// The array is stored by reference, not copied, so changes the caller makes to it after
		/// construction still appear in the serialized message. A null array is accepted without a
		/// check.
		/// </summary>
		public GetAllDocumentTemplatesResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity[] response):
			base(timeZone)
		{
			this.Response = response;
		}
	}
	/// <summary>
	/// Declares no body member, so the GetAllDocumentTemplatesResponse-style wrapper is empty apart
	/// from whatever SoWcfResponse contributes.
	/// </summary>
	[MessageContract(WrapperName = "SetDocumentPluginForAllDocumentTemplatesResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class SetDocumentPluginForAllDocumentTemplatesResponse : SoWcfResponse
	{
		/// <summary>
		/// Used when the serializer materializes the message, since this type has no fields of its
		/// own to fill.
		/// </summary>
		public SetDocumentPluginForAllDocumentTemplatesResponse() { }
		/// <summary>
		/// Only forwards the time zone header, because the operation returns no payload.
		/// </summary>
		public SetDocumentPluginForAllDocumentTemplatesResponse(SoTimeZoneHeader timeZone):
			base(timeZone)
		{
		}
	}

	// Message contracts for ExtAppService

	[MessageContract(WrapperName = "GetExtAppEntityResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetExtAppEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// A single entity rather than an array, so a missing item can only show up as a null
		/// Response.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public ExtAppEntity Response;
		public GetExtAppEntityResponse() { }
		/// <summary>
		/// Passes the header up first and then stores the entity; the order matters only in that
		/// the base constructor runs before this body.
		/// </summary>
		public GetExtAppEntityResponse(SoTimeZoneHeader timeZone, ExtAppEntity response):
			base(timeZone)
		{
			this.Response = response;
		}
	}

	// Message contracts for HeadingService88

	[MessageContract(WrapperName = "GetHeadingEntityResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetHeadingEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// The same HeadingEntity body shape is reused by
		/// CreateDefaultHeadingFromListDefinitionResponse, but each wrapper name is distinct on the
		/// wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public HeadingEntity Response;
		public GetHeadingEntityResponse() { }
		/// <summary>
		/// Accepts a null entity and stores it as is.
		/// </summary>
		public GetHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response):
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Carries a HeadingEntity exactly like GetHeadingEntityResponse; only WrapperName tells the
	/// two responses apart in the XML.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultHeadingFromListDefinitionResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class CreateDefaultHeadingFromListDefinitionResponse : SoWcfResponse
	{
		/// <summary>
		/// Namespace must match WrapperNamespace for the element to sit in the same namespace as
		/// its wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public HeadingEntity Response;
		public CreateDefaultHeadingFromListDefinitionResponse() { }
		public CreateDefaultHeadingFromListDefinitionResponse(SoTimeZoneHeader timeZone, HeadingEntity response):
			base(timeZone)
		{
			this.Response = response;
		}
	}

	// Message contracts for HierarchyService88

	[MessageContract(WrapperName = "GetHierarchyEntityResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetHierarchyEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Holds one HierarchyEntity; the path-based responses below use the same body type under
		/// different wrapper names.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public HierarchyEntity Response;
		public GetHierarchyEntityResponse() { }
		public GetHierarchyEntityResponse(SoTimeZoneHeader timeZone, HierarchyEntity response):
			base(timeZone)
		{
			this.Response = response;
		}

	}

	/// <summary>
	/// The attribute arguments here are indented differently from the earlier groups, but the
	/// values produce the same wrapped form.
	/// </summary>
	[MessageContract(WrapperName = "GetAllDomainsResponse",
		WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetAllDomainsResponse : SoWcfResponse
	{
		/// <summary>
		/// An array of Domain, which may be empty or null depending on what the operation passes
		/// in.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public Domain[] Response;
		public GetAllDomainsResponse() { }
		public GetAllDomainsResponse(SoTimeZoneHeader timeZone, Domain[] response):
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Returns the hierarchy entries for a domain as an array under the GetAllInDomainResponse
	/// wrapper.
	/// </summary>
	[MessageContract(WrapperName = "GetAllInDomainResponse",
		WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetAllInDomainResponse : SoWcfResponse
	{
		/// <summary>
		/// Stored by reference, like the other array-valued Response fields.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public HierarchyEntity[] Response;
		public GetAllInDomainResponse() { }
		public GetAllInDomainResponse(SoTimeZoneHeader timeZone, HierarchyEntity[] response):
			base(timeZone)
		{
			this.Response = response;
		}

	}

	/// <summary>
	/// The GetHierarchyFromPath, AddHierarchyToPath and UpdateHierarchyFromPath responses share an
	/// identical HierarchyEntity body, so code that reads one can read them all once the wrapper is
	/// unwrapped.
	/// </summary>
	[MessageContract(WrapperName = "GetHierarchyFromPathResponse",
		WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetHierarchyFromPathResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public HierarchyEntity Response;
		public GetHierarchyFromPathResponse() { }
		public GetHierarchyFromPathResponse(SoTimeZoneHeader timeZone, HierarchyEntity response):
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Returns the HierarchyEntity produced by the add operation.
	/// </summary>
	[MessageContract(WrapperName = "AddHierarchyToPathResponse",
		WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class AddHierarchyToPathResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public HierarchyEntity Response;
		public AddHierarchyToPathResponse() { }
		public AddHierarchyToPathResponse(SoTimeZoneHeader timeZone, HierarchyEntity response):
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Returns the HierarchyEntity after the update.
	/// </summary>
	[MessageContract(WrapperName = "UpdateHierarchyFromPathResponse",
		WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class UpdateHierarchyFromPathResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public HierarchyEntity Response;
		public UpdateHierarchyFromPathResponse() { }
		public UpdateHierarchyFromPathResponse(SoTimeZoneHeader timeZone, HierarchyEntity response):
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Unlike the other path operations, this carries no entity, so a delete reports nothing beyond
	/// the base response content.
	/// </summary>
	[MessageContract(WrapperName = "DeleteHierarchyFromPathResponse",
		WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class DeleteHierarchyFromPathResponse : SoWcfResponse
	{
		/// <summary>
		/// Parameterless form for deserialization; there is no Response field to leave unset.
		/// </summary>
		public DeleteHierarchyFromPathResponse() { }
		public DeleteHierarchyFromPathResponse(SoTimeZoneHeader timeZone) :
			base(timeZone)
		{
		}
	}

	// Message contracts for LanguageService

	/// <summary>
	/// Response message to the GetLanguageInfo method call
	/// </summary>
	[MessageContract(WrapperName = "GetLanguageInfoResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetLanguageInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// The LanguageInfo entity that was requested
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public LanguageInfo Response;
		/// <summary>
		/// Leaves Response null.
		/// </summary>
		public GetLanguageInfoResponse()
		{
		}
		/// <summary>
		/// Forwards the time zone header to SoWcfResponse and stores the single LanguageInfo.
		/// </summary>
		public GetLanguageInfoResponse(SoTimeZoneHeader timeZone, LanguageInfo response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response message to the GetLanguageInfoList method call
	/// </summary>
	[MessageContract(WrapperName = "GetLanguageInfoListResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetLanguageInfoListResponse : SoWcfResponse
	{
		/// <summary>
		/// The LanguageInfo entities that were requested.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public LanguageInfo[] Response;
		public GetLanguageInfoListResponse()
		{
		}
		/// <summary>
		/// Keeps the caller's LanguageInfo array itself rather than a copy.
		/// </summary>
		public GetLanguageInfoListResponse(SoTimeZoneHeader timeZone, LanguageInfo[] response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Response message to the GetInstalledLanguages method call
	/// </summary>
	[MessageContract(WrapperName = "GetInstalledLanguagesResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetInstalledLanguagesResponse : SoWcfResponse
	{
		/// <summary>
		/// An array of LanguageInfo entity that lists all the languages installed in the current database 
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public LanguageInfo[] Response;
		/// <summary>
		/// Leaves Response null until the serializer or caller sets it.
		/// </summary>
		public GetInstalledLanguagesResponse()
		{
		}
		public GetInstalledLanguagesResponse(SoTimeZoneHeader timeZone, LanguageInfo[] response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}

	// Message contracts for LegalBaseService

	[MessageContract(WrapperName = "GetLegalBaseResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetLegalBaseResponse : SoWcfResponse
	{
		/// <summary>
		/// The LegalBase group uses one entity type for single and list results: single for Get and
		/// Save, and an array for GetAll and GetList.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public LegalBase Response;
		public GetLegalBaseResponse() { }
		public GetLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase response):
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Returns the LegalBase passed in by the save operation, so clients read the saved state from
	/// Response.
	/// </summary>
	[MessageContract(WrapperName = "SaveLegalBaseResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class SaveLegalBaseResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public LegalBase Response;
		public SaveLegalBaseResponse() { }
		public SaveLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// The wrapper name is singular "LegalBase" even though the body is an array; clients match on
	/// the name exactly as written.
	/// </summary>
	[MessageContract(WrapperName = "GetAllLegalBaseResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetAllLegalBaseResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public LegalBase[] Response;
		public GetAllLegalBaseResponse() { }
		public GetAllLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase[] response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Has the same body type as GetAllLegalBaseResponse; only the wrapper element differs.
	/// </summary>
	[MessageContract(WrapperName = "GetLegalBaseListResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetLegalBaseListResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public LegalBase[] Response;
		public GetLegalBaseListResponse() { }
		public GetLegalBaseListResponse(SoTimeZoneHeader timeZone, LegalBase[] response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}

	// Message contracts for ListService

	[MessageContract(WrapperName = "GetLegalBasesResponse",
		WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetLegalBasesResponse : SoWcfResponse
	{
		/// <summary>
		/// Listed under ListService, yet it has the same LegalBase array body as the
		/// LegalBaseService list responses, with its own plural wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public LegalBase[] Response;
		public GetLegalBasesResponse() { }
		public GetLegalBasesResponse(SoTimeZoneHeader timeZone, LegalBase[] response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}

	// Message contracts for LinkService

	/// <summary>
	/// Response message to the GetLink method call
	/// </summary>
	[MessageContract(WrapperName = "GetLinkResponse",
					WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88",
					IsWrapped = true)]
	public class GetLinkResponse : SoWcfResponse
	{
		/// <summary>
		/// The Link entity that was requested
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
		public Link Response;
		/// <summary>
		/// Leaves Response null.
		/// </summary>
		public GetLinkResponse()
		{
		}
		/// <summary>
		/// Like the other constructors, no null check is made on the header or the link.
		/// </summary>
		public GetLinkResponse(SoTimeZoneHeader timeZone, Link response) :
			base(timeZone)
		{
			// The final step stores the Link; the base constructor has already received the time
			// zone header.
			this.Response = response;
		}
	}
}//end of namespace
