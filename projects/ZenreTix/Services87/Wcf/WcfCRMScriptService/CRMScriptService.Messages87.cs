/*
 * Defines the SOAP response messages for script operations as WCF message contracts. Each class is
 * a wrapped message whose wrapper element takes the operation's name in one shared namespace, and
 * it has at most one body member, Response, holding the result. Every class derives from
 * SoWcfResponse and has two constructors: an empty one, and one that hands a SoTimeZoneHeader to
 * the base and stores the result if there is one. Results are CRMScriptEntity or Script objects,
 * strings, or CRMScriptResult values, and both delete responses carry no body.
 */
namespace ZenreTix.Services87.Wcf.WcfCRMScriptService
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using ZenreTix.Services87;
    using ZenreTix.Services87.Wcf;


    /// <summary>
    /// IsWrapped = true makes WCF enclose the body members in an element named by WrapperName in
    /// WrapperNamespace. A client matches on that exact name and namespace, so renaming either
    /// changes the wire contract for existing callers.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultCRMScriptEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultCRMScriptEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable = true matters when XmlSerializer writes the message: a null Response is then
        /// emitted as an element marked xsi:nil instead of being left out. Only this contract in
        /// this file carries the attribute, so on the others a null result follows the serializer's
        /// default.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CRMScriptEntity Response;

        /// <summary>
        /// Leaves Response null and uses the base's parameterless constructor, so an instance can
        /// exist before its fields are set.
        /// </summary>
        public CreateDefaultCRMScriptEntityResponse() : base() { }
        /// <summary>
        /// The time zone header is only passed on to the SoWcfResponse constructor; this class
        /// itself stores just the result.
        /// </summary>
        public CreateDefaultCRMScriptEntityResponse(SoTimeZoneHeader timeZone, CRMScriptEntity response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "SaveCRMScriptEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveCRMScriptEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 fixes this member's position inside the wrapper element. Since it is the only
        /// body member, it is the sole child, and any member added later needs its own Order to
        /// keep the element sequence predictable.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CRMScriptEntity Response;
        public SaveCRMScriptEntityResponse() : base() { }
        public SaveCRMScriptEntityResponse(SoTimeZoneHeader timeZone, CRMScriptEntity response) : base(timeZone)
        {
            Response = response;
        }
    }


    /// <summary>
    /// No body member is declared, so the wrapper element is empty and the reply carries only what
    /// SoWcfResponse contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeleteCRMScriptEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteCRMScriptEntityResponse : SoWcfResponse
    {
        public DeleteCRMScriptEntityResponse() : base() { }
        public DeleteCRMScriptEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }


    [MessageContract(WrapperName = "GetCRMScriptEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCRMScriptEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CRMScriptEntity Response;
        public GetCRMScriptEntityResponse() : base() { }
        public GetCRMScriptEntityResponse(SoTimeZoneHeader timeZone, CRMScriptEntity response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "ExecuteScriptResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExecuteScriptResponse : SoWcfResponse
    {
        /// <summary>
        /// The execute responses return a plain string, whereas the validate responses below return
        /// a CRMScriptResult object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        public ExecuteScriptResponse() : base() { }
        public ExecuteScriptResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }


    /// <summary>
    /// Same shape as ExecuteScriptResponse, so on the wire the two replies differ only in their
    /// wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "ExecuteScriptByIncludeIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExecuteScriptByIncludeIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        public ExecuteScriptByIncludeIdResponse() : base() { }
        public ExecuteScriptByIncludeIdResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "ValidateScriptResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ValidateScriptResponse : SoWcfResponse
    {
        /// <summary>
        /// The validation outcome travels as a CRMScriptResult object rather than text.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CRMScriptResult Response;
        public ValidateScriptResponse() : base() { }
        public ValidateScriptResponse(SoTimeZoneHeader timeZone, CRMScriptResult response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "ValidateScriptByIncludeIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ValidateScriptByIncludeIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CRMScriptResult Response;
        public ValidateScriptByIncludeIdResponse() : base() { }
        public ValidateScriptByIncludeIdResponse(SoTimeZoneHeader timeZone, CRMScriptResult response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "GetCRMScriptByUniqueIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCRMScriptByUniqueIdentifierResponse : SoWcfResponse
    {
        /// <summary>
        /// The by-identifier operations return Script rather than CRMScriptEntity, so get and save
        /// by identifier yield a different type than the entity-based replies above.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Script Response;
        public GetCRMScriptByUniqueIdentifierResponse() : base() { }
        public GetCRMScriptByUniqueIdentifierResponse(SoTimeZoneHeader timeZone, Script response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "SaveCRMScriptByUniqueIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveCRMScriptByUniqueIdentifierResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Script Response;
        public SaveCRMScriptByUniqueIdentifierResponse() : base() { }
        public SaveCRMScriptByUniqueIdentifierResponse(SoTimeZoneHeader timeZone, Script response) : base(timeZone)
        {
            Response = response;
        }
    }


    /// <summary>
    /// Like DeleteCRMScriptEntityResponse, this reply has no body member and only confirms the call
    /// through the base response.
    /// </summary>
    [MessageContract(WrapperName = "DeleteCRMScriptByUniqueIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteCRMScriptByUniqueIdentifierResponse : SoWcfResponse
    {
        public DeleteCRMScriptByUniqueIdentifierResponse() : base() { }
        public DeleteCRMScriptByUniqueIdentifierResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
