/*
 * Defines the reply messages for the CRM script and trigger script operations. Each class is a WCF
 * message contract that wraps at most one body value in an element named after the operation, and
 * all of them share one namespace. A service method builds a reply through the two-argument
 * constructor, which hands the time-zone header to SoWcfResponse and stores the result in
 * Response. The reply is then written as the wrapper element with Response as its only child. The
 * two delete replies declare no body member, so their wrapper element has no children.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfCRMScriptService
{
/// <summary>
/// Because IsWrapped is true, the body is written as a GetCRMScriptByUniqueIdentifierResponse
/// element in this namespace with Response inside it. Changing WrapperName or WrapperNamespace
/// changes that element, and clients that expect the current name would no longer match the reply.
/// </summary>
[MessageContractAttribute(WrapperName="GetCRMScriptByUniqueIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetCRMScriptByUniqueIdentifierResponse : SoWcfResponse
{
    /// <summary>
    /// Order=0 puts Response first inside the wrapper. With a single body member the value has no
    /// visible effect, but any member added later needs a higher Order to come after it.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public Script Response;

    /// <summary>
    /// Leaves Response null and passes no time-zone header to the base class, so an instance built
    /// this way carries no result until a caller sets the field.
    /// </summary>
    public GetCRMScriptByUniqueIdentifierResponse()
    {
    }

    /// <summary>
    /// timeZone is handed to the SoWcfResponse constructor first, so base state is set before
    /// Response is assigned.
    /// </summary>
    public GetCRMScriptByUniqueIdentifierResponse(SoTimeZoneHeader timeZone, Script response) :
            base(timeZone) 
    {
        // The value is stored exactly as given, including null, and no check is made here.
        this.Response = response;
    }
}

/// <summary>
/// Uses the same Script body type as the get reply above, so a saved script comes back in the same
/// shape a fetched one does.
/// </summary>
[MessageContractAttribute(WrapperName="SaveCRMScriptByUniqueIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class SaveCRMScriptByUniqueIdentifierResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public Script Response;

    public SaveCRMScriptByUniqueIdentifierResponse()
    {
    }

    public SaveCRMScriptByUniqueIdentifierResponse(SoTimeZoneHeader timeZone, Script response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Declares no MessageBodyMember, so the wrapper element is written empty. The reply carries
/// nothing beyond what the base class adds.
/// </summary>
[MessageContractAttribute(WrapperName="DeleteCRMScriptByUniqueIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class DeleteCRMScriptByUniqueIdentifierResponse : SoWcfResponse
{
    public DeleteCRMScriptByUniqueIdentifierResponse()
    {
    }

    /// <summary>
    /// With no body field, this constructor only forwards timeZone to the base class.
    /// </summary>
    public DeleteCRMScriptByUniqueIdentifierResponse(SoTimeZoneHeader timeZone) :
            base(timeZone) 
    {
    }
}

/// <summary>
/// Carries a CRMScriptEntity rather than a Script, unlike the unique-identifier get and save
/// replies above.
/// </summary>
[MessageContractAttribute(WrapperName="GetCRMScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetCRMScriptEntityResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public CRMScriptEntity Response;

    public GetCRMScriptEntityResponse()
    {
    }

    public GetCRMScriptEntityResponse(SoTimeZoneHeader timeZone, CRMScriptEntity response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// The execute replies carry a plain string body rather than an entity object.
/// </summary>
[MessageContractAttribute(WrapperName="ExecuteScriptResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ExecuteScriptResponse : SoWcfResponse
{
    /// <summary>
    /// Response may be null or empty, and this class passes either value through unchanged.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public System.String Response;

    public ExecuteScriptResponse()
    {
    }

    public ExecuteScriptResponse(SoTimeZoneHeader timeZone, System.String response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Has the same string body as ExecuteScriptResponse. Only the wrapper element name differs, and
/// that name is what tells the two replies apart in the message.
/// </summary>
[MessageContractAttribute(WrapperName="ExecuteScriptByIncludeIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ExecuteScriptByIncludeIdResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public System.String Response;

    public ExecuteScriptByIncludeIdResponse()
    {
    }

    public ExecuteScriptByIncludeIdResponse(SoTimeZoneHeader timeZone, System.String response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// A third string-bodied execute reply, set apart from the other two only by its wrapper name.
/// </summary>
[MessageContractAttribute(WrapperName="ExecuteScriptByUniqueIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ExecuteScriptByUniqueIdResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public System.String Response;

    public ExecuteScriptByUniqueIdResponse()
    {
    }

    public ExecuteScriptByUniqueIdResponse(SoTimeZoneHeader timeZone, System.String response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Event-style execution returns an EventData object instead of the string the other execute
/// replies use.
/// </summary>
[MessageContractAttribute(WrapperName="ExecuteScriptAsEventResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ExecuteScriptAsEventResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public EventData Response;

    public ExecuteScriptAsEventResponse()
    {
    }

    public ExecuteScriptAsEventResponse(SoTimeZoneHeader timeZone, EventData response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Has the same EventData body as ExecuteScriptAsEventResponse under a different wrapper name.
/// </summary>
[MessageContractAttribute(WrapperName="ExecuteScriptAsEventByUniqueIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ExecuteScriptAsEventByUniqueIdResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public EventData Response;

    public ExecuteScriptAsEventByUniqueIdResponse()
    {
    }

    public ExecuteScriptAsEventByUniqueIdResponse(SoTimeZoneHeader timeZone, EventData response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// All three validate replies carry a CRMScriptResult: this one, the include-id one and the
/// unique-id one. A client can therefore read all three the same way once the wrapper element is
/// matched.
/// </summary>
[MessageContractAttribute(WrapperName="ValidateScriptResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ValidateScriptResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public CRMScriptResult Response;

    public ValidateScriptResponse()
    {
    }

    public ValidateScriptResponse(SoTimeZoneHeader timeZone, CRMScriptResult response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Differs from ValidateScriptResponse only in its wrapper name.
/// </summary>
[MessageContractAttribute(WrapperName="ValidateScriptByIncludeIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ValidateScriptByIncludeIdResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public CRMScriptResult Response;

    public ValidateScriptByIncludeIdResponse()
    {
    }

    public ValidateScriptByIncludeIdResponse(SoTimeZoneHeader timeZone, CRMScriptResult response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Differs from ValidateScriptResponse only in its wrapper name.
/// </summary>
[MessageContractAttribute(WrapperName="ValidateScriptByUniqueIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ValidateScriptByUniqueIdResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public CRMScriptResult Response;

    public ValidateScriptByUniqueIdResponse()
    {
    }

    public ValidateScriptByUniqueIdResponse(SoTimeZoneHeader timeZone, CRMScriptResult response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// The trigger script replies follow the same pattern, with TriggerScriptEntity as the body for the
/// entity get, unique-id get and save replies.
/// </summary>
[MessageContractAttribute(WrapperName="GetTriggerScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetTriggerScriptEntityResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public TriggerScriptEntity Response;

    public GetTriggerScriptEntityResponse()
    {
    }

    public GetTriggerScriptEntityResponse(SoTimeZoneHeader timeZone, TriggerScriptEntity response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Has the same TriggerScriptEntity body as GetTriggerScriptEntityResponse and is told apart only
/// by its wrapper name.
/// </summary>
[MessageContractAttribute(WrapperName="GetTriggerScriptByUniqueIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class GetTriggerScriptByUniqueIdResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public TriggerScriptEntity Response;

    public GetTriggerScriptByUniqueIdResponse()
    {
    }

    public GetTriggerScriptByUniqueIdResponse(SoTimeZoneHeader timeZone, TriggerScriptEntity response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// The save reply returns a TriggerScriptEntity, the same type the get replies return.
/// </summary>
[MessageContractAttribute(WrapperName="SaveTriggerScriptByUniqueIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class SaveTriggerScriptByUniqueIdResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public TriggerScriptEntity Response;

    public SaveTriggerScriptByUniqueIdResponse()
    {
    }

    public SaveTriggerScriptByUniqueIdResponse(SoTimeZoneHeader timeZone, TriggerScriptEntity response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Like the CRM script delete reply, this one has no body member, so its wrapper element is empty.
/// </summary>
[MessageContractAttribute(WrapperName="DeleteTriggerScriptByUniqueIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class DeleteTriggerScriptByUniqueIdResponse : SoWcfResponse
{
    public DeleteTriggerScriptByUniqueIdResponse()
    {
    }

    public DeleteTriggerScriptByUniqueIdResponse(SoTimeZoneHeader timeZone) :
            base(timeZone) 
    {
    }
}

/// <summary>
/// Trigger validation returns the same CRMScriptResult type as the CRM script validate replies.
/// </summary>
[MessageContractAttribute(WrapperName="ValidateTriggerScriptResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ValidateTriggerScriptResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public CRMScriptResult Response;

    public ValidateTriggerScriptResponse()
    {
    }

    public ValidateTriggerScriptResponse(SoTimeZoneHeader timeZone, CRMScriptResult response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}

/// <summary>
/// Has the same CRMScriptResult body as ValidateTriggerScriptResponse under the unique-id wrapper
/// name.
/// </summary>
[MessageContractAttribute(WrapperName="ValidateTriggerScriptByUniqueIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
public class ValidateTriggerScriptByUniqueIdResponse : SoWcfResponse
{
    [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
    public CRMScriptResult Response;

    public ValidateTriggerScriptByUniqueIdResponse()
    {
    }

    public ValidateTriggerScriptByUniqueIdResponse(SoTimeZoneHeader timeZone, CRMScriptResult response) :
            base(timeZone) 
    {
        this.Response = response;
    }
}
}
