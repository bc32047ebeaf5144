/*
 * Declares the request messages for the CRM script and trigger script operations: saving,
 * deleting, fetching, executing (with parameters or event data) and validating. Each names its
 * script by an integer id, an include id or a unique identifier. Every class derives from
 * SoWcfAuthenticatedRequest and hands its credentials and time zone headers to that base, so each
 * request carries them beside its body. The wrapper name and namespace in each
 * MessageContractAttribute, and the Order of each MessageBodyMember, fix the XML shape on the
 * wire, so both ends must agree on them. Every class has three constructors: empty, headers only,
 * and headers plus every body field.
 */
namespace ZenreTix.Services88.Wcf.WcfCRMScriptService
{
    // SaveCRMScriptByUniqueIdentifierRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveCRMScriptByUniqueIdentifier", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCRMScriptByUniqueIdentifierRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts this element first inside the SaveCRMScriptByUniqueIdentifier wrapper,
        /// ahead of Crmscript at Order 1. Renumbering either member changes the element sequence
        /// that the other end expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string UniqueIdentifier;

        /// <summary>
        /// Second body element. MessageBodyMember sets no Name here, so the element is named after
        /// the field, Crmscript, in the service namespace. Renaming the field renames the element
        /// on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Script Crmscript;

        /// <summary>
        /// Leaves UniqueIdentifier and Crmscript null. With no base call written, the base part is
        /// built by SoWcfAuthenticatedRequest's own parameterless constructor.
        /// </summary>
        public SaveCRMScriptByUniqueIdentifierRequest()
        {

        }

        /// <summary>
        /// Fills only the headers. The body fields stay null until they are assigned through the
        /// public fields.
        /// </summary>
        public SaveCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Takes the body values in the same order as their Order numbers, identifier first and
        /// script second.
        /// </summary>
        public SaveCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string uniqueIdentifier, Script crmscript)
            : base(soCredentials, timeZone)
        {
            this.UniqueIdentifier = uniqueIdentifier;
            this.Crmscript = crmscript;
        }
    }

    // DeleteCRMScriptByUniqueIdentifierRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteCRMScriptByUniqueIdentifier", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteCRMScriptByUniqueIdentifierRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member. Because IsWrapped is true, it still sits inside a
        /// DeleteCRMScriptByUniqueIdentifier wrapper element rather than standing alone in the
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string UniqueIdentifier;

        /// <summary>
        /// UniqueIdentifier stays null.
        /// </summary>
        public DeleteCRMScriptByUniqueIdentifierRequest()
        {

        }

        public DeleteCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Headers go to the base class, and the identifier is stored as given, with no check for
        /// null or empty.
        /// </summary>
        public DeleteCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string uniqueIdentifier)
            : base(soCredentials, timeZone)
        {
            this.UniqueIdentifier = uniqueIdentifier;
        }
    }

    // GetCRMScriptEntityRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCRMScriptEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCRMScriptEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is an int, so with either of the first two constructors it holds 0 rather than
        /// being absent. A zero id can't be told apart from one left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int CRMScriptEntityId;

        public GetCRMScriptEntityRequest()
        {

        }
        public GetCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: passing 7 gives a GetCRMScriptEntity wrapper whose single body element holds 7.
        /// </summary>
        public GetCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int cRMScriptEntityId)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptEntityId = cRMScriptEntityId;
        }
    }

    // ExecuteScriptRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteScript", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteScriptRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The script is named by an integer here. The sibling ExecuteScriptByIncludeId and
        /// ExecuteScriptByUniqueId contracts carry the same Parameters element but name the script
        /// by a string instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int CRMScriptId;

        /// <summary>
        /// Order 1 puts the parameters after CRMScriptId. Nothing here swaps a null value for an
        /// empty dictionary, so null stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public StringDictionary Parameters;

        public ExecuteScriptRequest()
        {

        }

        /// <summary>
        /// CRMScriptId is left at 0 and Parameters at null.
        /// </summary>
        public ExecuteScriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: new ExecuteScriptRequest(creds, tz, 42, parameters) gives an ExecuteScript
        /// wrapper holding CRMScriptId 42, followed by Parameters.
        /// </summary>
        public ExecuteScriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int cRMScriptId, StringDictionary parameters)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptId = cRMScriptId;
            this.Parameters = parameters;
        }
    }

    // ExecuteScriptByIncludeIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteScriptByIncludeId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteScriptByIncludeIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The script is named by a string include id rather than an int. The wrapper name
        /// ExecuteScriptByIncludeId keeps this message apart from ExecuteScript, even though both
        /// carry Parameters at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string CRMScriptIncludeId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public StringDictionary Parameters;

        /// <summary>
        /// Both fields start null.
        /// </summary>
        public ExecuteScriptByIncludeIdRequest()
        {

        }

        public ExecuteScriptByIncludeIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ExecuteScriptByIncludeIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string cRMScriptIncludeId, StringDictionary parameters)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptIncludeId = cRMScriptIncludeId;
            this.Parameters = parameters;
        }
    }

    // ExecuteScriptByUniqueIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteScriptByUniqueId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteScriptByUniqueIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same layout as the include-id request, but the string here is the script's unique id
        /// under the ExecuteScriptByUniqueId wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string CRMScriptUniqueId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public StringDictionary Parameters;

        public ExecuteScriptByUniqueIdRequest()
        {

        }

        public ExecuteScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both values unchanged. The unique id is not checked for null or empty.
        /// </summary>
        public ExecuteScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string cRMScriptUniqueId, StringDictionary parameters)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptUniqueId = cRMScriptUniqueId;
            this.Parameters = parameters;
        }
    }

    // ExecuteScriptAsEventRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteScriptAsEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteScriptAsEventRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EventData takes the place of Parameters here, while the integer id still comes first at
        /// Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int CRMScriptId;

        /// <summary>
        /// Named after its type, so the element name EventData is fixed by this field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public EventData EventData;

        public ExecuteScriptAsEventRequest()
        {

        }

        public ExecuteScriptAsEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: passing 5 and an EventData gives an ExecuteScriptAsEvent wrapper with
        /// CRMScriptId 5, then EventData.
        /// </summary>
        public ExecuteScriptAsEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int cRMScriptId, EventData eventData)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptId = cRMScriptId;
            this.EventData = eventData;
        }
    }

    // ExecuteScriptAsEventByUniqueIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteScriptAsEventByUniqueId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteScriptAsEventByUniqueIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the string-keyed counterpart of ExecuteScriptAsEventRequest, with the same
        /// EventData at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string CRMScriptUniqueId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public EventData EventData;

        public ExecuteScriptAsEventByUniqueIdRequest()
        {

        }

        public ExecuteScriptAsEventByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ExecuteScriptAsEventByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string cRMScriptUniqueId, EventData eventData)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptUniqueId = cRMScriptUniqueId;
            this.EventData = eventData;
        }
    }

    // ValidateScriptRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateScript", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateScriptRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This carries only the integer id, with no parameters or event data. A zero value is sent
        /// if the id is never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int CRMScriptId;

        public ValidateScriptRequest()
        {

        }

        public ValidateScriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Unlike most constructors in this file, the full signature fits on one line. It still
        /// sets only the single body field.
        /// </summary>
        public ValidateScriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int cRMScriptId)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptId = cRMScriptId;
        }
    }

    // ValidateScriptByIncludeIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateScriptByIncludeId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateScriptByIncludeIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The include-id variant of ValidateScriptRequest. The field starts null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string CRMScriptIncludeId;

        public ValidateScriptByIncludeIdRequest()
        {

        }

        public ValidateScriptByIncludeIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ValidateScriptByIncludeIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string cRMScriptIncludeId)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptIncludeId = cRMScriptIncludeId;
        }
    }

    // ValidateScriptByUniqueIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateScriptByUniqueId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateScriptByUniqueIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The unique-id variant of the validate request, with the same one-field body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string CRMScriptUniqueId;

        public ValidateScriptByUniqueIdRequest()
        {

        }

        public ValidateScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ValidateScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string cRMScriptUniqueId)
            : base(soCredentials, timeZone)
        {
            this.CRMScriptUniqueId = cRMScriptUniqueId;
        }
    }

    // GetTriggerScriptEntityRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTriggerScriptEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTriggerScriptEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Ids for trigger scripts are carried in their own field name, TriggerScriptEntityId, so
        /// the element name differs from the CRM script requests even though both are ints.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TriggerScriptEntityId;

        public GetTriggerScriptEntityRequest()
        {

        }

        public GetTriggerScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetTriggerScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int triggerScriptEntityId)
            : base(soCredentials, timeZone)
        {
            this.TriggerScriptEntityId = triggerScriptEntityId;
        }
    }

    // GetTriggerScriptByUniqueIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTriggerScriptByUniqueId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTriggerScriptByUniqueIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The trigger script is named by a string unique id. It stays null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TriggerScriptUniqueId;

        public GetTriggerScriptByUniqueIdRequest()
        {

        }

        public GetTriggerScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetTriggerScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string triggerScriptUniqueId)
            : base(soCredentials, timeZone)
        {
            this.TriggerScriptUniqueId = triggerScriptUniqueId;
        }
    }

    // SaveTriggerScriptByUniqueIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveTriggerScriptByUniqueId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTriggerScriptByUniqueIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the unique id first, ahead of the TriggerScriptEntity at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TriggerScriptUniqueId;

        /// <summary>
        /// The whole trigger script entity travels as the second body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public TriggerScriptEntity Entity;

        /// <summary>
        /// Both TriggerScriptUniqueId and Entity start null.
        /// </summary>
        public SaveTriggerScriptByUniqueIdRequest()
        {
        }

        public SaveTriggerScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveTriggerScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string triggerScriptUniqueId, TriggerScriptEntity entity)
            : base(soCredentials, timeZone)
        {
            this.TriggerScriptUniqueId = triggerScriptUniqueId;
            this.Entity = entity;
        }
    }

    // DeleteTriggerScriptByUniqueIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteTriggerScriptByUniqueId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteTriggerScriptByUniqueIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body element. With the first two constructors it stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TriggerScriptUniqueId;

        public DeleteTriggerScriptByUniqueIdRequest()
        {

        }

        public DeleteTriggerScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteTriggerScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string triggerScriptUniqueId)
            : base(soCredentials, timeZone)
        {
            this.TriggerScriptUniqueId = triggerScriptUniqueId;
        }
    }

    // ValidateTriggerScriptRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateTriggerScript", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateTriggerScriptRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is an int, so it is 0 until set, the same as the other integer-keyed requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TriggerScriptId;

        public ValidateTriggerScriptRequest()
        {

        }

        public ValidateTriggerScriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ValidateTriggerScriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int triggerScriptId)
            : base(soCredentials, timeZone)
        {
            this.TriggerScriptId = triggerScriptId;
        }
    }

    // ValidateTriggerScriptByUniqueIdRequest
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateTriggerScriptByUniqueId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateTriggerScriptByUniqueIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The string-keyed counterpart of ValidateTriggerScriptRequest, under its own wrapper
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TriggerScriptUniqueId;

        public ValidateTriggerScriptByUniqueIdRequest()
        {

        }

        public ValidateTriggerScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the unique id as given.
        /// </summary>
        public ValidateTriggerScriptByUniqueIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string triggerScriptUniqueId)
            : base(soCredentials, timeZone)
        {
            this.TriggerScriptUniqueId = triggerScriptUniqueId;
        }
    }
}
