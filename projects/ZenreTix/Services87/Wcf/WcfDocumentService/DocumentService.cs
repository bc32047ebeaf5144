/*
 * Defines the request messages for a WCF document and template service, with one class per
 * operation. Each class inherits from SoWcfAuthenticatedRequest and passes the credentials and
 * time-zone headers to that base. The body of each class holds only its own operation parameters.
 * Because every contract is wrapped (IsWrapped = true), the body is a single element named by
 * WrapperName in the shared service namespace, with the members inside it in ascending Order. Each
 * class has an empty constructor and a headers-only constructor, and those with body members also
 * have one that fills them.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
namespace ZenreTix.Services87.Wcf.WcfDocumentService
{
    /// <summary>
    /// Carries nothing but the inherited headers, so the message body is an empty
    /// CreateDefaultTemplateVariablesParameters element and that wrapper name alone tells this
    /// message apart.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTemplateVariablesParameters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultTemplateVariablesParametersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Runs the base class's parameterless constructor implicitly and sets nothing in this
        /// class.
        /// </summary>
        public CreateDefaultTemplateVariablesParametersRequest() { }
        /// <summary>
        /// Forwards both headers to the base class unchanged, since this class has no body members
        /// to set.
        /// </summary>
        public CreateDefaultTemplateVariablesParametersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
    }
    /// <summary>
    /// Asks for one document by its numeric id, which is the only body member.
    /// </summary>
    [MessageContract(WrapperName = "GetDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With Order = 0, this is the first and only element inside the GetDocument wrapper, named
        /// after the field by default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// Leaves DocumentId at the int default of 0 until it is assigned.
        /// </summary>
        public GetDocumentRequest() { }
        /// <summary>
        /// Suits callers that assign DocumentId afterwards; until they do, it reads 0 and is sent
        /// as 0.
        /// </summary>
        public GetDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Behaves like the headers-only overload and also stores the id. For example, passing 42
        /// gives a GetDocument body whose DocumentId element holds 42.
        /// </summary>
        public GetDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
        }
    }
    /// <summary>
    /// Has the same shape as GetDocumentRequest, but the single int names a document entity and the
    /// wrapper is GetDocumentEntity.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentEntityId;
        /// <summary>
        /// Leaves DocumentEntityId at 0 until a caller assigns it.
        /// </summary>
        public GetDocumentEntityRequest() { }
        public GetDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Stores the entity id as given; no range check is made, so zero or negative values pass
        /// through unchanged.
        /// </summary>
        public GetDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentEntityId)
            : base(soCredentials, timeZone)
        {
            this.DocumentEntityId = documentEntityId;
        }
    }
    /// <summary>
    /// Sends a whole DocumentEntity instead of an id, so the body carries whatever the caller
    /// filled in on that object.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentStreamFromEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentStreamFromEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The constructors store this value exactly as passed and do not check it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DocumentEntity DocumentEntity;
        /// <summary>
        /// Leaves DocumentEntity at its type's default value.
        /// </summary>
        public GetDocumentStreamFromEntityRequest() { }
        public GetDocumentStreamFromEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Assigns the entity and nothing else; the inherited headers come from the base
        /// constructor.
        /// </summary>
        public GetDocumentStreamFromEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity)
            : base(soCredentials, timeZone)
        {
            this.DocumentEntity = documentEntity;
        }
    }
    /// <summary>
    /// Carries an entity, the raw content bytes and an overwrite flag, as body elements 0, 1 and 2.
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDocumentStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DocumentEntity DocumentEntity;
        /// <summary>
        /// Assignment stores a reference to the caller's array. Any change the caller makes to that
        /// array before serialization shows up in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] Stream;
        /// <summary>
        /// Defaults to false when the empty or headers-only constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool OverwriteExistingData;
        public SetDocumentStreamRequest() { }
        public SetDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Assigns the three body members in the same order as their Order values.
        /// </summary>
        public SetDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity, byte[] stream, bool overwriteExistingData)
            : base(soCredentials, timeZone)
        {
            this.DocumentEntity = documentEntity;
            this.Stream = stream;
            this.OverwriteExistingData = overwriteExistingData;
        }
    }
    /// <summary>
    /// Works like SetDocumentStreamRequest without the byte array, sending only the entity and the
    /// overwrite flag at Order 0 and 1.
    /// </summary>
    [MessageContract(WrapperName = "CreateDocumentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDocumentStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DocumentEntity DocumentEntity;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool OverwriteExistingData;
        /// <summary>
        /// Leaves OverwriteExistingData false and the entity at its default.
        /// </summary>
        public CreateDocumentStreamRequest() { }
        public CreateDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Stores both body members as passed.
        /// </summary>
        public CreateDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity, bool overwriteExistingData)
            : base(soCredentials, timeZone)
        {
            this.DocumentEntity = documentEntity;
            this.OverwriteExistingData = overwriteExistingData;
        }
    }
    /// <summary>
    /// Looks up a template by name, with AllowPersonal and UiCulture as the second and third body
    /// elements.
    /// </summary>
    [MessageContract(WrapperName = "GetTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTemplateStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TemplateName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool AllowPersonal;
        /// <summary>
        /// A null or empty UiCulture is stored as given, and nothing here substitutes a default
        /// culture.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string UiCulture;
        /// <summary>
        /// Leaves both strings null and AllowPersonal false.
        /// </summary>
        public GetTemplateStreamRequest() { }
        public GetTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        public GetTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string templateName, bool allowPersonal, string uiCulture)
            : base(soCredentials, timeZone)
        {
            this.TemplateName = templateName;
            this.AllowPersonal = allowPersonal;
            this.UiCulture = uiCulture;
        }
    }
    /// <summary>
    /// Matches GetTemplateStreamRequest field for field; only the wrapper element name
    /// GetSanitizedTemplateStream separates the two messages.
    /// </summary>
    [MessageContract(WrapperName = "GetSanitizedTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSanitizedTemplateStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TemplateName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool AllowPersonal;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string UiCulture;
        public GetSanitizedTemplateStreamRequest() { }
        public GetSanitizedTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Maps the parameters one to one onto the three body members, in Order sequence.
        /// </summary>
        public GetSanitizedTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string templateName, bool allowPersonal, string uiCulture)
            : base(soCredentials, timeZone)
        {
            this.TemplateName = templateName;
            this.AllowPersonal = allowPersonal;
            this.UiCulture = uiCulture;
        }
    }
    /// <summary>
    /// Selects a template by numeric id instead of by name, with a culture string as the second
    /// element and no AllowPersonal flag.
    /// </summary>
    [MessageContract(WrapperName = "GetTemplateStreamFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTemplateStreamFromIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int TemplateId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string UiCulture;
        /// <summary>
        /// Leaves TemplateId at 0 and UiCulture null.
        /// </summary>
        public GetTemplateStreamFromIdRequest() { }
        public GetTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Stores the id and culture as passed, with no validation.
        /// </summary>
        public GetTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int templateId, string uiCulture)
            : base(soCredentials, timeZone)
        {
            this.TemplateId = templateId;
            this.UiCulture = uiCulture;
        }
    }
    /// <summary>
    /// Mirrors GetTemplateStreamFromIdRequest under the GetSanitizedTemplateStreamFromId wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetSanitizedTemplateStreamFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSanitizedTemplateStreamFromIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int TemplateId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string UiCulture;
        public GetSanitizedTemplateStreamFromIdRequest() { }
        public GetSanitizedTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        public GetSanitizedTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int templateId, string uiCulture)
            : base(soCredentials, timeZone)
        {
            this.TemplateId = templateId;
            this.UiCulture = uiCulture;
        }
    }
    /// <summary>
    /// Requests content for a document id, with the same body shape as GetDocumentRequest under a
    /// different wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// Leaves DocumentId at 0.
        /// </summary>
        public GetDocumentStreamRequest() { }
        public GetDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Stores the given id as the only body member.
        /// </summary>
        public GetDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
        }
    }
    /// <summary>
    /// Has the same single-id body as GetDocumentStreamRequest, distinguished only by the
    /// GetSanitizedDocumentStream wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetSanitizedDocumentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSanitizedDocumentStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentId;
        public GetSanitizedDocumentStreamRequest() { }
        public GetSanitizedDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Stores the id without checking its range.
        /// </summary>
        public GetSanitizedDocumentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
        }
    }
    /// <summary>
    /// Pairs a document id with a culture string under the
    /// CreateNewPhysicalMailMergeDocumentFromTemplate wrapper.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalMailMergeDocumentFromTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateNewPhysicalMailMergeDocumentFromTemplateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string UiCulture;
        public CreateNewPhysicalMailMergeDocumentFromTemplateRequest() { }
        public CreateNewPhysicalMailMergeDocumentFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Assigns DocumentId first and UiCulture second, matching Order 0 and 1.
        /// </summary>
        public CreateNewPhysicalMailMergeDocumentFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, string uiCulture)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
            this.UiCulture = uiCulture;
        }
    }
    /// <summary>
    /// Carries seven numeric ids, then two string arrays, then a culture string: ten body members
    /// numbered Order 0 through 9.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalDocumentFromTemplateWithCustomTags", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Each id defaults to 0 when left unset, so any id the caller does not supply goes out as
        /// zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int PersonId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int AppointmentId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public int DocumentId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public int SaleId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public int SelectionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 6)]
        public int ProjectId;
        /// <summary>
        /// CustomTags and CustomValues are separate arrays, and this class does not compare their
        /// lengths or check either for null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 7)]
        public string[] CustomTags;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 8)]
        public string[] CustomValues;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 9)]
        public string UiCulture;
        /// <summary>
        /// Leaves every id 0 and both arrays and the culture null.
        /// </summary>
        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest() { }
        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Takes the ten body values in the same order as their Order numbers, so positional
        /// arguments line up with the wire order. The seven ids all have type int, so swapping two
        /// of them still compiles.
        /// </summary>
        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
            : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.PersonId = personId;
            this.AppointmentId = appointmentId;
            this.DocumentId = documentId;
            this.SaleId = saleId;
            this.SelectionId = selectionId;
            this.ProjectId = projectId;
            this.CustomTags = customTags;
            this.CustomValues = customValues;
            this.UiCulture = uiCulture;
        }
    }
    /// <summary>
    /// Matches the previous request except that the custom tags travel as one StringDictionary at
    /// Order 7. UiCulture therefore moves to Order 8, giving nine body members.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalDocumentFromTemplateWithCustomTags2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int PersonId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int AppointmentId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public int DocumentId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public int SaleId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public int SelectionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 6)]
        public int ProjectId;
        /// <summary>
        /// Replaces the CustomTags and CustomValues arrays of
        /// CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest with this single member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 7)]
        public StringDictionary CustomTags;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 8)]
        public string UiCulture;
        /// <summary>
        /// Leaves the dictionary and culture null and all seven ids 0.
        /// </summary>
        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request() { }
        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {

        }
        /// <summary>
        /// Stores the dictionary as passed, without checking whether it is null or empty, and
        /// assigns the other members in Order sequence.
        /// </summary>
        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture)
            : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.PersonId = personId;
            this.AppointmentId = appointmentId;
            this.DocumentId = documentId;
            this.SaleId = saleId;
            this.SelectionId = selectionId;
            this.ProjectId = projectId;
            this.CustomTags = customTags;
            this.UiCulture = uiCulture;
        }
    }
}
