/*
 * Declares the wrapped SOAP request messages for the document service, all deriving from
 * SoWcfAuthenticatedRequest. Each class names a wrapper element and lists its body elements in a
 * fixed Order, all in one shared namespace string. Several operations come in families that carry
 * the same entity ids but send custom tags differently: either as parallel CustomTags and
 * CustomValues string arrays, or as one StringDictionary. Classes that hold a Stream give it the
 * highest Order, after the fields that name the file or document. The classes are partial and
 * contain only public fields, so nothing here checks ids, lengths or nulls.
 */
using System;
using System.IO;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Wcf.WcfDocumentService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckinDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CheckinDocumentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The checkin wrapper starts with the document id at Order 0. The wire order comes from
        /// these Order values, not from where a field sits in the class, so renumbering changes
        /// what clients must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// This is an array, so it can arrive null or empty. Nothing in this class tells those two
        /// cases apart or checks the entries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] AllowedReturnTypes;

        /// <summary>
        /// This is free text carried as a single string element. No default is set, so an unset
        /// value stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string VersionDescription;

        /// <summary>
        /// This is the last checkin element, at Order 3. Adding entries to the array needs no
        /// change here, whereas a new field would need a new Order value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string[] VersionExtraFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckoutDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CheckoutDocumentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Checkout uses the same first two elements as checkin (id at Order 0, return types at
        /// Order 1) and stops there.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// It has the same field name and Order as in CheckinDocumentRequest, so both messages
        /// serialize this element the same way within their own wrappers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] AllowedReturnTypes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentEntityFromSuggestion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultDocumentEntityFromSuggestionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body element, and it is named SuggestedDocumentId on the wire rather
        /// than DocumentId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SuggestedDocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Seven int ids come before UiCulture. An int cannot be null and defaults to 0, so this
        /// class cannot tell an unset id from one that is set to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int PersonId;

        /// <summary>
        /// Here AppointmentId sits at Order 2 and DocumentId at 3, an order that differs from the
        /// merge-variable messages further down. Each class's Order values must be read on their
        /// own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int SaleId;

        /// <summary>
        /// SelectionId and ProjectId come last among the ids here, at Orders 5 and 6. The
        /// merge-variable messages below put ProjectId at 3 and SelectionId at 4 instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public int ProjectId;

        /// <summary>
        /// This is the only string in the message and the final element, at Order 7. Being a
        /// reference, it can be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public string UiCulture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateTempFileRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The file name is sent first, at Order 0, so it comes ahead of the stream content in the
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Filename;

        /// <summary>
        /// The stream comes last, at Order 1. Nothing in this class opens, reads or disposes it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Stream DataStream;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePhysicalDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeletePhysicalDocumentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message uses the same id-then-return-types layout as the checkout message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// This field is named AllowedReturnType, in the singular, unlike the matching field in the
        /// other messages. The element name comes from the field name, so clients must send this
        /// exact spelling.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] AllowedReturnType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteTempFileRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole body is this one file name. GetTempFileRequest has the same single-element
        /// layout under its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Filename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteDocumentCommand", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ExecuteDocumentCommandRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message carries five elements at Orders 0 to 4. DocumentId is an int while
        /// VersionId is a string, so a version is identified by text here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// This is a string id, so it can be null or empty. GetDocumentUrlRequest types its
        /// VersionId the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string VersionId;

        /// <summary>
        /// At Order 2, the return types come before Command on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string[] AllowedReturnTypes;

        /// <summary>
        /// This is a single string, and no set of accepted values is listed in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string Command;

        /// <summary>
        /// This is the last element, at Order 4: a bare string array with no separate array of keys
        /// alongside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string[] AdditionalData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCheckoutState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCheckoutStateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body element, so the checkout state is requested by document id alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentCommands", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentCommandsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the same id-then-return-types pair used by the checkin, checkout and
        /// undo-checkout messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// The array can be null or empty, and no limit on the number of entries is set here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] AllowedReturnTypes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentProperties", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentPropertiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id sits at Order 0, followed by the names of the requested properties at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// This array of property names is passed through as-is; this class applies no rule to
        /// null, empty or repeated entries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] RequestedProperties;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentUrlRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id, version and flag occupy Orders 0 to 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// This is a string like the VersionId in ExecuteDocumentCommandRequest, while the document
        /// id stays an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string VersionId;

        /// <summary>
        /// A bool defaults to false, so an instance built without setting it serializes false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool WriteableUrl;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTempFileRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This carries a name only and no stream, unlike CreateTempFileRequest, which also carries
        /// the data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Filename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetVersionListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only element, so the version list is requested by document id alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RenameDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RenameDocumentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id sits at Order 0 and the new name at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// This is a plain string, and no check on its characters or length happens here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string NewFilename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentStreamFromId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetDocumentStreamFromIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The target document id comes before the content, the same way CreateTempFileRequest puts
        /// the name before the data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// This is the content stream at Order 1, after the id. The field shares its name with the
        /// Stream type brought in by System.IO.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Stream Stream;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTemplateStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetTemplateStreamRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message has three elements: the file name, then the Personal flag, then the stream
        /// last at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Filename;

        /// <summary>
        /// A bool, so it is false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool Personal;

        /// <summary>
        /// This is the last element, so the stream follows both the name and the flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public Stream Stream;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariables2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariables2Request : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message keeps the same first two elements as
        /// SubstituteMergeDocumentTemplateVariablesRequest, but replaces its two parallel arrays
        /// with one StringDictionary.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// AssociateId sits at Order 1 in both this message and
        /// SubstituteMergeDocumentTemplateVariablesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int AssociateId;

        /// <summary>
        /// This StringDictionary is the type brought in by ZenreTix.CRM.Services. It is a
        /// reference, so it can be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public StringDictionary CustomTags;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariablesEx2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesEx2Request : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Eight int ids occupy Orders 0 to 7, with MergeDocumentId first and DocumentId separately
        /// at Order 6. The message therefore carries two distinct document ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MergeDocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int PersonId;

        /// <summary>
        /// ProjectId and SelectionId sit at Orders 3 and 4, matching
        /// SubstituteMergeDocumentTemplateVariablesExRequest element for element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int AppointmentId;

        /// <summary>
        /// This is separate from MergeDocumentId. Both are plain ints, and nothing here compares
        /// them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public int DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public int SaleId;

        /// <summary>
        /// The tags follow all the ids as one dictionary at Order 8, where the Ex message uses two
        /// arrays at Orders 8 and 9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=8)]
        public StringDictionary CustomTags;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariablesEx", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesExRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message has the same eight-id layout as the Ex2 message up to Order 7. After that
        /// the two messages differ only in how the tags are sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MergeDocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int ProjectId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public int DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public int SaleId;

        /// <summary>
        /// The tag names sit at Order 8. Nothing in this class checks that CustomValues has the
        /// same length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=8)]
        public string[] CustomTags;

        /// <summary>
        /// This is the last element, at Order 9. The names and values travel as two separate
        /// elements, and no matching of entries by position is enforced here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=9)]
        public string[] CustomValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteMergeDocumentTemplateVariables", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SubstituteMergeDocumentTemplateVariablesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message carries the id and the associate, then the tag names and values as two
        /// arrays at Orders 2 and 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string[] CustomTags;

        /// <summary>
        /// Like CustomTags, it can be null or of any length, independent of that array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string[] CustomValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesEx", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesExRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole request is one TemplateVariablesParameters object at Order 0, instead of the
        /// flat fields used by SubstituteTemplateVariablesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TemplateVariablesParameters Parameters;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariables", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The source text comes first, then the encoding, then seven ids, then the culture name at
        /// Order 9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Source;

        /// <summary>
        /// The field and its type share the name GeneratorEncoding. The wire element takes the
        /// field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// The ids start at Order 2 here. In the WithCustomTags messages they shift up to make room
        /// for the tags.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public int SaleId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public int SelectionId;

        /// <summary>
        /// SelectionId and ProjectId sit at Orders 7 and 8, the reverse of their order in the
        /// merge-variable messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=8)]
        public int ProjectId;

        /// <summary>
        /// This is the last element. It is a string, so it can be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=9)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesWithCustomTags2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesWithCustomTags2Request : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message has the same fields as SubstituteTemplateVariablesRequest, plus a
        /// StringDictionary inserted at Order 2. That moves every later element up by one; for
        /// example, ContactId goes from 2 to 3 and CultureName from 9 to 10.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Source;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// The dictionary sits between the encoding and the ids. Being a reference, it can be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public StringDictionary CustomTags;

        /// <summary>
        /// ContactId is at Order 3 because the source, encoding and dictionary take Orders 0 to 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public int DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public int SaleId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=8)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=9)]
        public int ProjectId;

        /// <summary>
        /// The message ends at Order 10, one higher than in SubstituteTemplateVariablesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=10)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubstituteTemplateVariablesWithCustomTags", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SubstituteTemplateVariablesWithCustomTagsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message carries two arrays instead of one dictionary, so its elements sit two
        /// places higher than in SubstituteTemplateVariablesRequest. For example, ContactId goes
        /// from 2 to 4 and CultureName from 9 to 11.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Source;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public GeneratorEncoding GeneratorEncoding;

        /// <summary>
        /// The tag names sit at Order 2 and their values at Order 3. Nothing here checks that the
        /// two arrays have equal length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string[] CustomTags;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string[] CustomValues;

        /// <summary>
        /// ContactId is at Order 4 because the source takes 0, the encoding 1, the tags 2 and the
        /// values 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=6)]
        public int AppointmentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=7)]
        public int DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=8)]
        public int SaleId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=9)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=10)]
        public int ProjectId;

        /// <summary>
        /// This is the highest Order in the file, 11. A new element would have to come after it to
        /// leave the existing layout unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=11)]
        public string CultureName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UndoCheckoutDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class UndoCheckoutDocumentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Undo checkout mirrors checkout, with the id at Order 0 and the return types at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;

        /// <summary>
        /// The field name matches the checkout message, unlike the singular AllowedReturnType in
        /// DeletePhysicalDocumentRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] AllowedReturnTypes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="VerifyGetDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class VerifyGetDocumentStreamRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only element; the message carries no version and no return types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentId;
    }
}
