/*
 * Defines the SOAP request shapes for creating default CRM script and trigger script entities,
 * saving and deleting them, and looking up a CRM script by a string key. Each class is a WCF
 * message contract. Its body is wrapped in an element named after the operation, in the same
 * namespace that every body member uses. Credentials and time zone go to the authenticated base
 * class through each constructor that takes header arguments. The body holds at most one member
 * per request.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfCRMScriptService
{

    //
    // Request classes
    //
    [MessageContract(WrapperName = "CreateDefaultCRMScriptEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultCRMScriptEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The empty constructor lets the message be built with nothing set, so the fields can be
        /// filled in afterwards. This create-default request has no body members, so everything it
        /// carries lives in the base class.
        /// </summary>
        public CreateDefaultCRMScriptEntityRequest() { }

        public CreateDefaultCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Because IsWrapped is true, WCF puts the entity element inside a SaveCRMScriptEntity wrapper.
    /// Changing WrapperName or WrapperNamespace changes the XML that clients must send.
    /// </summary>
    [MessageContract(WrapperName = "SaveCRMScriptEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCRMScriptEntityRequest : SoWcfAuthenticatedRequest
    {
        public SaveCRMScriptEntityRequest() { }

        public SaveCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The base constructor takes the headers first, and then the entity becomes the only body
        /// content. A null entity is stored as given.
        /// </summary>
        public SaveCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CRMScriptEntity cRMScriptEntity) : base(soCredentials, timeZone)
        {
            this.CRMScriptEntity = cRMScriptEntity;
        }

        /// <summary>
        /// Order 0 makes this the first and only element inside the wrapper. WCF names the element
        /// after the field by default, so renaming the field changes the XML element name.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public CRMScriptEntity CRMScriptEntity;
    }

    [MessageContract(WrapperName = "DeleteCRMScriptEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteCRMScriptEntityRequest : SoWcfAuthenticatedRequest
    {
        public DeleteCRMScriptEntityRequest() { }

        public DeleteCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The id is an int, so a request built through the shorter constructors sends 0 rather
        /// than leaving the element out.
        /// </summary>
        public DeleteCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int cRMScriptEntityId) : base(soCredentials, timeZone)
        {
            CRMScriptEntityId = cRMScriptEntityId;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int CRMScriptEntityId;
    }

    /// <summary>
    /// Like the CRM script create-default request, this message has no body members. Only its
    /// wrapper name identifies the operation.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTriggerScriptEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultTriggerScriptEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultTriggerScriptEntityRequest() { }

        public CreateDefaultTriggerScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    [MessageContract(WrapperName = "SaveTriggerScriptEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTriggerScriptEntityRequest : SoWcfAuthenticatedRequest
    {
        public SaveTriggerScriptEntityRequest() { }

        public SaveTriggerScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public SaveTriggerScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TriggerScriptEntity triggerScriptEntity) : base(soCredentials, timeZone)
        {
            this.TriggerScriptEntity = triggerScriptEntity;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public TriggerScriptEntity TriggerScriptEntity;
    }

    [MessageContract(WrapperName = "DeleteTriggerScriptEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteTriggerScriptEntityRequest : SoWcfAuthenticatedRequest
    {
        public DeleteTriggerScriptEntityRequest() { }

        public DeleteTriggerScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public DeleteTriggerScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int triggerScriptEntityId) : base(soCredentials, timeZone)
        {
            TriggerScriptEntityId = triggerScriptEntityId;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TriggerScriptEntityId;
    }

    /// <summary>
    /// Unlike the other requests here, the lookup key is a string. It is left null when the request
    /// is built through the first two constructors.
    /// </summary>
    [MessageContract(WrapperName = "GetCRMScriptByUniqueIdentifier", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCRMScriptByUniqueIdentifierRequest : SoWcfAuthenticatedRequest
    {
        public GetCRMScriptByUniqueIdentifierRequest() { }
        public GetCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string uniqueIdentifier) : base(soCredentials, timeZone) { UniqueIdentifier = uniqueIdentifier; }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string UniqueIdentifier;
    }
}
