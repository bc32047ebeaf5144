/*
 * Defines thirteen wrapped WCF response message contracts for the document service. Each derives
 * from SoWcfResponse and carries one body member named Response that holds the operation's result:
 * a byte array, a DocumentPreview, a DocumentEntity or a string. An operation builds a response
 * with the two-argument constructor, which hands the SoTimeZoneHeader to the base class and the
 * payload to Response. WCF then writes the payload inside a wrapper element named after the class,
 * in the Services88 namespace. The types hold no logic and share no state.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;
using System.Xml.Serialization;
using ZenreTix.CRM.Services;
using ZenreTix.Services;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    #region Message Contracts
    /// <summary>
    /// With IsWrapped true, the body members are written inside one element named by WrapperName in
    /// WrapperNamespace, so changing either string changes the wire format that clients parse;
    /// here, as in every class below, WrapperName equals the class name.
    /// </summary>
    [MessageContract(WrapperName = "GetSanitizedTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSanitizedTemplateStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// No Name is set, so the element takes the field name Response, qualified by this
        /// namespace; Order 0 puts it first, which matters only if more body members are added, and
        /// they would need their own Order values to keep a fixed sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        /// <summary>
        /// Calls the base class's parameterless constructor and leaves Response null, so the type
        /// can be created without a header or payload.
        /// </summary>
        public GetSanitizedTemplateStreamResponse()
        {
        }
        /// <summary>
        /// The header goes to the SoWcfResponse constructor before Response is assigned; the array
        /// is stored by reference, not copied, so changes the caller makes to it afterwards show up
        /// in the message.
        /// </summary>
        public GetSanitizedTemplateStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This has the same shape as the response above, one byte array body member, so on the wire
    /// only the wrapper name tells the two apart.
    /// </summary>
    [MessageContract(WrapperName = "GetTemplateStreamFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTemplateStreamFromIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public GetTemplateStreamFromIdResponse()
        {
        }
        public GetTemplateStreamFromIdResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This class repeats the byte array pattern; keep the wrapper name in step with the class name
    /// if either is renamed.
    /// </summary>
    [MessageContract(WrapperName = "GetSanitizedTemplateStreamFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSanitizedTemplateStreamFromIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public GetSanitizedTemplateStreamFromIdResponse()
        {
        }
        public GetSanitizedTemplateStreamFromIdResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is the same Order 0 byte array member, wrapped under this class's own name.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDocumentStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public GetDocumentStreamResponse()
        {
        }
        public GetDocumentStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the last of the five byte array responses and is identical to them apart from its
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSanitizedDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSanitizedDocumentStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public GetSanitizedDocumentStreamResponse()
        {
        }
        public GetSanitizedDocumentStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Unlike the byte array responses, the body here is a DocumentPreview object, so its element
    /// content follows however that type is serialized.
    /// </summary>
    [MessageContract(WrapperName = "GetPreviewDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreviewDocumentStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentPreview Response;

        public GetPreviewDocumentStreamResponse()
        {
        }
        public GetPreviewDocumentStreamResponse(SoTimeZoneHeader timeZone, DocumentPreview response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This carries the same DocumentPreview body type as GetPreviewDocumentStreamResponse, and the
    /// two differ only in wrapper name; returning one in place of the other would change the
    /// element clients receive.
    /// </summary>
    [MessageContract(WrapperName = "GetUnsanitizedPreviewDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUnsanitizedPreviewDocumentStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentPreview Response;

        public GetUnsanitizedPreviewDocumentStreamResponse()
        {
        }
        public GetUnsanitizedPreviewDocumentStreamResponse(SoTimeZoneHeader timeZone, DocumentPreview response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the first of three responses whose body is a DocumentEntity rather than raw bytes,
    /// returned as the operation's result.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalMailMergeDocumentFromTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateNewPhysicalMailMergeDocumentFromTemplateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentEntity Response;

        public CreateNewPhysicalMailMergeDocumentFromTemplateResponse()
        {
        }
        public CreateNewPhysicalMailMergeDocumentFromTemplateResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is the same DocumentEntity member as above, distinguished on the wire only by this
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentEntity Response;

        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse()
        {
        }
        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The trailing 2 gives a separate wrapper name, so this response can sit in the same namespace
    /// beside the one above while having an identical body.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentEntity Response;

        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response()
        {
        }
        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the first of three responses that return a single string in Response.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SubstituteTemplateVariablesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public SubstituteTemplateVariablesResponse()
        {
        }
        public SubstituteTemplateVariablesResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The string body is unchanged from the class above; only the wrapper element differs.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesWithCustomTagsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SubstituteTemplateVariablesWithCustomTagsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public SubstituteTemplateVariablesWithCustomTagsResponse()
        {
        }
        public SubstituteTemplateVariablesWithCustomTagsResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the last contract in the file and follows the same single string body pattern.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesWithCustomTags2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SubstituteTemplateVariablesWithCustomTags2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public SubstituteTemplateVariablesWithCustomTags2Response()
        {
        }
        /// <summary>
        /// Like every constructor here, it does no checking: any string, including null or empty,
        /// is stored in Response as given.
        /// </summary>
        public SubstituteTemplateVariablesWithCustomTags2Response(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

}
