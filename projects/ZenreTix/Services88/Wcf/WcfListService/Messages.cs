/*
 * Defines the WCF message contracts for requests to the document template and plugin operations,
 * one class per operation. Each class is wrapped in an element named after its operation, in the
 * shared Services88 namespace, and its public fields become child elements in ascending Order.
 * Every class derives from SoWcfAuthenticatedRequest and passes the credentials and time zone
 * headers it receives to that base constructor. Callers build a request with the full constructor,
 * or with the header-only one and then assign the fields, before handing it to the service proxy
 * or host.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
	//
	// SetDocumentTemplateStreamRequest
	//
	[MessageContract(WrapperName = "SetDocumentTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The Order values set the sequence of child elements inside the SetDocumentTemplateStream
		/// wrapper: the entity comes first, then Stream, LanguageCode and PluginId. Changing an
		/// Order, a Namespace or a field name changes the XML that both ends must agree on, because
		/// a body member with no explicit Name is serialized under its field name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public DocumentTemplateEntity DocumentTemplateEntity;

		/// <summary>
		/// The template content travels inside the message body as a whole byte array, not as a
		/// System.IO.Stream, despite the field name. The full content therefore sits in memory on
		/// both sides.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public byte[] Stream;

		/// <summary>
		/// LanguageCode stays null unless it is assigned or passed to the full constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string LanguageCode;

		/// <summary>
		/// PluginId is a plain int, so it is 0 when the parameterless or header-only constructor is
		/// used and nothing assigns it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
		public int PluginId;

		/// <summary>
		/// The parameterless constructor leaves every body member at its default: the entity,
		/// Stream and LanguageCode are null and PluginId is 0.
		/// </summary>
		public SetDocumentTemplateStreamRequest() : base() { }
		/// <summary>
		/// The header-only constructor sets up only the base headers, so the caller must assign the
		/// body fields before the request is sent.
		/// </summary>
		public SetDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// Each argument is copied into the field of the same meaning. The entity and the byte
		/// array are stored by reference, so if the caller changes that array before the request is
		/// serialized, the change is sent.
		/// </summary>
		public SetDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentTemplateEntity documentTemplateEntity, byte[] stream, string languageCode, int pluginId) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateEntity = documentTemplateEntity;
			this.Stream = stream;
			this.LanguageCode = languageCode;
			this.PluginId = pluginId;
		}
	}

	//
	// GetDocumentTemplateUsedInSalesStageRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplateUsedInSalesStage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplateUsedInSalesStageRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body member is the template id, which is 0 by default.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		public GetDocumentTemplateUsedInSalesStageRequest() : base() { }
		public GetDocumentTemplateUsedInSalesStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The full constructor differs from the header-only one only in setting
		/// DocumentTemplateId.
		/// </summary>
		public GetDocumentTemplateUsedInSalesStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
		}
	}

	//
	// GetDocumentTemplateUsedInProjectStageRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplateUsedInProjectStage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplateUsedInProjectStageRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This has the same shape as the sales stage request, but the
		/// GetDocumentTemplateUsedInProjectStage wrapper name decides which operation the message
		/// is sent to.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		public GetDocumentTemplateUsedInProjectStageRequest() : base() { }
		public GetDocumentTemplateUsedInProjectStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		public GetDocumentTemplateUsedInProjectStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
		}
	}

	//
	// GetDocumentTemplateUrlRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplateUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplateUrlRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// DocumentTemplateId comes first in the GetDocumentTemplateUrl body, followed by
		/// WritableUrl and then LanguageCode.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		/// <summary>
		/// WritableUrl is a bool and defaults to false when it is not set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public bool WritableUrl;

		/// <summary>
		/// LanguageCode is the last body element and stays null unless assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string LanguageCode;

		public GetDocumentTemplateUrlRequest() : base() { }
		public GetDocumentTemplateUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The full constructor assigns all three body members, in the same order as their Order
		/// values.
		/// </summary>
		public GetDocumentTemplateUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, bool writableUrl, string languageCode) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
			this.WritableUrl = writableUrl;
			this.LanguageCode = languageCode;
		}
	}

	//
	// GetDocumentTemplatePropertiesRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplateProperties", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplatePropertiesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		/// <summary>
		/// RequestedProperties is a string array stored as given. A null array and an empty one are
		/// both sent exactly as the caller set them, so the serializer sees exactly that value.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string[] RequestedProperties;

		public GetDocumentTemplatePropertiesRequest() : base() { }
		public GetDocumentTemplatePropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The array argument is kept by reference rather than copied.
		/// </summary>
		public GetDocumentTemplatePropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, string[] requestedProperties) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
			this.RequestedProperties = requestedProperties;
		}
	}

	//
	// GetDocumentTemplateLanguagesRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplateLanguages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplateLanguagesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body member is the template id.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		public GetDocumentTemplateLanguagesRequest() : base() { }
		public GetDocumentTemplateLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		public GetDocumentTemplateLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
		}
	}

	//
	// CreateDefaultDocumentTemplateLanguageRequest
	//
	[MessageContract(WrapperName = "CreateDefaultDocumentTemplateLanguage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultDocumentTemplateLanguageRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The template id comes first in the CreateDefaultDocumentTemplateLanguage wrapper and the
		/// language code second.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string LanguageCode;

		public CreateDefaultDocumentTemplateLanguageRequest() : base() { }
		public CreateDefaultDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// Both body members are set from the arguments, and the headers go to the base
		/// constructor.
		/// </summary>
		public CreateDefaultDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, string languageCode) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
			this.LanguageCode = languageCode;
		}
	}

	//
	// DeleteDocumentTemplateLanguageRequest
	//
	[MessageContract(WrapperName = "DeleteDocumentTemplateLanguage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteDocumentTemplateLanguageRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The body is identical to the create request's: an id followed by a language code. Only
		/// the DeleteDocumentTemplateLanguage wrapper name tells the two operations apart.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string LanguageCode;

		public DeleteDocumentTemplateLanguageRequest() : base() { }
		public DeleteDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The full constructor sets both the id and the language code.
		/// </summary>
		public DeleteDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, string languageCode) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
			this.LanguageCode = languageCode;
		}
	}

	//
	// GetDocumentTemplateExtensionRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplateExtension", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplateExtensionRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body member is the template id, 0 unless set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		public GetDocumentTemplateExtensionRequest() : base() { }
		public GetDocumentTemplateExtensionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		public GetDocumentTemplateExtensionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
		}
	}

	//
	// SetDocumentTemplateFromDocumentTemplateRequest
	//
	[MessageContract(WrapperName = "SetDocumentTemplateFromDocumentTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetDocumentTemplateFromDocumentTemplateRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// SourceDocumentTemplateId is serialized before the DocumentTemplateEntity, as Order 0 and
		/// Order 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int SourceDocumentTemplateId;

		/// <summary>
		/// The entity is stored by reference and stays null if it is never assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public DocumentTemplateEntity DocumentTemplateEntity;

		public SetDocumentTemplateFromDocumentTemplateRequest() : base() { }
		public SetDocumentTemplateFromDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The full constructor stores the source id and the entity reference.
		/// </summary>
		public SetDocumentTemplateFromDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity) : base(soCredentials, timeZone)
		{
			this.SourceDocumentTemplateId = sourceDocumentTemplateId;
			this.DocumentTemplateEntity = documentTemplateEntity;
		}
	}

	//
	// GetDocumentTemplateStreamFromIdRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplateStreamFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplateStreamFromIdRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The id comes first in the body and LanguageCode second.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string LanguageCode;

		public GetDocumentTemplateStreamFromIdRequest() : base() { }
		public GetDocumentTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The full constructor sets both body members.
		/// </summary>
		public GetDocumentTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, string languageCode) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
			this.LanguageCode = languageCode;
		}
	}

	//
	// SaveDocumentTemplateStreamRequest
	//
	[MessageContract(WrapperName = "SaveDocumentTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// These fields are laid out like SetDocumentTemplateStreamRequest, but the first element
		/// is a template id instead of an entity.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentTemplateId;

		/// <summary>
		/// Because the field is named Content, its element name differs from Stream in
		/// SetDocumentTemplateStreamRequest, even though both carry a byte array.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public byte[] Content;

		/// <summary>
		/// LanguageCode is the third body element and is null unless set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string LanguageCode;

		/// <summary>
		/// PluginId is the last body element and defaults to 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
		public int PluginId;

		public SaveDocumentTemplateStreamRequest() : base() { }
		public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The content array is stored by reference, so the caller should not change it before the
		/// request is sent.
		/// </summary>
		public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, byte[] content, string languageCode, int pluginId) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
			this.Content = content;
			this.LanguageCode = languageCode;
			this.PluginId = pluginId;
		}
	}

	//
	// GetPluginListRequest
	//
	[MessageContract(WrapperName = "GetPluginList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPluginListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This class declares no body members, so the GetPluginList wrapper is sent with no child
		/// elements, and the two constructors only set up the base.
		/// </summary>
		public GetPluginListRequest() : base() { }
		public GetPluginListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
	}

	//
	// GetPluginCapabilitiesRequest
	//
	[MessageContract(WrapperName = "GetPluginCapabilities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPluginCapabilitiesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body member is PluginId, which defaults to 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PluginId;

		public GetPluginCapabilitiesRequest() : base() { }
		public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The full constructor assigns PluginId.
		/// </summary>
		public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int pluginId) : base(soCredentials, timeZone)
		{
			this.PluginId = pluginId;
		}
	}

	//
	// GetDocumentTypesForPluginRequest
	//
	[MessageContract(WrapperName = "GetDocumentTypesForPlugin", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTypesForPluginRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This has the same single PluginId body as the capabilities request; only the
		/// GetDocumentTypesForPlugin wrapper name differs.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PluginId;

		public GetDocumentTypesForPluginRequest() : base() { }
		public GetDocumentTypesForPluginRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The full constructor assigns PluginId.
		/// </summary>
		public GetDocumentTypesForPluginRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int pluginId) : base(soCredentials, timeZone)
		{
			this.PluginId = pluginId;
		}
	}

	//
	// GetDocumentTemplateListRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplateList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplateListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// DocumentTemplateIds is an int array, kept by reference and sent as given, whether it is
		/// null, empty or contains duplicates.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int[] DocumentTemplateIds;

		public GetDocumentTemplateListRequest() : base() { }
		public GetDocumentTemplateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The array argument is stored without copying.
		/// </summary>
		public GetDocumentTemplateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] documentTemplateIds) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateIds = documentTemplateIds;
		}
	}

	//
	// GetDocumentTemplatesRequest
	//
	[MessageContract(WrapperName = "GetDocumentTemplates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDocumentTemplatesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This class has no body members, unlike GetAllDocumentTemplatesRequest, which carries an
		/// IncludeDeleted flag.
		/// </summary>
		public GetDocumentTemplatesRequest() : base() { }
		public GetDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
	}

	//
	// GetAllDocumentTemplatesRequest
	//
	[MessageContract(WrapperName = "GetAllDocumentTemplates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAllDocumentTemplatesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// IncludeDeleted is false when the parameterless or header-only constructor is used.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public bool IncludeDeleted;

		public GetAllDocumentTemplatesRequest() : base() { }
		public GetAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

		/// <summary>
		/// The full constructor sets IncludeDeleted.
		/// </summary>
		public GetAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
		{
			this.IncludeDeleted = includeDeleted;
		}
	}
}
