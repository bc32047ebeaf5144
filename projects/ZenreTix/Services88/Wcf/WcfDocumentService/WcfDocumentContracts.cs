/*
 * Defines the request messages for document operations as wrapped WCF message contracts. Each body
 * is one element, named by WrapperName in the shared service namespace, that holds the class's
 * public fields as ordered child elements. Every class derives from SoWcfAuthenticatedRequest.
 * Each class's constructors pass a credentials header and a time-zone header to the base, and the
 * fullest overload also takes the operation's arguments. A class with no body member sends an
 * empty wrapper that only its element name identifies. The parameterless constructors leave every
 * field at its default: null for references, 0 for int, false for bool.
 */
using System.ServiceModel;


namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
	#region Message Contracts


	/// <summary>
	/// With IsWrapped set to true, the serialized body is a single element named by WrapperName in
	/// WrapperNamespace. Renaming either changes the wire format for every peer built against the
	/// current names. This request declares no body member, so its wrapper element is empty.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class CreateDefaultDocumentEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Declaring any constructor removes the implicit one in C#, so this explicit empty
		/// constructor is what keeps no-argument construction available.
		/// </summary>
		public CreateDefaultDocumentEntityRequest(){}
		/// <summary>
		/// Forwards both headers unchanged to the base constructor and adds no state of its own.
		/// </summary>
		public CreateDefaultDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
	}


	[MessageContract(WrapperName = "SaveDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class SaveDocumentEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order fixes where this element sits inside the wrapper. Body members are written in
		/// ascending Order, so renumbering reorders the XML.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public DocumentEntity DocumentEntity;

		/// <summary>
		/// Leaves DocumentEntity null, so a caller using this overload or the two-argument one has
		/// to assign the field before sending.
		/// </summary>
		public SaveDocumentEntityRequest(){}
		public SaveDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		/// <summary>
		/// The base constructor runs first with the headers, and then the entity reference is
		/// stored exactly as passed, null included.
		/// </summary>
		public SaveDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity) : base(soCredentials, timeZone)
		{
			this.DocumentEntity = documentEntity;
		}
	}


	[MessageContract(WrapperName = "DeleteDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class DeleteDocumentEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Because it is an int, this field can't be null: when nobody sets it, the request carries
		/// 0.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentEntityId;

		public DeleteDocumentEntityRequest(){}
		public DeleteDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		/// <summary>
		/// Stores the id as given, with no range check, so 0 or a negative value passes through.
		/// </summary>
		public DeleteDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentEntityId) : base(soCredentials, timeZone)
		{
			this.DocumentEntityId = documentEntityId;
		}
	}


	[MessageContract(WrapperName = "CreateDefaultDocumentPreview", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class CreateDefaultDocumentPreviewRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultDocumentPreviewRequest(){}
		public CreateDefaultDocumentPreviewRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
	}


	/// <summary>
	/// Like the other CreateDefault requests, this one carries only the headers and an empty
	/// wrapper.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultSuggestedDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class CreateDefaultSuggestedDocumentEntityRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultSuggestedDocumentEntityRequest(){}
		public CreateDefaultSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
	}


	[MessageContract(WrapperName = "SaveSuggestedDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class SaveSuggestedDocumentEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// SaveSuggestedDocumentEntity's only body member, at Order 0.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SuggestedDocumentEntity SuggestedDocumentEntity;

		public SaveSuggestedDocumentEntityRequest(){}
		public SaveSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		/// <summary>
		/// Stores the reference without copying, so later changes the caller makes to the object
		/// show up in the request.
		/// </summary>
		public SaveSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SuggestedDocumentEntity suggestedDocumentEntity) : base(soCredentials, timeZone)
		{
			this.SuggestedDocumentEntity = suggestedDocumentEntity;
		}
	}


	[MessageContract(WrapperName = "CreateDefaultTemplateVariablesParameters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class CreateDefaultTemplateVariablesParametersRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultTemplateVariablesParametersRequest(){}
		public CreateDefaultTemplateVariablesParametersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
	}


	[MessageContract(WrapperName = "GetDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetDocumentRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// A plain int id at Order 0. Left unset, it is 0.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentId;

		public GetDocumentRequest(){}
		public GetDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		public GetDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId) : base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
		}
	}


	[MessageContract(WrapperName = "GetDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetDocumentEntityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentEntityId;

		public GetDocumentEntityRequest(){}
		public GetDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		public GetDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentEntityId) : base(soCredentials, timeZone)
		{
			this.DocumentEntityId = documentEntityId;
		}
	}


	[MessageContract(WrapperName = "GetDocumentStreamFromEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetDocumentStreamFromEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This message carries a whole DocumentEntity where GetDocumentEntity carries only an int
		/// id.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public DocumentEntity DocumentEntity;

		public GetDocumentStreamFromEntityRequest(){}
		public GetDocumentStreamFromEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		public GetDocumentStreamFromEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity) : base(soCredentials, timeZone)
		{
			this.DocumentEntity = documentEntity;
		}
	}


	/// <summary>
	/// Three body members in fixed sequence: the entity at Order 0, the raw bytes at Order 1 and
	/// the overwrite flag at Order 2.
	/// </summary>
	[MessageContract(WrapperName = "SetDocumentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class SetDocumentStreamRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public DocumentEntity DocumentEntity;
		/// <summary>
		/// A byte[] body member. The field holds a reference to the caller's array, and a null
		/// array stays null.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public byte[] Stream;
		/// <summary>
		/// False unless the five-argument constructor or the caller sets it.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public bool OverwriteExistingData;

		public SetDocumentStreamRequest(){}
		public SetDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone){}
		/// <summary>
		/// Assigns the fields in the same sequence as their Order. The array is stored by
		/// reference, so the caller should not change it before the message is sent.
		/// </summary>
		public SetDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity, byte[] stream, bool overwriteExistingData) : base(soCredentials, timeZone)
		{
			this.DocumentEntity = documentEntity;
			this.Stream = stream;
			this.OverwriteExistingData = overwriteExistingData;
		}
	}


	[MessageContract(WrapperName = "CreateDocumentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class CreateDocumentStreamRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public DocumentEntity DocumentEntity;
		/// <summary>
		/// Same flag as in SetDocumentStreamRequest, but here it sits at Order 1 because this
		/// message carries no byte content.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public bool OverwriteExistingData;

		public CreateDocumentStreamRequest(){}
		public CreateDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone){}
		public CreateDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity, bool overwriteExistingData) : base(soCredentials, timeZone)
		{
			this.DocumentEntity = documentEntity;
			this.OverwriteExistingData = overwriteExistingData;
		}
	}


	/// <summary>
	/// Carries the same three body members in the same Order as GetSanitizedTemplateStreamRequest
	/// below, so only the wrapper name tells the two requests apart.
	/// </summary>
	[MessageContract(WrapperName = "GetTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetTemplateStreamRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// A null name is stored and sent as null, because nothing here checks it.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string TemplateName;
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public bool AllowPersonal;
		/// <summary>
		/// Stored as a plain string, with no parsing into a culture object in this class.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string UiCulture;

		public GetTemplateStreamRequest(){}
		public GetTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		public GetTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string templateName, bool allowPersonal, string uiCulture) : base(soCredentials, timeZone)
		{
			this.TemplateName = templateName;
			this.AllowPersonal = allowPersonal;
			this.UiCulture = uiCulture;
		}
	}

	
	/// <summary>
	/// Keep the members' names and Order in step with GetTemplateStreamRequest if either request
	/// changes, so that callers can fill both the same way.
	/// </summary>
	[MessageContract(WrapperName = "GetSanitizedTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetSanitizedTemplateStreamRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string TemplateName;
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public bool AllowPersonal;
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string UiCulture;

		public GetSanitizedTemplateStreamRequest(){}
		public GetSanitizedTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		/// <summary>
		/// Same argument sequence as the GetTemplateStreamRequest overload. Each argument is copied
		/// into the field of the same name.
		/// </summary>
		public GetSanitizedTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string templateName, bool allowPersonal, string uiCulture )
			: base(soCredentials, timeZone)
		{
			this.TemplateName = templateName;
			this.AllowPersonal = allowPersonal;
			this.UiCulture = uiCulture;
		}
	}

	#endregion
}
