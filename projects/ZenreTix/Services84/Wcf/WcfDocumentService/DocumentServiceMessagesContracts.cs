/*
 * Declares the wrapped WCF request and response message contracts for the document service:
 * check-in, undo checkout, template and document streams, creating documents from templates,
 * template variable substitution, plugin and version queries, and document lists filtered by
 * contact, project, person, sale or appointment. Each request derives from
 * SoWcfAuthenticatedRequest, and each response here derives from SoWcfResponse and returns a
 * single Document array named Response. WrapperName becomes the outer body element and the public
 * fields follow inside it in ascending Order, all under one XML namespace. System.IO is imported
 * for the Stream parts of CreateTempFile, SaveDocumentTemplateStream and SetDocumentStreamFromId.
 */
using System.IO;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckinDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CheckinDocumentRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId opens the CheckinDocument wrapper. An unset value travels as 0 because int
        /// fields default to zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;

        /// <summary>
        /// AllowedReturnTypes is passed through as a string array. A null array becomes a nil
        /// element, which differs on the wire from an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] AllowedReturnTypes;

        /// <summary>
        /// A null VersionDescription is still written as a nil element, so the wrapper keeps four
        /// children in this order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string VersionDescription;

        /// <summary>
        /// VersionExtraFields closes the wrapper at Order 3. Moving it would change the element
        /// sequence that peers built against this contract expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string[] VersionExtraFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentEntityFromSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultDocumentEntityFromSuggestionRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This single int part carries the suggestion id. Nothing in the contract checks its
        /// range.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SuggestedDocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDocumentStreamRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole DocumentEntity is nested at Order 0, ahead of the overwrite flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public DocumentEntity DocumentEntity;

        /// <summary>
        /// A caller that never assigns OverwriteExistingData sends false, since bool fields default
        /// to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool OverwriteExistingData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Every one of the seven int ids at Orders 0 to 6 is sent even when unset, as 0. For
        /// example, a request that sets only ContactId 42 arrives with PersonId through ProjectId
        /// all equal to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;

        /// <summary>
        /// PersonId keeps slot 1 in every template-based request here, so the id block has the same
        /// order across them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int PersonId;

        /// <summary>
        /// AppointmentId sits at Order 2, between PersonId and DocumentId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId is the fourth id in the block, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int DocumentId;

        /// <summary>
        /// SaleId is at Order 4 and defaults to 0 like the other ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int SaleId;

        /// <summary>
        /// SelectionId is at Order 5, the slot it also holds in
        /// CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int SelectionId;

        /// <summary>
        /// ProjectId closes the id block at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int ProjectId;

        /// <summary>
        /// A single StringDictionary fills Order 7 here. The array-based request splits the same
        /// position into CustomTags and CustomValues at Orders 7 and 8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public StringDictionary CustomTags;

        /// <summary>
        /// UiCulture is last, at Order 8. In the array-based request it moves to Order 9 because
        /// CustomValues takes an extra slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same seven-id layout as the StringDictionary variant, with ids at Orders 0
        /// to 6, and each unset id is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;

        /// <summary>
        /// PersonId is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int PersonId;

        /// <summary>
        /// AppointmentId is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int DocumentId;

        /// <summary>
        /// SaleId is at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int SaleId;

        /// <summary>
        /// SelectionId is at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int SelectionId;

        /// <summary>
        /// ProjectId is at Order 6, the last id before the custom tag arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int ProjectId;

        /// <summary>
        /// CustomTags and CustomValues travel as two independent string arrays. Nothing in this
        /// contract ties their lengths together, so any pairing rule lives in the receiving code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public string[] CustomTags;

        /// <summary>
        /// CustomValues follows CustomTags at Order 8. A null array is written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
        public string[] CustomValues;

        /// <summary>
        /// UiCulture is free text at Order 9. A null value is still sent, as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=9)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalMailMergeDocumentFromTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateNewPhysicalMailMergeDocumentFromTemplateRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request carries only the document id and a culture, with no contact or person ids,
        /// unlike the other template-based creation requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;

        /// <summary>
        /// UiCulture follows the id at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateTempFileRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Filename precedes the data and is a plain string. This class applies no checks to it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Filename;

        /// <summary>
        /// DataStream is a System.IO.Stream body part that follows Filename inside the
        /// CreateTempFile wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public Stream DataStream;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteDocumentCommand", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class ExecuteDocumentCommandRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId is an int, while VersionId below is a string, so version identifiers are
        /// passed in whatever text form the service accepts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;

        /// <summary>
        /// VersionId sits at Order 1. A null value is sent as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string VersionId;

        /// <summary>
        /// This is the same AllowedReturnTypes array as in the check-in and command-list requests,
        /// here at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string[] AllowedReturnTypes;

        /// <summary>
        /// Command is free text at Order 3. The contract does not restrict it to a fixed set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Command;

        /// <summary>
        /// AdditionalData closes the wrapper at Order 4 as a string array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string[] AdditionalData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAppointmentDocumentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The appointment id is the single part of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateHeadingRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contact id, time window, Count and filter id make up the shape shared by the
        /// filtered document queries below. Only the owning id and the part at Order 4 change
        /// between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;

        /// <summary>
        /// An unset StartTime is sent as DateTime.MinValue, the default of System.DateTime, so
        /// leaving it unset does not drop it from the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime follows StartTime at Order 2. The contract does not check that it comes after
        /// StartTime.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is sent even when unset, as 0. This class sets no bound on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;

        /// <summary>
        /// TemplateHeadingId fills Order 4 and sets this request apart from the by-template-type
        /// ones, which put DocumentTemplateId in the same slot.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int TemplateHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateHeadingResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is the only body part of the reply wrapper. An empty result can be an empty
        /// array or, if left null, a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateTypeRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same contact, window and Count layout as the heading-based request above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;

        /// <summary>
        /// StartTime defaults to DateTime.MinValue when not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime defaults to DateTime.MinValue when not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count travels as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;

        /// <summary>
        /// A single DocumentTemplateId sits at Order 4. The plural variant below replaces it with
        /// an int array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateTypeResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply wrapper is named after the request with a Response suffix and holds one
        /// Document array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateTypesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This matches GetContactDocumentsByTemplateTypeRequest except for its last part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;

        /// <summary>
        /// StartTime is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;

        /// <summary>
        /// DocumentTemplateIds is an int array at Order 4. A null array becomes a nil element,
        /// which differs on the wire from an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int[] DocumentTemplateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateTypesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply again holds a single Document array named Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactDocumentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the unfiltered contact query: contact, window and Count, with no part at Order
        /// 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;

        /// <summary>
        /// StartTime is sent as DateTime.MinValue if never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime is sent as DateTime.MinValue if never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count closes this four-part wrapper at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetContactDocumentsResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply wrapper is GetContactDocumentsResponse, with one Document array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentCommands", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDocumentCommandsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId comes first, then the allowed return types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;

        /// <summary>
        /// A null AllowedReturnTypes array is written as a nil element at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] AllowedReturnTypes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDocumentListRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentIds is the only part. A null array and an empty array are sent differently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] DocumentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentProperties", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDocumentPropertiesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The document id precedes the list of property names to read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;

        /// <summary>
        /// RequestedProperties is a string array. The contract places no limit on its length or
        /// contents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] RequestedProperties;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetMyPublishedDocumentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPersonDocumentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The person id is the single part of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginCapabilities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPluginCapabilitiesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The plugin id is the single part. An unset value travels as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PluginId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPluginListRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateTypeRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same five-part layout as the contact template-type query, with ProjectId in
        /// place of ContactId at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectId;

        /// <summary>
        /// StartTime defaults to DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime defaults to DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;

        /// <summary>
        /// DocumentTemplateId is the single template filter at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateTypeResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The project reply holds one Document array named Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateTypesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId leads, followed by the same window, Count and template-id array as the contact
        /// plural query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectId;

        /// <summary>
        /// StartTime is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;

        /// <summary>
        /// DocumentTemplateIds is an int array at Order 4. A null array becomes a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int[] DocumentTemplateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateTypesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply wrapper holds a single Document array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateHeadingRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId takes Order 0 in the project-member queries, where the contact and project
        /// queries put their own owning id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;

        /// <summary>
        /// StartTime defaults to DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime defaults to DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;

        /// <summary>
        /// TemplateHeadingId sits at Order 4, matching the contact heading query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int TemplateHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateHeadingResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply wrapper holds one Document array named Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateTypeRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the person-based counterpart of the contact template-type query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;

        /// <summary>
        /// StartTime is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;

        /// <summary>
        /// A single DocumentTemplateId fills Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateTypeResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply holds a single Document array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateTypesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the person-based counterpart of the contact plural template query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;

        /// <summary>
        /// StartTime is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime is at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;

        /// <summary>
        /// DocumentTemplateIds is an int array at Order 4, sent as a nil element when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int[] DocumentTemplateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateTypesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply holds one Document array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the unfiltered person query, with four parts and nothing at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;

        /// <summary>
        /// StartTime defaults to DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime defaults to DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count closes the wrapper at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply wrapper holds a single Document array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPublishedDocumentRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The document id is the only part of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentsByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPublishedDocumentsByDateRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId comes first. IncludeProjectDocuments then pushes the time window to Orders 2
        /// and 3 here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;

        /// <summary>
        /// IncludeProjectDocuments is sent as false when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool IncludeProjectDocuments;

        /// <summary>
        /// StartTime sits at Order 2 rather than 1 because the flag occupies Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime is at Order 3 and defaults to DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count closes the wrapper at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPublishedDocumentsByDateResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply holds one Document array named Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPublishedDocumentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentIds is the only part. A null array is sent as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] DocumentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedPersonDocumentsByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPublishedPersonDocumentsByDateRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same five-part layout as GetPublishedDocumentsByDateRequest, and only the
        /// wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;

        /// <summary>
        /// The flag is sent as false unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool IncludeProjectDocuments;

        /// <summary>
        /// StartTime is at Order 2, after the flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedPersonDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPublishedPersonDocumentsByDateResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply holds one Document array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPublishedProjectDocumentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The project id is the only part of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetPublishedProjectDocumentsResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply holds a single Document array named Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSaleDocumentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sale id is the only part of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateStreamFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetTemplateStreamFromIdRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This selects the template by int id, while GetTemplateStreamRequest selects it by name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int TemplateId;

        /// <summary>
        /// UiCulture follows the id at Order 1 and is sent as a nil element when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetTemplateStreamRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TemplateName is free text at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string TemplateName;

        /// <summary>
        /// AllowPersonal is sent as false when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool AllowPersonal;

        /// <summary>
        /// UiCulture is last, at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetVersionListRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The document id is the only part of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentTemplateStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveDocumentTemplateStreamRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The template id leads, ahead of the content stream.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentTemplateId;

        /// <summary>
        /// Content is a System.IO.Stream body part at Order 1, followed by two more parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public Stream Content;

        /// <summary>
        /// LanguageCode is free text at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string LanguageCode;

        /// <summary>
        /// PluginId closes the wrapper and travels as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int PluginId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentStreamFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetDocumentStreamFromIdRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The document id precedes the stream.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;

        /// <summary>
        /// Stream is the second and last body part of SetDocumentStreamFromId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public Stream Stream;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariables", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source is the text to substitute into. A null value is still written, as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Source;

        /// <summary>
        /// An unset GeneratorEncoding is sent as the enum's zero value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// The seven ids at Orders 2 to 8 are each sent as 0 when unset, for example ContactId 5
        /// alone leaves PersonId through ProjectId at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int ContactId;

        /// <summary>
        /// PersonId is at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int PersonId;

        /// <summary>
        /// AppointmentId is at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId is at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int DocumentId;

        /// <summary>
        /// SaleId is at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int SaleId;

        /// <summary>
        /// SelectionId is at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public int SelectionId;

        /// <summary>
        /// ProjectId is at Order 8, the last id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
        public int ProjectId;

        /// <summary>
        /// CultureName closes the wrapper at Order 9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=9)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesWithCustomTags2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesWithCustomTags2Request : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source and GeneratorEncoding keep Orders 0 and 1, as in the plain substitution request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Source;

        /// <summary>
        /// GeneratorEncoding defaults to the enum's zero value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// A StringDictionary at Order 2 shifts every id one slot later than in
        /// SubstituteTemplateVariablesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public StringDictionary CustomTags;

        /// <summary>
        /// ContactId moves to Order 3 here, compared with 2 in the plain request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int ContactId;

        /// <summary>
        /// PersonId is at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int PersonId;

        /// <summary>
        /// AppointmentId is at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId is at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int DocumentId;

        /// <summary>
        /// SaleId is at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public int SaleId;

        /// <summary>
        /// SelectionId is at Order 8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
        public int SelectionId;

        /// <summary>
        /// ProjectId is at Order 9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=9)]
        public int ProjectId;

        /// <summary>
        /// CultureName is last, at Order 10.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=10)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesWithCustomTags", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesWithCustomTagsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source opens the wrapper as in the other substitution requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Source;

        /// <summary>
        /// GeneratorEncoding is at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// CustomTags and CustomValues are two independent string arrays at Orders 2 and 3. This
        /// contract does not tie their lengths together.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string[] CustomTags;

        /// <summary>
        /// CustomValues takes the extra slot that pushes the ids two positions past the plain
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string[] CustomValues;

        /// <summary>
        /// ContactId is at Order 4 here, compared with 2 in the plain request and 3 in the
        /// StringDictionary variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int ContactId;

        /// <summary>
        /// PersonId is at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int PersonId;

        /// <summary>
        /// AppointmentId is at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId is at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public int DocumentId;

        /// <summary>
        /// SaleId is at Order 8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
        public int SaleId;

        /// <summary>
        /// SelectionId is at Order 9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=9)]
        public int SelectionId;

        /// <summary>
        /// ProjectId is at Order 10.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=10)]
        public int ProjectId;

        /// <summary>
        /// CultureName closes the wrapper at Order 11.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=11)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UndoCheckoutDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class UndoCheckoutDocumentRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same two-part shape as GetDocumentCommandsRequest, under a different
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int DocumentId;

        /// <summary>
        /// A null AllowedReturnTypes array is written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] AllowedReturnTypes;
    }
}
