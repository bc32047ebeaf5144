/*
 * Defines the request messages for six operations of a number allocation service as WCF message
 * contracts, one class per operation. Each class wraps its body in an element named after its
 * operation and inherits the authenticated request base. Its constructors pass the credentials and
 * time zone headers straight to that base. The save, default numbering save, delete and get
 * requests each carry one body member. The create-default and per-template requests carry none.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfNumberAllocationService
{
    /// <summary>
    /// IsWrapped with this wrapper name and namespace puts the body inside one element named after
    /// the operation. Changing either string changes the wire format that the other side must
    /// match. This request has no body member, so the wrapper element is sent empty.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultRefCountEntity", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultRefCountEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sets no headers itself and relies on the base parameterless constructor, so the caller
        /// must fill in the headers before sending.
        /// </summary>
        public CreateDefaultRefCountEntityRequest() { }
        public CreateDefaultRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    [MessageContract(WrapperName = "SaveRefCountEntity", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveRefCountEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the wrapper. With the two-argument
        /// constructor it stays null until it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public RefCountEntity RefCountEntity;

        public SaveRefCountEntityRequest() { }
        public SaveRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Stores the entity reference as given, with no null check, so later changes to that
        /// object show up in this request.
        /// </summary>
        public SaveRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RefCountEntity refCountEntity)
            : base(soCredentials, timeZone)
        {
            this.RefCountEntity = refCountEntity;
        }
    }

    [MessageContract(WrapperName = "DeleteRefCountEntity", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteRefCountEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A plain int, so the two-argument constructor leaves it at 0. A caller using that form
        /// must set it before sending.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int RefCountEntityId;

        public DeleteRefCountEntityRequest() { }
        public DeleteRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public DeleteRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int refCountEntityId)
            : base(soCredentials, timeZone)
        {
            RefCountEntityId = refCountEntityId;
        }
    }

    [MessageContract(WrapperName = "GetRefCountEntity", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetRefCountEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same element name, namespace and Order as the delete request. Only the wrapper name
        /// tells the two operations apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public int RefCountEntityId;

        public GetRefCountEntityRequest() { }
        public GetRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int refCountEntityId)
            : base(soCredentials, timeZone)
        {
            RefCountEntityId = refCountEntityId;
        }
    }

    /// <summary>
    /// Uses the same RefCountEntity body type and Order as the save request under a different
    /// wrapper name, so the operation element alone selects the behaviour.
    /// </summary>
    [MessageContract(WrapperName = "SaveDefaultNumbering", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDefaultNumberingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services85", Order = 0)]
        public RefCountEntity RefCountEntity;

        public SaveDefaultNumberingRequest() { }
        public SaveDefaultNumberingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SaveDefaultNumberingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RefCountEntity refCountEntity)
            : base(soCredentials, timeZone)
        {
            this.RefCountEntity = refCountEntity;
        }
    }

    /// <summary>
    /// Like the create-default request, this one carries only the inherited headers and an empty
    /// wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "GetNumberEachTemplate", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetNumberEachTemplateRequest : SoWcfAuthenticatedRequest
    {
        public GetNumberEachTemplateRequest() { }
        public GetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
