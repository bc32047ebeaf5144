/*
 * Declares the WCF message contracts that carry the replies of a document service. Each class
 * wraps exactly one body member, Response, inside an element whose name comes from WrapperName,
 * and all of them share one XML namespace. Response holds either a DocumentEntity, a Document, a
 * Document array or an int. The two-argument constructors store the result and hand the
 * SoTimeZoneHeader to the SoWcfResponse base constructor. The parameterless constructors leave
 * Response at its default value and pass no time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDocumentService
{
    /// <summary>
    /// IsWrapped = true makes WCF put the body members inside one element named by WrapperName in
    /// WrapperNamespace. Renaming either value changes the XML on the wire, so clients that expect
    /// the current element would stop matching.
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentStreamFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDocumentStreamFromIdResponse : SoWcfResponse
    {
        /// <summary>
        /// With no Name set, WCF uses the field name, so the body element is "Response" in this
        /// namespace. Order = 0 is the only position in use here, so any member added later needs a
        /// higher Order to follow it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DocumentEntity Response;

        /// <summary>
        /// This constructor sets nothing, so Response stays null and the base class is built
        /// through its own parameterless constructor.
        /// </summary>
        public SetDocumentStreamFromIdResponse() { }
        /// <summary>
        /// The time zone header goes only to the base constructor, and this class keeps no copy of
        /// it.
        /// </summary>
        public SetDocumentStreamFromIdResponse(SoTimeZoneHeader timeZone, DocumentEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This reply carries an int rather than a document, so the pattern is the same as the others
    /// but the type differs.
    /// </summary>
    [MessageContract(WrapperName = "SavePrivacyReportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SavePrivacyReportResponse : SoWcfResponse
    {
        /// <summary>
        /// Because int is a value type, Response can never be null here and defaults to 0 when the
        /// empty constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;

        /// <summary>
        /// An instance built this way reports Response as 0, which a reader cannot tell apart from
        /// a real result of 0.
        /// </summary>
        public SavePrivacyReportResponse() { }
        public SavePrivacyReportResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the first of several classes with the same shape that differ only in their wrapper
    /// name and class name, each returning a Document array.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentListResponse : SoWcfResponse
    {
        /// <summary>
        /// Response holds a reference to the array the caller supplied, and the array is not
        /// copied.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetDocumentListResponse() { }
        /// <summary>
        /// The caller's array is stored as-is, so if the caller changes its elements before the
        /// message is written, those changes appear in the reply.
        /// </summary>
        public GetDocumentListResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is a separate contract from the other list replies because the wrapper element name is
    /// tied to this reply alone, even though the payload type is the same.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetAppointmentDocumentsResponse() { }
        public GetAppointmentDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Only the wrapper name separates this contract from GetPersonDocumentsResponse and the other
    /// Document array replies.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSaleDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetSaleDocumentsResponse() { }
        public GetSaleDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPersonDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetPersonDocumentsResponse() { }
        public GetPersonDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the singular form: unlike the plural GetPublishedDocumentsResponse that follows, it
    /// carries a single Document rather than an array.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// A single Document reference, which is null when the parameterless constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document Response;

        public GetPublishedDocumentResponse() { }
        public GetPublishedDocumentResponse(SoTimeZoneHeader timeZone, Document response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The wrapper name differs from GetPublishedDocumentResponse by one letter, so the two must
    /// not be swapped when an operation is wired to its reply.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetPublishedDocumentsResponse() { }
        public GetPublishedDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is another Document array reply, with a wrapper name unique within this file.
    /// </summary>
    [MessageContract(WrapperName = "GetMyPublishedDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyPublishedDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetMyPublishedDocumentsResponse() { }
        public GetMyPublishedDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Document array reply; any filtering by date happens wherever the array is produced, not in
    /// this class.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedDocumentsByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedDocumentsByDateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetPublishedDocumentsByDateResponse() { }
        public GetPublishedDocumentsByDateResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The plural TemplateTypes wrapper is distinct from the singular TemplateType one below, and
    /// each name identifies its own reply element.
    /// </summary>
    [MessageContract(WrapperName = "GetContactDocumentsByTemplateTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactDocumentsByTemplateTypesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetContactDocumentsByTemplateTypesResponse() { }
        public GetContactDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Singular counterpart of the contract above, with the same payload type and a different
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetContactDocumentsByTemplateTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactDocumentsByTemplateTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetContactDocumentsByTemplateTypeResponse() { }
        public GetContactDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Document array reply whose wrapper name identifies it as the TemplateHeading variant.
    /// </summary>
    [MessageContract(WrapperName = "GetContactDocumentsByTemplateHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactDocumentsByTemplateHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetContactDocumentsByTemplateHeadingResponse() { }
        public GetContactDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Document array reply with the plain contact wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetContactDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetContactDocumentsResponse() { }
        public GetContactDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Document array reply, with the same construction pattern as the other list replies.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedPersonDocumentsByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedPersonDocumentsByDateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetPublishedPersonDocumentsByDateResponse() { }
        public GetPublishedPersonDocumentsByDateResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Document array reply under the same shared namespace as every other contract in this
    /// namespace block.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjectDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedProjectDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetPublishedProjectDocumentsResponse() { }
        public GetPublishedProjectDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the last contract in the file and follows the same single-member, wrapped Document
    /// array pattern.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberDocumentsByTemplateTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberDocumentsByTemplateTypesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Document[] Response;

        public GetProjectMemberDocumentsByTemplateTypesResponse() { }
        /// <summary>
        /// The time zone header and the array are handled the same way as in the earlier
        /// two-argument constructors.
        /// </summary>
        public GetProjectMemberDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
