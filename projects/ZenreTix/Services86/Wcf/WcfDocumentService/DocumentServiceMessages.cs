/*
 * Defines the SOAP wire shapes for a document service built on WCF message contracts. Every
 * operation has a request type deriving from SoWcfAuthenticatedRequest and a reply type deriving
 * from SoWcfResponse. IsWrapped=true puts all body members inside one element named by
 * WrapperName, and each reply wrapper is the request name plus a Response suffix, all in one
 * shared namespace. Body members are written in ascending Order, and every reply returns its data
 * in a single member named Response. The classes are partial, so further members can be declared
 * in other files.
 */
using System;
using System.IO;

namespace ZenreTix.Services86.Wcf.WcfDocumentService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckinDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CheckinDocumentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 makes DocumentId the first child of the CheckinDocument wrapper. No Name is
        /// given, so the XML element takes the field name, and renaming the field changes what a
        /// peer must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// Order=1 places this list right after DocumentId. As a reference-type field it stays null
        /// unless assigned, and a null array is written differently from an empty one, so the
        /// receiver may see either.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] AllowedReturnTypes;

        /// <summary>
        /// The Order values 0 to 3 give the wrapper this child sequence: DocumentId,
        /// AllowedReturnTypes, VersionDescription, VersionExtraFields. Adding a member means
        /// choosing an Order that keeps this sequence intact for existing peers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string VersionDescription;

        /// <summary>
        /// Last body member of the check-in request. The contract holds these strings as a flat
        /// array and imposes no count, pairing or format on them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] VersionExtraFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckinDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CheckinDocumentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Only body member of the CheckinDocumentResponse wrapper, so the reply carries nothing
        /// but this ReturnInfo beyond what the SoWcfResponse base adds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ReturnInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckoutDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CheckoutDocumentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Checkout uses the same first two members with the same Order values as check-in, so the
        /// two wrappers differ only in name and in check-in's two version members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// Order=1, following DocumentId inside the CheckoutDocument wrapper. When the caller never
        /// assigns it, a null array is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] AllowedReturnTypes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckoutDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CheckoutDocumentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Checkout replies with the same ReturnInfo type as check-in, undo-checkout, delete and
        /// execute-command, wrapped in CheckoutDocumentResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ReturnInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentEntityFromSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultDocumentEntityFromSuggestionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole input of this operation. As an int it defaults to 0 when never assigned, and the
        /// contract cannot tell that apart from an explicit 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SuggestedDocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentEntityFromSuggestionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultDocumentEntityFromSuggestionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a DocumentEntity, the same type that CreateDocumentStreamRequest and
        /// SaveDocumentEntityRequest take as input, so the returned object fits those requests
        /// directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultDocumentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultDocumentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateDefaultDocumentEntityRequest declares no body members, so this DocumentEntity is
        /// the only data the exchange adds beyond whatever the base classes carry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSuggestedDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSuggestedDocumentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSuggestedDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSuggestedDocumentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a SuggestedDocumentEntity, the type that GetSuggestedDocumentEntity also returns
        /// and that SaveSuggestedDocumentEntityRequest accepts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.SuggestedDocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTemplateVariablesParameters", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultTemplateVariablesParametersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTemplateVariablesParametersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultTemplateVariablesParametersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a TemplateVariablesParameters, the same type
        /// SubstituteTemplateVariablesExRequest takes as its only body member, so this reply can be
        /// filled in and sent there.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.TemplateVariablesParameters Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDocumentStreamRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 puts the entity before the flag at Order=1. The whole DocumentEntity graph is
        /// serialized inline inside the CreateDocumentStream wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity DocumentEntity;

        /// <summary>
        /// A plain bool has no unset state: a caller that never assigns it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool OverwriteExistingData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDocumentStreamResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply's only body member is a Stream. A received Stream is read forward out of the
        /// message, so consumers should read it once and not rely on seeking.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.IO.Stream Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 to 6 hold seven int ids in a fixed sequence: ContactId, PersonId, AppointmentId,
        /// DocumentId, SaleId, SelectionId, ProjectId. Each one left unassigned is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Second id in the sequence. Later requests carry the same ids in a different Order, for
        /// example SubstituteMergeDocumentTemplateVariablesEx2, so copy values between requests by
        /// field name, not by position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int PersonId;

        /// <summary>
        /// AppointmentId at Order=2. The int fields here have no nullable form, so an absent
        /// appointment can only be expressed by some int value such as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId sits at Order=3, in the middle of the id block. Document-centric requests
        /// such as CheckinDocument put it at Order=0 instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int DocumentId;

        /// <summary>
        /// SaleId at Order=4. Changing this number would move its element relative to DocumentId
        /// and SelectionId in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int SaleId;

        /// <summary>
        /// SelectionId at Order=5, one slot before ProjectId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int SelectionId;

        /// <summary>
        /// ProjectId at Order=6 closes the id block, and the culture string follows.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int ProjectId;

        /// <summary>
        /// UiCulture is the last member, at Order=7. It is a plain string, so its format is not
        /// checked by the contract, and null is sent when it is unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a DocumentEntity, the same result type used by both custom-tag variants
        /// that follow.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This variant repeats the seven ids at the same Order values 0 to 6 as
        /// CreateNewPhysicalDocumentFromTemplateRequest, so code that fills one request can fill
        /// the other field by field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// PersonId at Order=1, matching the plain template request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int PersonId;

        /// <summary>
        /// AppointmentId at Order=2, matching the plain template request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int DocumentId;

        /// <summary>
        /// SaleId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int SaleId;

        /// <summary>
        /// SelectionId at Order=5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int SelectionId;

        /// <summary>
        /// ProjectId at Order=6, the last id before the custom tags.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int ProjectId;

        /// <summary>
        /// Order=7 carries the custom tags as one StringDictionary, where
        /// CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest uses two separate arrays.
        /// This pushes UiCulture to Order=8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public ZenreTix.Services86.StringDictionary CustomTags;

        /// <summary>
        /// UiCulture is at Order=8 here, 7 in the plain variant and 9 in the array variant, because
        /// the custom-tag members take the slots before it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same DocumentEntity reply type as the plain and array-based template requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Ids at Order 0 to 6 again follow the sequence of
        /// CreateNewPhysicalDocumentFromTemplateRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// PersonId at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int PersonId;

        /// <summary>
        /// AppointmentId at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int DocumentId;

        /// <summary>
        /// SaleId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int SaleId;

        /// <summary>
        /// SelectionId at Order=5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int SelectionId;

        /// <summary>
        /// ProjectId at Order=6, followed by the two string arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int ProjectId;

        /// <summary>
        /// CustomTags at Order=7 and CustomValues at Order=8 are separate arrays. Nothing in the
        /// contract ties their lengths or entries together, unlike the single StringDictionary in
        /// the "2" variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string[] CustomTags;

        /// <summary>
        /// CustomValues at Order=8. A null array and an empty one are written differently, so the
        /// receiver may see either.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public string[] CustomValues;

        /// <summary>
        /// UiCulture at Order=9, after both arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=9)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same DocumentEntity reply type as the other template-creation operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalMailMergeDocumentFromTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewPhysicalMailMergeDocumentFromTemplateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Mail-merge creation needs only a DocumentId at Order=0 and a culture string at Order=1,
        /// with none of the other id fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// UiCulture at Order=1. It is a free string, and null is sent when it is unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalMailMergeDocumentFromTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewPhysicalMailMergeDocumentFromTemplateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a DocumentEntity, like the other physical-document creation calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTempFileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Filename at Order=0 comes before the data, so the wrapper carries the name ahead of the
        /// stream content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Filename;

        /// <summary>
        /// DataStream at Order=1 follows the name inside the CreateTempFile wrapper. On the
        /// receiving side it is read forward out of the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.IO.Stream DataStream;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTempFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTempFileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a string, the same type that GetTempFileRequest and DeleteTempFileRequest
        /// take as their Filename member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteDocumentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only input of the delete. DeleteDocumentEntityResponse declares no body members, so the
        /// reply adds no data beyond its SoWcfResponse base.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteDocumentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePhysicalDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePhysicalDocumentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0, as in the checkout and check-in requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// Named in the singular, unlike AllowedReturnTypes on the sibling requests. The field name
        /// is the element name, so it must stay as it is to match peers using this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] AllowedReturnType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePhysicalDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePhysicalDocumentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ReturnInfo reply, the same type returned by check-in, checkout, undo-checkout and
        /// execute-command.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ReturnInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteTempFileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The temp-file delete takes only a name. DeleteTempFileResponse has no body members of
        /// its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Filename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTempFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteTempFileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteDocumentCommand", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteDocumentCommandRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0, the document the command applies to.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// VersionId is a string here, as in GetDocumentUrlRequest, while document ids are ints.
        /// Its content is not validated by the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string VersionId;

        /// <summary>
        /// Order=2, between the version and the command. It uses the plural name, like check-in and
        /// checkout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] AllowedReturnTypes;

        /// <summary>
        /// Command is a free string at Order=3, and the contract does not restrict its values.
        /// GetDocumentCommands returns CommandInfo entries for a document.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Command;

        /// <summary>
        /// AdditionalData is a string array in the last slot, Order=4. The contract places no limit
        /// on its length or content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] AdditionalData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteDocumentCommandResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteDocumentCommandResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Reply is a ReturnInfo, the same type check-in and checkout return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ReturnInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The appointment query takes only an id: no date range or Count, unlike the contact,
        /// person and project queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAppointmentDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply. A null array and an empty array are written differently, so callers
        /// should handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCheckoutState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCheckoutStateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The checkout-state query needs only the document id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCheckoutStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCheckoutStateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a CheckoutInfo, a type used only by this reply in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.CheckoutInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contact queries share four members at Order 0 to 3 (ContactId, StartTime, EndTime,
        /// Count) and differ only in the filter at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// StartTime is a non-nullable DateTime, so an unassigned value goes out as
        /// DateTime.MinValue. The value's DateTimeKind also affects how its XML text is written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2. The contract does not require it to be later than StartTime.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count is a plain int at Order=3 with no range enforced here, so 0 or negative values
        /// reach the service unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// TemplateHeadingId at Order=4 is the filter that sets this request apart from
        /// GetContactDocumentsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TemplateHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same Document[] reply shape as every contact query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same four-member layout as the heading query; only the Order=4 filter differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// StartTime at Order=1. It defaults to DateTime.MinValue when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3, with no bound set by the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// A single DocumentTemplateId, where GetContactDocumentsByTemplateTypesRequest takes an
        /// int array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateTypesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ContactId at Order=0. The plural variant keeps the same prefix as the singular one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// StartTime at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// An int[] lets one call filter on several templates. Null and empty arrays are written
        /// differently, and the contract gives neither a special meaning.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int[] DocumentTemplateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactDocumentsByTemplateTypesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unfiltered base of the contact family: the same first four members with no Order=4
        /// filter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// StartTime at Order=1, DateTime.MinValue when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3 is the last member here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetContactDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentCommands", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentCommandsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// AllowedReturnTypes at Order=1, the same pairing of members as CheckoutDocumentRequest
        /// and UndoCheckoutDocumentRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] AllowedReturnTypes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentCommandsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentCommandsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an array of CommandInfo. ExecuteDocumentCommandRequest takes the Command string
        /// that is run against a document.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.CommandInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Entity lookup by DocumentEntityId, the same member name DeleteDocumentEntityRequest
        /// uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a DocumentEntity, while GetDocumentResponse returns a Document. These are two
        /// distinct types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentIds is an int array. The contract does not promise that the reply has one entry
        /// per id or keeps their order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] DocumentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentProperties", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentPropertiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// RequestedProperties at Order=1 is a string array with no fixed vocabulary in the
        /// contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] RequestedProperties;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentPropertiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentPropertiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a StringDictionary, the same type used for plugin capabilities and for the
        /// custom tags in the "2" requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single-document fetch takes only the id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one Document, where the list queries return Document[].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentUrlRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// VersionId is a string at Order=1, matching ExecuteDocumentCommandRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string VersionId;

        /// <summary>
        /// WriteableUrl at Order=2 is a bool, so an unassigned value is sent as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool WriteableUrl;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentUrlResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a plain string, with no format enforced by the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsByTemplateHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentsByTemplateHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Heading query with no owner or date range: TemplateHeadingId is the only member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int TemplateHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDocumentsByTemplateHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyPublishedDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyPublishedDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetMyPublishedDocumentsRequest has no body members, so no selection of documents can
        /// come from its body. The reply is a Document[].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsByDateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person queries insert IncludeProjectDocuments at Order=1, shifting StartTime, EndTime
        /// and Count one slot later than in the contact and project queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// A bool with no unset state, so a caller that ignores it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectDocuments;

        /// <summary>
        /// StartTime at Order=2 here, not 1, because of the inserted flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=4 is the last member. Its range is not checked here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsByDateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsByTemplateHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId at Order=0, followed by the IncludeProjectDocuments flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// IncludeProjectDocuments at Order=1. It defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectDocuments;

        /// <summary>
        /// StartTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;

        /// <summary>
        /// TemplateHeadingId moves to Order=5 in person queries, versus Order=4 in contact and
        /// project queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int TemplateHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsByTemplateHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsByTemplateTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId at Order=0, with the same layout as the heading variant up to Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// IncludeProjectDocuments at Order=1, false when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectDocuments;

        /// <summary>
        /// StartTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;

        /// <summary>
        /// DocumentTemplateId at Order=5, a single template id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsByTemplateTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsByTemplateTypesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// IncludeProjectDocuments at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectDocuments;

        /// <summary>
        /// StartTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;

        /// <summary>
        /// DocumentTemplateIds at Order=5 is an int array for filtering on several templates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int[] DocumentTemplateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsByTemplateTypesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the other person queries, this one carries only PersonId, with no flag, date
        /// range or Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPersonDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginCapabilities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPluginCapabilitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PluginId is an int, the same member name SaveDocumentTemplateStreamRequest uses at
        /// Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PluginId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginCapabilitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPluginCapabilitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a StringDictionary.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPluginListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPluginListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetPluginListRequest has no body members. The list comes back as a StringDictionary, the
        /// same type as the capabilities reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project queries use the contact-query layout: the owner id at Order=0, then StartTime,
        /// EndTime and Count, then the filter at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// StartTime at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// TemplateHeadingId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TemplateHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// StartTime at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// DocumentTemplateId at Order=4, a single id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateTypesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// StartTime at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// DocumentTemplateIds at Order=4, an int array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int[] DocumentTemplateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectDocumentsByTemplateTypesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unfiltered project query: ProjectId, then StartTime, EndTime and Count at Order 1 to 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// StartTime at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3 is the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateHeadingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project-member queries key on PersonId but have no IncludeProjectDocuments flag, so
        /// their layout matches the contact queries, not the person queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// StartTime at Order=1, one slot earlier than in the person queries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// TemplateHeadingId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int TemplateHeadingId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateHeadingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId at Order=0, with no flag following it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// StartTime at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// DocumentTemplateId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateTypesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PersonId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// StartTime at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;

        /// <summary>
        /// DocumentTemplateIds at Order=4, an int array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int[] DocumentTemplateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsByTemplateTypesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unfiltered project-member query with four members at Order 0 to 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// StartTime at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedDocumentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single published document is fetched by id alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedDocumentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one Document, the same type as GetDocumentResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentsByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedDocumentsByDateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The body layout matches GetPersonDocumentsByDateRequest member for member; only the
        /// wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// IncludeProjectDocuments at Order=1, false when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectDocuments;

        /// <summary>
        /// StartTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedDocumentsByDateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentIds is an int array, like GetDocumentListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] DocumentIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply, with no guaranteed correspondence to the order of the requested ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedPersonDocumentsByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedPersonDocumentsByDateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same five members at the same Order values as GetPublishedDocumentsByDateRequest. The
        /// two differ only in wrapper name, so a peer selects between them by element name alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;

        /// <summary>
        /// IncludeProjectDocuments at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool IncludeProjectDocuments;

        /// <summary>
        /// StartTime at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.DateTime StartTime;

        /// <summary>
        /// EndTime at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public System.DateTime EndTime;

        /// <summary>
        /// Count at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int Count;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedPersonDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedPersonDocumentsByDateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The published project query takes only ProjectId, with no date range or Count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The sale query takes only SaleId, like the appointment query takes only its id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaleDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Document[] reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Document[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSuggestedDocumentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SuggestedDocumentEntityId is distinct from the SuggestedDocumentId used by
        /// CreateDefaultDocumentEntityFromSuggestionRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SuggestedDocumentEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSuggestedDocumentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a SuggestedDocumentEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.SuggestedDocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTempFileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Filename is the only input. It is a string with no format enforced by the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Filename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTempFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTempFileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply's only body member is a Stream, read forward from the message by the receiver.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.IO.Stream Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateStreamFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTemplateStreamFromIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TemplateId at Order=0 selects the template by number. GetTemplateStreamRequest selects
        /// by name instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int TemplateId;

        /// <summary>
        /// UiCulture at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateStreamFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTemplateStreamFromIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Stream reply, the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.IO.Stream Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTemplateStreamRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TemplateName at Order=0 is a string, where GetTemplateStreamFromIdRequest uses an int
        /// id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TemplateName;

        /// <summary>
        /// AllowPersonal at Order=1 is a bool, false when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool AllowPersonal;

        /// <summary>
        /// UiCulture at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTemplateStreamResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Stream reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.IO.Stream Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetVersionListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version listing needs only the document id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetVersionListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an array of VersionInfo. ExecuteDocumentCommandRequest and GetDocumentUrlRequest
        /// take a VersionId as a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.VersionInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RenameDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RenameDocumentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// NewFilename at Order=1. The contract does not check it for emptiness or characters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string NewFilename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RenameDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RenameDocumentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a string, not an entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDocumentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole DocumentEntity is sent inline as the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity DocumentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDocumentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a DocumentEntity, the same type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentTemplateStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDocumentTemplateStreamRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentTemplateId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentTemplateId;

        /// <summary>
        /// Content is a Stream at Order=1, in the middle of the body, followed by two more members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.IO.Stream Content;

        /// <summary>
        /// LanguageCode at Order=2 is a string, a different member name from the UiCulture used by
        /// the template-fetch requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string LanguageCode;

        /// <summary>
        /// PluginId at Order=3, the same member name as in GetPluginCapabilitiesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PluginId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDocumentTemplateStreamResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a TemplateInfo, a type used only here in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.TemplateInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePrivacyReport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePrivacyReportRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// HtmlReport at Order=0 is carried as a string, not a Stream, so the whole report is part
        /// of the typed body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string HtmlReport;

        /// <summary>
        /// Title at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Title;

        /// <summary>
        /// PersonId at Order=2, after the two strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePrivacyReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePrivacyReportResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is an int, the only int Response in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSuggestedDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSuggestedDocumentEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The SuggestedDocumentEntity is sent inline as the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.SuggestedDocumentEntity SuggestedDocumentEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSuggestedDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSuggestedDocumentEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the SuggestedDocumentEntity type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.SuggestedDocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentStreamFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDocumentStreamFromIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0 precedes the content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// Stream at Order=1 is the last member. The field name Stream is also its element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.IO.Stream Stream;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentStreamFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDocumentStreamFromIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a DocumentEntity, unlike SetTemplateStreamResponse, which has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DocumentEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTemplateStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetTemplateStreamRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Filename at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Filename;

        /// <summary>
        /// Personal at Order=1 is a bool, false when unassigned. GetTemplateStreamRequest has a
        /// matching AllowPersonal flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public bool Personal;

        /// <summary>
        /// The Stream is the last member, at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.IO.Stream Stream;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetTemplateStreamResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariables2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariables2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0 in this short merge request, which has no contact or person ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// AssociateId at Order=1 is the only place this id appears, here and in the array variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int AssociateId;

        /// <summary>
        /// CustomTags as a StringDictionary at Order=2, where
        /// SubstituteMergeDocumentTemplateVariablesRequest uses two arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.StringDictionary CustomTags;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariables2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariables2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The merge result comes back as a Stream.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.IO.Stream Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariablesEx2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesEx2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MergeDocumentId at Order=0 is separate from the DocumentId at Order=6, so one request
        /// carries two document ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int MergeDocumentId;

        /// <summary>
        /// ContactId at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int ContactId;

        /// <summary>
        /// PersonId at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int PersonId;

        /// <summary>
        /// ProjectId at Order=3. In the template-creation requests it comes after SelectionId, but
        /// here ProjectId, SelectionId, AppointmentId follow PersonId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int ProjectId;

        /// <summary>
        /// SelectionId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int SelectionId;

        /// <summary>
        /// AppointmentId at Order=5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId at Order=6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int DocumentId;

        /// <summary>
        /// SaleId at Order=7 is the last id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public int SaleId;

        /// <summary>
        /// CustomTags as a StringDictionary at Order=8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public ZenreTix.Services86.StringDictionary CustomTags;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariablesEx2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesEx2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Stream reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.IO.Stream Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariablesEx", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesExRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MergeDocumentId at Order=0. The id block at Order 1 to 7 matches the Ex2 variant
        /// exactly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int MergeDocumentId;

        /// <summary>
        /// ContactId at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int ContactId;

        /// <summary>
        /// PersonId at Order=2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int PersonId;

        /// <summary>
        /// ProjectId at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int ProjectId;

        /// <summary>
        /// SelectionId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int SelectionId;

        /// <summary>
        /// AppointmentId at Order=5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId at Order=6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int DocumentId;

        /// <summary>
        /// SaleId at Order=7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public int SaleId;

        /// <summary>
        /// CustomTags at Order=8 and CustomValues at Order=9 are independent arrays. The contract
        /// does not link their lengths.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public string[] CustomTags;

        /// <summary>
        /// CustomValues at Order=9 is the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=9)]
        public string[] CustomValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariablesExResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesExResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Stream reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.IO.Stream Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariables", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// AssociateId at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int AssociateId;

        /// <summary>
        /// CustomTags at Order=2, a string array paired in name only with CustomValues.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] CustomTags;

        /// <summary>
        /// CustomValues at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] CustomValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariablesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Stream reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.IO.Stream Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesEx", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesExRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole input is one TemplateVariablesParameters, the type returned by
        /// CreateDefaultTemplateVariablesParameters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.TemplateVariablesParameters Parameters;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesExResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesExResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a string, whereas the merge-document substitutions return a Stream.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariables", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source at Order=0 is a string input, so the substitution works on text sent in the body,
        /// not on a stored document.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Source;

        /// <summary>
        /// GeneratorEncoding at Order=1 sits between the text and the ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ZenreTix.Services86.GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// The ids at Order 2 to 8 follow the sequence ContactId, PersonId, AppointmentId,
        /// DocumentId, SaleId, SelectionId, ProjectId, the same one the template-creation requests
        /// use at Order 0 to 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int ContactId;

        /// <summary>
        /// PersonId at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int PersonId;

        /// <summary>
        /// AppointmentId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId at Order=5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int DocumentId;

        /// <summary>
        /// SaleId at Order=6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int SaleId;

        /// <summary>
        /// SelectionId at Order=7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public int SelectionId;

        /// <summary>
        /// ProjectId at Order=8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public int ProjectId;

        /// <summary>
        /// CultureName at Order=9. This family uses CultureName, while the template-creation
        /// requests use UiCulture, so the element names differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=9)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// String reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesWithCustomTags2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesWithCustomTags2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Source;

        /// <summary>
        /// GeneratorEncoding at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ZenreTix.Services86.GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// A StringDictionary at Order=2 places the custom tags before the ids, so every id is one
        /// slot later than in SubstituteTemplateVariablesRequest: for example, ContactId moves from
        /// Order=2 to 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.StringDictionary CustomTags;

        /// <summary>
        /// ContactId at Order=3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int ContactId;

        /// <summary>
        /// PersonId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int PersonId;

        /// <summary>
        /// AppointmentId at Order=5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId at Order=6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int DocumentId;

        /// <summary>
        /// SaleId at Order=7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public int SaleId;

        /// <summary>
        /// SelectionId at Order=8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public int SelectionId;

        /// <summary>
        /// ProjectId at Order=9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=9)]
        public int ProjectId;

        /// <summary>
        /// CultureName at Order=10.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=10)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesWithCustomTags2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesWithCustomTags2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// String reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesWithCustomTags", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesWithCustomTagsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Source;

        /// <summary>
        /// GeneratorEncoding at Order=1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ZenreTix.Services86.GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// CustomTags at Order=2 and CustomValues at Order=3 take two slots, so the ids shift by
        /// two from SubstituteTemplateVariablesRequest: ContactId goes from Order=2 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] CustomTags;

        /// <summary>
        /// CustomValues at Order=3. The contract does not tie its length to CustomTags.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] CustomValues;

        /// <summary>
        /// ContactId at Order=4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int ContactId;

        /// <summary>
        /// PersonId at Order=5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int PersonId;

        /// <summary>
        /// AppointmentId at Order=6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int AppointmentId;

        /// <summary>
        /// DocumentId at Order=7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public int DocumentId;

        /// <summary>
        /// SaleId at Order=8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public int SaleId;

        /// <summary>
        /// SelectionId at Order=9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=9)]
        public int SelectionId;

        /// <summary>
        /// ProjectId at Order=10.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=10)]
        public int ProjectId;

        /// <summary>
        /// CultureName at Order=11 is the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=11)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesWithCustomTagsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesWithCustomTagsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// String reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UndoCheckoutDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UndoCheckoutDocumentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;

        /// <summary>
        /// AllowedReturnTypes at Order=1, the same layout as CheckoutDocumentRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] AllowedReturnTypes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UndoCheckoutDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UndoCheckoutDocumentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ReturnInfo reply, like checkout and check-in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ReturnInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyGetDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class VerifyGetDocumentStreamRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId is the only input. VerifyGetDocumentStreamResponse has no body members of its
        /// own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyGetDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class VerifyGetDocumentStreamResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
