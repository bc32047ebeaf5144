/*
 * Defines the WCF request messages for a document service, one class per operation, covering
 * template and document stream retrieval, document creation from a template, and template variable
 * substitution. Each class is a wrapped message contract whose wrapper element name and namespace
 * identify the operation, with its fields serialized as body members in the sequence given by
 * their Order values. Every class derives from SoWcfAuthenticatedRequest and offers three
 * constructors: an empty one, one that only hands credentials and time zone to the base class, and
 * one that also fills every body member. No constructor validates or transforms its arguments.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
	#region GetTemplateStreamFromId
	/// <summary>
	/// With IsWrapped=true, the body members are placed inside one element named by WrapperName in
	/// WrapperNamespace, so changing either string changes the message shape that both ends must
	/// agree on.
	/// </summary>
	[MessageContract(WrapperName="GetTemplateStreamFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetTemplateStreamFromIdRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// No Name is given on the body member, so the XML element takes the field name; renaming
        /// TemplateId or UiCulture changes the wire format, and Order=0 puts TemplateId before
        /// UiCulture.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int TemplateId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string UiCulture;
		/// <summary>
		/// Leaves TemplateId at 0 and UiCulture at null, so a request built this way carries those
		/// defaults unless the fields are set afterwards.
		/// </summary>
		public GetTemplateStreamFromIdRequest()
		{}
		/// <summary>
		/// Only the credentials and time zone reach the base class here; TemplateId stays 0 and
		/// UiCulture stays null until the caller assigns them.
		/// </summary>
		public GetTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        /// <summary>
        /// Stores both body values exactly as passed; a null uiCulture is kept as null and no range
        /// check is made on templateId.
        /// </summary>
        public GetTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int templateId, string uiCulture)
			: base(soCredentials, timeZone)
		{
			TemplateId = templateId;
			UiCulture = uiCulture;
		}
	}
	#endregion

	#region GetSanitizedTemplateStreamFromId
	/// <summary>
	/// Same body layout as the GetTemplateStreamFromId request, TemplateId at Order 0 and UiCulture
	/// at Order 1; only the wrapper name differs, and that name is what tells the two operations
	/// apart on the wire.
	/// </summary>
	[MessageContract(WrapperName="GetSanitizedTemplateStreamFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSanitizedTemplateStreamFromIdRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int TemplateId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string UiCulture;
		/// <summary>
		/// Leaves TemplateId at 0 and UiCulture at null.
		/// </summary>
		public GetSanitizedTemplateStreamFromIdRequest()
		{}
		public GetSanitizedTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        public GetSanitizedTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int templateId, string uiCulture)
			: base(soCredentials, timeZone)
		{
			TemplateId = templateId;
			UiCulture = uiCulture;
		}
	}
	#endregion

	#region GetDocumentStream
	/// <summary>
	/// Carries a single body member, so the wrapper holds just the DocumentId element.
	/// </summary>
	[MessageContract(WrapperName="GetDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetDocumentStreamRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DocumentId;
		/// <summary>
		/// DocumentId defaults to 0 when this constructor or the two-argument one is used.
		/// </summary>
		public GetDocumentStreamRequest()
		{}
		public GetDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        public GetDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId)
			: base(soCredentials, timeZone)
		{
			DocumentId = documentId;
		}
	}
	#endregion

	#region GetSanitizedDocumentStream
	/// <summary>
	/// Body layout matches GetDocumentStream exactly; the wrapper name alone selects this
	/// operation.
	/// </summary>
	[MessageContract(WrapperName="GetSanitizedDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSanitizedDocumentStreamRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DocumentId;
		public GetSanitizedDocumentStreamRequest()
		{}
		public GetSanitizedDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        public GetSanitizedDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId)
			: base(soCredentials, timeZone)
		{
			DocumentId = documentId;
		}
	}
	#endregion

	#region GetPreviewDocumentStream
	/// <summary>
	/// Another single-DocumentId message; its body cannot be told apart from the other document
	/// stream requests except by the wrapper name.
	/// </summary>
	[MessageContract(WrapperName="GetPreviewDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetPreviewDocumentStreamRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DocumentId;
		public GetPreviewDocumentStreamRequest()
		{}
		public GetPreviewDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        public GetPreviewDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId)
			: base(soCredentials, timeZone)
		{
			DocumentId = documentId;
		}
	}
	#endregion

	#region GetUnsanitizedPreviewDocumentStream
	/// <summary>
	/// Single-DocumentId message like the preview request above, distinguished only by its wrapper
	/// name.
	/// </summary>
	[MessageContract(WrapperName="GetUnsanitizedPreviewDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetUnsanitizedPreviewDocumentStreamRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DocumentId;
		public GetUnsanitizedPreviewDocumentStreamRequest()
		{}
		public GetUnsanitizedPreviewDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        public GetUnsanitizedPreviewDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId)
			: base(soCredentials, timeZone)
		{
			DocumentId = documentId;
		}
	}
	#endregion

	#region CreateNewPhysicalMailMergeDocumentFromTemplate
	/// <summary>
	/// Pairs a DocumentId at Order 0 with a UiCulture at Order 1; the blank line between the two
	/// members has no effect on serialization.
	/// </summary>
	[MessageContract(WrapperName="CreateNewPhysicalMailMergeDocumentFromTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateNewPhysicalMailMergeDocumentFromTemplateRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int DocumentId;

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string UiCulture;
		/// <summary>
		/// DocumentId stays 0 and UiCulture stays null here.
		/// </summary>
		public CreateNewPhysicalMailMergeDocumentFromTemplateRequest()
		{}
		public CreateNewPhysicalMailMergeDocumentFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        public CreateNewPhysicalMailMergeDocumentFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, string uiCulture)
			: base(soCredentials, timeZone)
		{
			DocumentId = documentId;
			UiCulture = uiCulture;
		}
	}
	#endregion

	#region CreateNewPhysicalDocumentFromTemplateWithCustomTags
	/// <summary>
	/// Sends seven integer ids first (Orders 0 to 6), then two string arrays, then UiCulture at
	/// Order 9; any id the caller does not set is sent as 0.
	/// </summary>
	[MessageContract(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int PersonId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int AppointmentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int DocumentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int SaleId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int SelectionId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
        public int ProjectId;
        /// <summary>
        /// CustomTags and CustomValues are separate body elements; nothing in this class ties their
        /// lengths or positions together, so any pairing of entries by index depends on the caller
        /// filling both consistently.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
        public string[] CustomTags;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=8)]
        public string[] CustomValues;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=9)]
        public string UiCulture;
		/// <summary>
		/// Every id is 0 and both arrays and UiCulture are null after this constructor.
		/// </summary>
		public CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest()
		{}
		public CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        /// <summary>
        /// The arrays are assigned by reference, so changes the caller makes to them before the
        /// message is serialized appear in the request; null arrays and arrays of unequal length
        /// are accepted as they are.
        /// </summary>
        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
			: base(soCredentials, timeZone)
		{
			ContactId = contactId;
			PersonId = personId;
			AppointmentId = appointmentId;
			DocumentId = documentId;
			SaleId = saleId;
			SelectionId = selectionId;
			ProjectId = projectId;
			CustomTags = customTags;
			CustomValues = customValues;
			UiCulture = uiCulture;
		}
	}
	#endregion

	#region CreateNewPhysicalDocumentFromTemplateWithCustomTags2
	/// <summary>
	/// Same ids in the same Orders 0 to 6 as the array-based variant, but a single StringDictionary
	/// at Order 7 replaces the two arrays, which moves UiCulture from Order 9 to Order 8.
	/// </summary>
	[MessageContract(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int PersonId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int AppointmentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public int DocumentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int SaleId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int SelectionId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
        public int ProjectId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
        public StringDictionary CustomTags;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=8)]
        public string UiCulture;
		/// <summary>
		/// All ids are 0, and CustomTags and UiCulture are null.
		/// </summary>
		public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request()
		{}
		public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        /// <summary>
        /// Stores the StringDictionary reference as given, without copying it or checking it for
        /// null.
        /// </summary>
        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture)
			: base(soCredentials, timeZone)
		{
			ContactId = contactId;
			PersonId = personId;
			AppointmentId = appointmentId;
			DocumentId = documentId;
			SaleId = saleId;
			SelectionId = selectionId;
			ProjectId = projectId;
			CustomTags = customTags;
			UiCulture = uiCulture;
		}
	}
	#endregion

	#region SubstituteTemplateVariables
	/// <summary>
	/// Unlike the Create requests, the text to process comes first (Source at Order 0,
	/// GeneratorEncoding at Order 1), the seven ids follow at Orders 2 to 8, and the culture field
	/// closes at Order 9.
	/// </summary>
	[MessageContract(WrapperName="SubstituteTemplateVariables", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SubstituteTemplateVariablesRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Source;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public GeneratorEncoding GeneratorEncoding;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
		public int ContactId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
		public int PersonId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
		public int AppointmentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
		public int DocumentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
		public int SaleId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
		public int SelectionId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=8)]
		public int ProjectId;
        /// <summary>
        /// This family names its culture field CultureName rather than UiCulture, so its XML
        /// element name differs from the one used by the Create and stream requests.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=9)]
        public string CultureName;
		/// <summary>
		/// Source and CultureName are null, GeneratorEncoding holds its type's default value, and
		/// every id is 0.
		/// </summary>
		public SubstituteTemplateVariablesRequest()
		{}
		public SubstituteTemplateVariablesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        /// <summary>
        /// Copies each argument into the matching field unchanged; the explicit this. on Source and
        /// GeneratorEncoding only qualifies the field, since no parameter shares those names.
        /// </summary>
        public SubstituteTemplateVariablesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
			: base(soCredentials, timeZone)
		{
			this.Source = source;
			this.GeneratorEncoding = generatorEncoding;
			ContactId = contactId;
			PersonId = personId;
			AppointmentId = appointmentId;
			DocumentId = documentId;
			SaleId = saleId;
			SelectionId = selectionId;
			ProjectId = projectId;
			CultureName = cultureName;
		}
	}
	#endregion

	#region SubstituteTemplateVariablesWithCustomTags
	/// <summary>
	/// Here the custom tag arrays sit at Orders 2 and 3, before the ids (Orders 4 to 10), whereas
	/// the Create variant sends the ids first; the two request families therefore do not share one
	/// element sequence.
	/// </summary>
	[MessageContract(WrapperName="SubstituteTemplateVariablesWithCustomTags", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SubstituteTemplateVariablesWithCustomTagsRequest : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Source;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public GeneratorEncoding GeneratorEncoding;
        /// <summary>
        /// As in the Create variant, the two arrays are independent elements with no length or
        /// pairing check in this class.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string[] CustomTags;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string[] CustomValues;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
		public int ContactId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
		public int PersonId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
		public int AppointmentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
		public int DocumentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=8)]
		public int SaleId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=9)]
		public int SelectionId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=10)]
		public int ProjectId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=11)]
        public string CultureName;
		/// <summary>
		/// All ids are 0; Source, both arrays and CultureName are null.
		/// </summary>
		public SubstituteTemplateVariablesWithCustomTagsRequest()
		{}
		public SubstituteTemplateVariablesWithCustomTagsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        /// <summary>
        /// Both arrays are stored by reference with no check on null or on matching length.
        /// </summary>
        public SubstituteTemplateVariablesWithCustomTagsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
			: base(soCredentials, timeZone)
		{
			this.Source = source;
			this.GeneratorEncoding = generatorEncoding;
			CustomTags = customTags;
			CustomValues = customValues;
			ContactId = contactId;
			PersonId = personId;
			AppointmentId = appointmentId;
			DocumentId = documentId;
			SaleId = saleId;
			SelectionId = selectionId;
			ProjectId = projectId;
			CultureName = cultureName;
		}
	}
	#endregion

	#region SubstituteTemplateVariablesWithCustomTags2
	/// <summary>
	/// The StringDictionary at Order 2 replaces the two arrays of the previous request, shifting
	/// each id down one Order (ContactId at 3 through ProjectId at 9) and CultureName to Order 10.
	/// </summary>
	[MessageContract(WrapperName="SubstituteTemplateVariablesWithCustomTags2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SubstituteTemplateVariablesWithCustomTags2Request : SoWcfAuthenticatedRequest
	{
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Source;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public GeneratorEncoding GeneratorEncoding;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public StringDictionary CustomTags;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
		public int ContactId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
		public int PersonId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
		public int AppointmentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=6)]
		public int DocumentId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=7)]
		public int SaleId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=8)]
		public int SelectionId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=9)]
		public int ProjectId;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=10)]
        public string CultureName;
		/// <summary>
		/// All ids are 0; Source, CustomTags and CultureName are null.
		/// </summary>
		public SubstituteTemplateVariablesWithCustomTags2Request()
		{}
		public SubstituteTemplateVariablesWithCustomTags2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{}
        /// <summary>
        /// Assigns each argument to its field unchanged; the dictionary is kept by reference, so
        /// later changes by the caller before sending are included.
        /// </summary>
        public SubstituteTemplateVariablesWithCustomTags2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string source, GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
			: base(soCredentials, timeZone)
		{
			this.Source = source;
			this.GeneratorEncoding = generatorEncoding;
			CustomTags = customTags;
			ContactId = contactId;
			PersonId = personId;
			AppointmentId = appointmentId;
			DocumentId = documentId;
			SaleId = saleId;
			SelectionId = selectionId;
			ProjectId = projectId;
			CultureName = cultureName;
		}
	}
	#endregion
}
