/*
 * Defines the request messages for contact operations. Each class is a wrapped WCF message
 * contract: its public fields marked as body members carry the operation's arguments, and the
 * credentials and time zone headers go through the shared base class. A caller builds a request in
 * one of two ways. It can use an empty constructor and set fields one by one, or use the full
 * constructor, then hand the object to the service channel. The channel serializes the body
 * members inside an element named after the operation. Every class keeps the same constructor
 * shape and passes both headers unchanged to the base constructor, so new requests should follow
 * it.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfContactService
{
    /// <summary>
    /// The wrapper name and namespace become the outer element of the message body and must match
    /// what the service operation expects. Renaming the class leaves the wire format alone, but
    /// editing these strings changes it. This request has no body members, so the wrapper is sent
    /// empty and only the base-class headers go with it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultContactEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultContactEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Builds the request without handing any credentials or time zone to the base class.
        /// </summary>
        public CreateDefaultContactEntityRequest()
        {
        }

        /// <summary>
        /// Forwards both headers to the base constructor as given, with no null checks at this
        /// level.
        /// </summary>
        public CreateDefaultContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped contract, so the single ContactEntity member below is written as a child of a
    /// SaveContactEntity element in the same namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveContactEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveContactEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this element first inside the wrapper. It is the only body member and
        /// stays null unless a constructor or the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ContactEntity ContactEntity;

        public SaveContactEntityRequest()
        {
        }

        public SaveContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's entity reference rather than a copy, so changes made to that object
        /// before the message is sent show up in it.
        /// </summary>
        public SaveContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactEntity contactEntity) :
                base(soCredentials, timeZone)
        {
            this.ContactEntity = contactEntity;
        }
    }

    /// <summary>
    /// Differs from GetContactEntityRequest only in wrapper name and class name, and that wrapper
    /// name is what selects the delete operation on the service.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteContactEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteContactEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A value-type field, so it always has a value. With the parameterless or two-argument
        /// constructor it stays 0, and 0 is what the message carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 ContactEntityId;

        public DeleteContactEntityRequest()
        {
        }

        public DeleteContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The full form sets the identifier; the other two constructors leave it at 0.
        /// </summary>
        public DeleteContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 contactEntityId) :
                base(soCredentials, timeZone)
        {
            ContactEntityId = contactEntityId;
        }
    }

    /// <summary>
    /// Declared as int rather than System.Int32, which is the same type in C#, so it serializes
    /// like the other id fields.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;

        public GetContactRequest()
        {
        }

        public GetContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) :
                base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    /// <summary>
    /// Only contact request in this namespace with several body members, so element order inside
    /// the GetMyActiveContacts wrapper matters.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyActiveContacts", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyActiveContactsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0: the start time is written first inside the wrapper. Unset, it holds DateTime's
        /// default value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.DateTime ActivityStartTime;

        /// <summary>
        /// Order 1: the category list follows the start time. As a reference field it is null until
        /// assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public System.Int32[] ContactCategories;

        /// <summary>
        /// Order 2: the action type is written last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public ContactAction ActionType;

        public GetMyActiveContactsRequest()
        {
        }

        public GetMyActiveContactsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assignment order in the body has no effect on the wire. Only the Order values on the
        /// fields decide element sequence, so reordering parameters or statements is harmless, but
        /// changing Order values is not.
        /// </summary>
        public GetMyActiveContactsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime activityStartTime, System.Int32[] contactCategories, ContactAction actionType) :
                base(soCredentials, timeZone)
        {
            ActivityStartTime = activityStartTime;
            // Keeps the caller's array itself, not a copy, so later edits to that array before
            // sending are visible in the message.
            ContactCategories = contactCategories;
            ActionType = actionType;
        }
    }

    /// <summary>
    /// Same layout as DeleteContactEntityRequest; the GetContactEntity wrapper name routes it to
    /// the read operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContactEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactEntityRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 ContactEntityId;

        public GetContactEntityRequest()
        {
        }

        public GetContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 contactEntityId) :
                base(soCredentials, timeZone)
        {
            ContactEntityId = contactEntityId;
        }
    }

    /// <summary>
    /// Carries only a bare Id with no entity type in the field name; the wrapper name Undelete is
    /// what tells the service which operation to run.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Undelete", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UndeleteRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 Id;

        public UndeleteRequest()
        {
        }

        public UndeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public UndeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 id) :
                base(soCredentials, timeZone)
        {
            Id = id;
        }
    }

    /// <summary>
    /// Takes the same single ContactId as GetContactWithPersonsRequest; the two differ only by
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPersons", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 ContactId;

        public GetPersonsRequest()
        {
        }

        public GetPersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetPersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 contactId) :
                base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    /// <summary>
    /// ContactId, order 0, is the only body member, and it defaults to 0 when not set through the
    /// full constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContactWithPersons", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactWithPersonsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 ContactId;

        public GetContactWithPersonsRequest()
        {
        }

        public GetContactWithPersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetContactWithPersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 contactId) :
                base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    /// <summary>
    /// No body members: only the headers passed to the base class go with this request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyContactRequest : SoWcfAuthenticatedRequest
    {
        public GetMyContactRequest()
        {
        }

        public GetMyContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Like GetMyContactRequest, only two constructors, since there are no arguments to set.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyBizCard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyBizCardRequest : SoWcfAuthenticatedRequest
    {
        public GetMyBizCardRequest()
        {
        }

        public GetMyBizCardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
    /// <summary>
    /// Two body members, written in Order sequence: ContactEntity first, then ToCountryId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangeCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangeCountryRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ContactEntity ContactEntity;

        /// <summary>
        /// Order 1 places the target country after the entity. As an int it defaults to 0 when not
        /// set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int ToCountryId;

        public ChangeCountryRequest()
        {
        }

        public ChangeCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public ChangeCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactEntity contactEntity, int toCountryId) :
                base(soCredentials, timeZone)
        {
            this.ContactEntity = contactEntity;
            this.ToCountryId = toCountryId;
        }
    }
    /// <summary>
    /// Single ContactId body member under a GetAddress wrapper, set only by the three-argument
    /// constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAddressRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;

        public GetAddressRequest()
        {
        }

        public GetAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) :
                base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

}
