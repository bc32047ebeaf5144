/*
 * Defines the SOAP messages for a script service, one request class and one reply class per
 * operation, paired by the wrapper names X and XResponse. Requests derive from
 * SoWcfAuthenticatedRequest and replies derive from SoWcfResponse. Because IsWrapped is true, WCF
 * writes each class's body members inside a single element named by WrapperName, in ascending
 * Order, with every part in the same service namespace. Scripts are addressed in two ways: by an
 * Int32 id (ExecuteScript, ValidateScript and the get, save and delete entity calls) or by a
 * string key (the ByIncludeId and ByUniqueIdentifier calls). No logic runs in this file, and the
 * classes are partial.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfCRMScriptService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultCRMScriptEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultCRMScriptEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultCRMScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultCRMScriptEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the reply's only body member. CreateDefaultCRMScriptEntityRequest declares no
        /// body member of its own, so a caller sends just the wrapper element and receives a
        /// CRMScriptEntity in the element named Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public CRMScriptEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCRMScriptByUniqueIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteCRMScriptByUniqueIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// String key sent as the element UniqueIdentifier. A string is a reference type, so null
        /// is a possible value, and a request built without setting this field sends null. The
        /// paired response class declares no body member of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String UniqueIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCRMScriptByUniqueIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteCRMScriptByUniqueIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCRMScriptEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteCRMScriptEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Int32 key, so this delete works by number while DeleteCRMScriptByUniqueIdentifier works
        /// by string. C# leaves an unassigned field at 0, so a request built without setting it
        /// sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 CRMScriptEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCRMScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteCRMScriptEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteScriptByIncludeId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteScriptByIncludeIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places the include id first inside the wrapper, ahead of Parameters at Order 1,
        /// so the body reads ExecuteScriptByIncludeId, then CRMScriptIncludeId, then Parameters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String CRMScriptIncludeId;

        /// <summary>
        /// ExecuteScriptRequest uses the same type for its parameters, so both execute paths accept
        /// them in one shape. As a reference type, the field can be null as well as empty, and it
        /// is null if never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public StringDictionary Parameters;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteScriptByIncludeIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteScriptByIncludeIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Script output comes back as a single string. The validate operations return a
        /// CRMScriptResult instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteScript", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteScriptRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Numeric counterpart of CRMScriptIncludeId: ExecuteScript and ExecuteScriptByIncludeId
        /// differ only in whether the script is named by an Int32 or by a string. An unassigned
        /// field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 CRMScriptId;

        /// <summary>
        /// Second element of the ExecuteScript body, after CRMScriptId. Order 1 keeps the same
        /// element sequence as the by-include-id request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public StringDictionary Parameters;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteScriptResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteScriptResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same plain-string shape as ExecuteScriptByIncludeIdResponse, so callers can read both
        /// execute replies the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCRMScriptByUniqueIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCRMScriptByUniqueIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Looks up a script by string key. Unlike GetCRMScriptEntity, this call returns a Script
        /// rather than a CRMScriptEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String UniqueIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCRMScriptByUniqueIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCRMScriptByUniqueIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Script is also the type that SaveCRMScriptByUniqueIdentifier takes and returns, so a
        /// value fetched here has the shape that save expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Script Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCRMScriptEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCRMScriptEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Int32 key for fetching a CRMScriptEntity. An unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 CRMScriptEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCRMScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCRMScriptEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same CRMScriptEntity type that the create-default and save entity replies carry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public CRMScriptEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCRMScriptByUniqueIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveCRMScriptByUniqueIdentifierRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The string key is its own element at Order 0, and the script follows at Order 1, so the
        /// contract carries the key and the script as two separate parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String UniqueIdentifier;

        /// <summary>
        /// The element name is taken from the field name, Crmscript, with exactly this casing. XML
        /// names are case-sensitive, so renaming or recasing the field changes what senders must
        /// write.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Script Crmscript;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCRMScriptByUniqueIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveCRMScriptByUniqueIdentifierResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The save by unique identifier returns a Script, the same type it was given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Script Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCRMScriptEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveCRMScriptEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field has the same name as its type, and that name is also the wire element. The
        /// whole entity is sent, not an id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public CRMScriptEntity CRMScriptEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCRMScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveCRMScriptEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The save returns a CRMScriptEntity, the same type it was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public CRMScriptEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateScriptByIncludeId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateScriptByIncludeIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Validation by string key takes no Parameters, unlike the execute call with the same key,
        /// so the body holds only this element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String CRMScriptIncludeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateScriptByIncludeIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateScriptByIncludeIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CRMScriptResult, shared with ValidateScriptResponse. The execute replies are plain
        /// strings instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public CRMScriptResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateScript", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateScriptRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Numeric counterpart of ValidateScriptByIncludeId. An unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 CRMScriptId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateScriptResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateScriptResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same CRMScriptResult type as the by-include-id validate reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public CRMScriptResult Response;
    }
}
