/*
 * Defines the reply messages for a group of WCF document operations: template variable
 * substitution, creating, reading and deleting temp files, setting a template stream, creating a
 * document from a template, and verifying a document stream. Each class is a wrapped message
 * contract named after its operation's response, in the Services87 namespace. Each derives from
 * SoWcfResponse and passes the caller's SoTimeZoneHeader to the base constructor. Most carry one
 * body member called Response, which is a string, a byte array or a DocumentEntity. The delete,
 * set-stream and verify replies declare no body member of their own.
 */
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

using ZenreTix.Data.Shared;
using Data = ZenreTix.Data;
using Entity = ZenreTix.Entity;
using ZenreTix.Entity;
using ZenreTix.Service;
using ZenreTix.Services;

using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    /// <summary>
    /// With IsWrapped set to true, the Response element is nested inside a
    /// SubstituteTemplateVariablesResponse element in the given namespace. Clients match on that
    /// wrapper name and namespace, so renaming either changes the message on the wire.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SubstituteTemplateVariablesResponse : SoWcfResponse {
        /// <summary>
        /// This constructor leaves Response null and passes no time zone header to the base.
        /// </summary>
        public SubstituteTemplateVariablesResponse() { }

        /// <summary>
        /// The time zone header goes to the base constructor before the body runs, so the base part
        /// is set up before Response is assigned.
        /// </summary>
        public SubstituteTemplateVariablesResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {

            this.Response = response;
        }
        /// <summary>
        /// Order 0 places Response first inside the wrapper, and as the only body member it is the
        /// wrapper's sole child. Its namespace is given explicitly so that it matches the wrapper's
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }
    /// <summary>
    /// Same shape as the previous reply, with a string body, and differs only in the wrapper name
    /// the client sees.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesWithCustomTagsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SubstituteTemplateVariablesWithCustomTagsResponse : SoWcfResponse {
        public SubstituteTemplateVariablesWithCustomTagsResponse() { }

        public SubstituteTemplateVariablesWithCustomTagsResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {

            this.Response = response;
        }
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }
    /// <summary>
    /// A third string-bodied variant that is told apart from the others only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesWithCustomTags2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SubstituteTemplateVariablesWithCustomTags2Response : SoWcfResponse {
        public SubstituteTemplateVariablesWithCustomTags2Response() { }

        public SubstituteTemplateVariablesWithCustomTags2Response(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {

            this.Response = response;
        }
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }
    /// <summary>
    /// Returns a single string as the reply to a temp-file creation.
    /// </summary>
    [MessageContract(WrapperName = "CreateTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateTempFileResponse : SoWcfResponse {
        public CreateTempFileResponse() { }

        public CreateTempFileResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {

            this.Response = response;
        }
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }
    /// <summary>
    /// Carries the temp file's content as raw bytes rather than as a string.
    /// </summary>
    [MessageContract(WrapperName = "GetTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTempFileResponse : SoWcfResponse {
        public GetTempFileResponse() { }

        public GetTempFileResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone) {

            this.Response = response;
        }
        /// <summary>
        /// Response is null when the parameterless constructor is used, so an empty reply and an
        /// empty array are different values here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;
    }
    /// <summary>
    /// Declares no body member, so the wrapper element holds no child of this class's own. The
    /// reply carries only what SoWcfResponse contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeleteTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteTempFileResponse : SoWcfResponse {
        public DeleteTempFileResponse() { }

        public DeleteTempFileResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {

        }
    }
    /// <summary>
    /// Like DeleteTempFileResponse, this reply declares nothing beyond the base.
    /// </summary>
    [MessageContract(WrapperName = "SetTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetTemplateStreamResponse : SoWcfResponse {
        public SetTemplateStreamResponse() { }

        public SetTemplateStreamResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {

        }
    }
    /// <summary>
    /// Returns a whole DocumentEntity as its body instead of a primitive value.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewPhysicalDocumentFromTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateNewPhysicalDocumentFromTemplateResponse : SoWcfResponse {
        public CreateNewPhysicalDocumentFromTemplateResponse() { }

        public CreateNewPhysicalDocumentFromTemplateResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone) {

            this.Response = response;
        }
        /// <summary>
        /// The DocumentEntity is written as a single body element, and its inner layout follows
        /// however that type is serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DocumentEntity Response;
    }
    /// <summary>
    /// Returns merge-template output as a byte array.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteMergeDocumentTemplateVariablesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariablesResponse : SoWcfResponse {
        public SubstituteMergeDocumentTemplateVariablesResponse() { }

        public SubstituteMergeDocumentTemplateVariablesResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone) {

            this.Response = response;
        }
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;
    }
    /// <summary>
    /// Same byte-array shape as SubstituteMergeDocumentTemplateVariablesResponse, kept apart by its
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteMergeDocumentTemplateVariables2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariables2Response : SoWcfResponse {
        public SubstituteMergeDocumentTemplateVariables2Response() { }

        public SubstituteMergeDocumentTemplateVariables2Response(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone) {

            this.Response = response;
        }
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;
    }
    /// <summary>
    /// String-bodied reply, shaped the same as the other template-substitution responses.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteTemplateVariablesExResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SubstituteTemplateVariablesExResponse : SoWcfResponse {
        public SubstituteTemplateVariablesExResponse() { }

        public SubstituteTemplateVariablesExResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {

            this.Response = response;
        }
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }
    /// <summary>
    /// Another reply with no body member, so the wrapper element is empty of this class's own
    /// content.
    /// </summary>
    [MessageContract(WrapperName = "VerifyGetDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class VerifyGetDocumentStreamResponse : SoWcfResponse {
        public VerifyGetDocumentStreamResponse() { }

        public VerifyGetDocumentStreamResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {

        }
    }
    /// <summary>
    /// Last of the byte-array replies, shaped the same as the other merge-document responses and
    /// distinct only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteMergeDocumentTemplateVariablesExResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariablesExResponse : SoWcfResponse {
        public SubstituteMergeDocumentTemplateVariablesExResponse() { }

        public SubstituteMergeDocumentTemplateVariablesExResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone) {

            this.Response = response;
        }
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;
    }
}
