/*
 * Defines the wrapped SOAP response messages for a WCF document service's document, stream and
 * template calls. Each class derives from SoWcfResponse and carries a single body member named
 * Response, holding a Document, a DocumentEntity, a byte array or a string. Server code builds a
 * response with the two-argument constructor, which hands the time zone header to the base class
 * and then stores the payload. WCF reads the message contract attributes to lay out the wrapper
 * element and its body.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfDocumentService
{
    #region Response

    /// <summary>
    /// IsWrapped = true puts the body inside an element named by WrapperName in WrapperNamespace,
    /// and clients match replies on that name and namespace, so editing either string changes the
    /// wire contract even when the class name stays the same.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// The body member uses the same namespace string as the wrapper, and Order = 0 is its only
        /// slot, so any added member needs a higher Order to follow Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public Document Response;

        /// <summary>
        /// Creates an empty message with Response left null and no time zone header passed to the
        /// base class.
        /// </summary>
        public GetDocumentResponse() { }

        /// <summary>
        /// The header goes to the SoWcfResponse constructor first, and the payload is assigned
        /// afterwards.
        /// </summary>
        public GetDocumentResponse(SoTimeZoneHeader timeZone, Document response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same layout as GetDocumentResponse, but the payload is a DocumentEntity instead of a
    /// Document.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentEntity Response;

        public GetDocumentEntityResponse() { }

        public GetDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetDocumentStreamFromEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentStreamFromEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores whatever array reference it is given, so a null array and an
        /// empty array are both accepted unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetDocumentStreamFromEntityResponse() { }

        public GetDocumentStreamFromEntityResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Although this message answers a stream write, its payload is a DocumentEntity rather than
    /// bytes.
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDocumentStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentEntity Response;

        public SetDocumentStreamResponse() { }

        public SetDocumentStreamResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries raw bytes, with the same wrapper and body layout as the other byte-array responses
    /// in this file.
    /// </summary>
    [MessageContract(WrapperName = "CreateDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDocumentStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public CreateDocumentStreamResponse() { }

        public CreateDocumentStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// A byte-array payload in the same single-member layout, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTemplateStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetTemplateStreamResponse() { }

        public GetTemplateStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Matches GetTemplateStreamResponse except for the wrapper name, which is what tells the two
    /// replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetTemplateStreamFromIdResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTemplateStreamFromIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetTemplateStreamFromIdResponse() { }

        public GetTemplateStreamFromIdResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Another byte-array reply, kept distinct from GetDocumentStreamFromEntityResponse only by its
    /// WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetDocumentStreamResponse() { }

        public GetDocumentStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a DocumentEntity, in the same shape as GetDocumentEntityResponse.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalMailMergeDocumentFromTemplateResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateNewPhysicalMailMergeDocumentFromTemplateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentEntity Response;

        public CreateNewPhysicalMailMergeDocumentFromTemplateResponse() { }

        public CreateNewPhysicalMailMergeDocumentFromTemplateResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Also a DocumentEntity payload, and only the wrapper name separates it from the next class.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentEntity Response;

        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse() { }

        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The wrapper name ends in "2Response", so clients must use this exact element name to tell
    /// this reply from the one above.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentEntity Response;

        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response() { }

        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Unlike the other responses here, the payload is plain text held in a string rather than an
    /// entity or bytes.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SubstituteTemplateVariablesResponse : SoWcfResponse
    {
        /// <summary>
        /// The string is stored as given, so a null value is kept rather than turned into an empty
        /// string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public SubstituteTemplateVariablesResponse() { }

        public SubstituteTemplateVariablesResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same string payload and layout as SubstituteTemplateVariablesResponse, told apart only by
    /// its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesWithCustomTagsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SubstituteTemplateVariablesWithCustomTagsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public SubstituteTemplateVariablesWithCustomTagsResponse() { }

        /// <summary>
        /// Like every constructor in this file, this one sets the header through the base class and
        /// then assigns Response, with no check on either argument.
        /// </summary>
        public SubstituteTemplateVariablesWithCustomTagsResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion
}
