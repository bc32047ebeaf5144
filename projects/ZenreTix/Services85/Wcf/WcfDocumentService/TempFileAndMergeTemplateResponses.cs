/*
 * Declares the wrapped WCF message contracts that a document service returns for its
 * template-substitution, temporary-file and physical-document operations. Every class derives from
 * SoWcfResponse and follows one pattern: the time zone header goes to the base constructor, and
 * the operation's result, if there is one, is held in a public Response field serialized as a body
 * member with Order 0. Results are strings, byte arrays, a DocumentEntity or a ReturnInfo, while
 * three classes carry no result at all. The classes share no state, and none of them checks or
 * transforms the values it is given.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDocumentService
{
    /// <summary>
    /// IsWrapped = true places the body members inside one element named by WrapperName in
    /// WrapperNamespace. That name and namespace are what appear on the wire, so editing either
    /// string changes the contract that callers must match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubstituteTemplateVariablesWithCustomTags2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SubstituteTemplateVariablesWithCustomTags2Response : SoWcfResponse
    {       
        /// <summary>
        /// Order = 0 fixes this member's position inside the wrapper element; any added body member
        /// needs its own Order value to keep the serialized sequence stable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        /// <summary>
        /// Leaves Response null; a parameterless constructor lets the message type be instantiated
        /// without arguments, as WCF expects when it builds typed messages during deserialization.
        /// </summary>
        public SubstituteTemplateVariablesWithCustomTags2Response()
        {
        }

        /// <summary>
        /// The time zone header is handed to the SoWcfResponse base constructor before this body
        /// runs, so the base is set up first.
        /// </summary>
        public SubstituteTemplateVariablesWithCustomTags2Response(SoTimeZoneHeader timeZone,
                                                                  string response) : base(timeZone)
        {
            // Stored as given with no check, so a null response is passed through to serialization
            // unchanged.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateTempFileResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public CreateTempFileResponse()
        {
        }

        public CreateTempFileResponse(SoTimeZoneHeader timeZone,
                                      string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// A byte array body member is written as base64 text in the XML body, so 3 raw bytes become 4
    /// characters; a 300-byte file travels as 400 characters.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTempFileResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetTempFileResponse()
        {
        }

        public GetTempFileResponse(SoTimeZoneHeader timeZone,
                                   byte[] response) : base(timeZone)
        {
            // The array reference is kept, not copied, so changes the caller makes to the array
            // before serialization show up in the sent message.
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member is declared, so the wrapper element carries nothing beyond what SoWcfResponse
    /// itself adds to the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteTempFileResponse : SoWcfResponse
    {

        public DeleteTempFileResponse()
        {
        }

        /// <summary>
        /// Only forwards the time zone header to the base; there is no result to store.
        /// </summary>
        public DeleteTempFileResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Same shape as DeleteTempFileResponse: an empty wrapper that tells the caller the operation
    /// returned, with no data.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetTemplateStreamResponse : SoWcfResponse
    {

        public SetTemplateStreamResponse()
        {
        }

        public SetTemplateStreamResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateNewPhysicalDocumentFromTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateNewPhysicalDocumentFromTemplateResponse : SoWcfResponse
    {
        /// <summary>
        /// The entire DocumentEntity is serialized into the body, so changing that type's
        /// serialized members changes this message as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentEntity Response;

        public CreateNewPhysicalDocumentFromTemplateResponse()
        {
        }

        public CreateNewPhysicalDocumentFromTemplateResponse(SoTimeZoneHeader timeZone,
                                                             DocumentEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This and the next three byte-array merge responses have identical shapes but distinct
    /// wrapper names, so they are not interchangeable on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubstituteMergeDocumentTemplateVariablesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariablesResponse : SoWcfResponse
    {       
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public SubstituteMergeDocumentTemplateVariablesResponse()
        {
        }

        public SubstituteMergeDocumentTemplateVariablesResponse(SoTimeZoneHeader timeZone,
                                                                byte[] response) : base(timeZone)
        {
            // The merged bytes are sent as base64 like any other byte array body member, so
            // message size grows by about a third over the raw document.
            this.Response = response;
        }
    }

    /// <summary>
    /// Its wrapper name differs from SubstituteMergeDocumentTemplateVariablesResponse only by the
    /// trailing 2, and a caller must match it exactly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubstituteMergeDocumentTemplateVariables2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariables2Response : SoWcfResponse
    {       
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public SubstituteMergeDocumentTemplateVariables2Response()
        {
        }

        public SubstituteMergeDocumentTemplateVariables2Response(SoTimeZoneHeader timeZone,
                                                                 byte[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like SubstituteTemplateVariablesWithCustomTags2Response, this returns its result as a single
    /// string body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubstituteTemplateVariablesExResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SubstituteTemplateVariablesExResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public SubstituteTemplateVariablesExResponse()
        {
        }

        public SubstituteTemplateVariablesExResponse(SoTimeZoneHeader timeZone,
                                                     string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries no result; the caller learns only that the call completed, plus anything
    /// SoWcfResponse adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "VerifyGetDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class VerifyGetDocumentStreamResponse : SoWcfResponse
    {

        public VerifyGetDocumentStreamResponse()
        {
        }

        public VerifyGetDocumentStreamResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Another byte-array merge result, told apart from its siblings only by the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubstituteMergeDocumentTemplateVariablesExResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariablesExResponse : SoWcfResponse
    {       
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public SubstituteMergeDocumentTemplateVariablesExResponse()
        {
        }

        public SubstituteMergeDocumentTemplateVariablesExResponse(SoTimeZoneHeader timeZone,
                                                                  byte[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The Ex2 wrapper name has to stay distinct from the Ex one; if the two strings matched, both
    /// messages would share one element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubstituteMergeDocumentTemplateVariablesEx2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariablesEx2Response : SoWcfResponse
    {       
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public SubstituteMergeDocumentTemplateVariablesEx2Response()
        {
        }

        public SubstituteMergeDocumentTemplateVariablesEx2Response(SoTimeZoneHeader timeZone,
                                                                  byte[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The string is returned just as the service supplies it, with no format check at this layer.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentUrlResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetDocumentUrlResponse()
        {
        }

        public GetDocumentUrlResponse(SoTimeZoneHeader timeZone,
                                      string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeletePhysicalDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeletePhysicalDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// ReturnInfo is serialized whole as the body member, so this delete result carries
        /// structured data instead of being empty like DeleteTempFileResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ReturnInfo Response;

        public DeletePhysicalDocumentResponse()
        {
        }

        public DeletePhysicalDocumentResponse(SoTimeZoneHeader timeZone,
                                              ReturnInfo response) : base(timeZone)
        {
            // As in the other constructors, a null ReturnInfo is stored without error and sent as
            // is.
            this.Response = response;
        }
    }
}
