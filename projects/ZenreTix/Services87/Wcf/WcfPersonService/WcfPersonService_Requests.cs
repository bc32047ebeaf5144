/*
 * Defines the SOAP request messages for person and consent-person operations. Each class is a
 * wrapped WCF message contract: its wrapper element name and namespace identify the operation, and
 * its body members carry the arguments in the sequence set by their Order values. Each class
 * inherits from SoWcfAuthenticatedRequest, and its constructors pass the credentials and time-zone
 * headers to that base. Every class has a parameterless constructor that leaves body members at
 * their type defaults and a constructor that sets only the two headers; classes with body members
 * add one that also fills every member. Nothing here validates arguments: ids, strings, entities
 * and image bytes are stored exactly as given.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPersonService
{
    /// <summary>
    /// Has no body members, so the wrapped body is an empty CreateDefaultPersonEntity element in
    /// the service namespace, and the only inputs are the headers handed to the base.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultPersonEntity", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultPersonEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sets neither header here; whatever the base's parameterless constructor does is all that
        /// happens.
        /// </summary>
        public CreateDefaultPersonEntityRequest()
        {
        }

        /// <summary>
        /// Passes both headers straight to the base without checking them, so a null argument
        /// reaches the base unchanged.
        /// </summary>
        public CreateDefaultPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Because IsWrapped is true, WCF writes a SavePersonEntity element in the given namespace
    /// around the body members. The wrapper name and namespace must stay identical to the peer's
    /// contract for the body to be read into this class.
    /// </summary>
    [MessageContract(WrapperName = "SavePersonEntity", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SavePersonEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the wrapper. Both shorter
        /// constructors leave it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public PersonEntity PersonEntity;

        public SavePersonEntityRequest()
        {
        }

        public SavePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The only constructor that sets PersonEntity. The entity argument is assigned as given,
        /// including null.
        /// </summary>
        public SavePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PersonEntity personEntity) : 
                base(soCredentials, timeZone)
        {
            this.PersonEntity = personEntity;
        }
    }
    
    /// <summary>
    /// Identifies the entity to delete by its integer id alone.
    /// </summary>
    [MessageContract(WrapperName = "DeletePersonEntity", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeletePersonEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int cannot be null, so a request built with the two-argument constructor still sends
        /// an element, with PersonEntityId 0, unless the field is set afterwards.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonEntityId;

        public DeletePersonEntityRequest()
        {
        }

        public DeletePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Apart from the id, this constructor matches the two-argument one; it is the one to use
        /// when the id is known up front.
        /// </summary>
        public DeletePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personEntityId) : 
                base(soCredentials, timeZone)
        {
            this.PersonEntityId = personEntityId;
        }
    }
    
    /// <summary>
    /// Same shape as CreateDefaultPersonEntityRequest. Only the wrapper name
    /// CreateDefaultConsentPerson tells the two apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultConsentPerson", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultConsentPersonRequest()
        {
        }

        public CreateDefaultConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Carries one ConsentPerson under a SaveConsentPerson wrapper, which parallels
    /// SavePersonEntityRequest for the consent type.
    /// </summary>
    [MessageContract(WrapperName = "SaveConsentPerson", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body element, at Order 0. It stays null unless the three-argument constructor
        /// or the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public ConsentPerson ConsentPerson;

        public SaveConsentPersonRequest()
        {
        }

        public SaveConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentPerson consentPerson) : 
                base(soCredentials, timeZone)
        {
            this.ConsentPerson = consentPerson;
        }
    }
    
    /// <summary>
    /// Deletes by integer id in the same way as DeletePersonEntityRequest, but the element is named
    /// ConsentPersonId and the wrapper DeleteConsentPerson.
    /// </summary>
    [MessageContract(WrapperName = "DeleteConsentPerson", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when the two shorter constructors are used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ConsentPersonId;

        public DeleteConsentPersonRequest()
        {
        }

        public DeleteConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public DeleteConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPersonId) : 
                base(soCredentials, timeZone)
        {
            this.ConsentPersonId = consentPersonId;
        }
    }
    
    /// <summary>
    /// GetPerson and GetPersonEntity both take a single int, but the elements are named PersonId
    /// and PersonEntityId. A client must therefore build the class that matches the operation it
    /// calls.
    /// </summary>
    [MessageContract(WrapperName = "GetPerson", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        public GetPersonRequest()
        {
        }

        public GetPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id unchanged; nothing rejects zero or negative values.
        /// </summary>
        public GetPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    [MessageContract(WrapperName = "GetPersonEntity", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonEntityId;

        public GetPersonEntityRequest()
        {
        }

        public GetPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personEntityId) : 
                base(soCredentials, timeZone)
        {
            this.PersonEntityId = personEntityId;
        }
    }
    
    /// <summary>
    /// The generic element name Id says nothing about what kind of record is meant. The Undelete
    /// wrapper and the operation that receives it decide that.
    /// </summary>
    [MessageContract(WrapperName = "Undelete", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UndeleteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as 0 if left unset by the shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int Id;

        public UndeleteRequest()
        {
        }
        
        public UndeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public UndeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
                base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }
    
    /// <summary>
    /// Has no body members, so the person to return is not named in the message. The headers given
    /// to the base are its only input.
    /// </summary>
    [MessageContract(WrapperName = "GetMyPerson", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyPersonRequest : SoWcfAuthenticatedRequest
    {
        public GetMyPersonRequest()
        {
        }
        
        public GetMyPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Carries five optional-looking strings as lookup values. Each may be null, since no
    /// constructor checks them.
    /// </summary>
    [MessageContract(WrapperName = "GetSalesRep", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSalesRepRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 through 4 fix the element sequence as ContactName, PersonFirstname,
        /// PersonLastname, EmailAddress, PhoneNumber. Renumbering a member or inserting one changes
        /// the order the peer reads.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public string ContactName;

        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 1)]
        public string PersonFirstname;

        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 2)]
        public string PersonLastname;

        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 3)]
        public string EmailAddress;

        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 4)]
        public string PhoneNumber;

        public GetSalesRepRequest()
        {
        }

        public GetSalesRepRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The parameters follow the same order as the Order values. Because all five are strings,
        /// passing them in the wrong position still compiles and sends the values under the wrong
        /// elements.
        /// </summary>
        public GetSalesRepRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber) : 
                base(soCredentials, timeZone)
        {
            this.ContactName = contactName;
            this.PersonFirstname = personFirstname;
            this.PersonLastname = personLastname;
            this.EmailAddress = emailAddress;
            this.PhoneNumber = phoneNumber;
        }
    }
    
    /// <summary>
    /// Requests phone data for one person, identified by PersonId at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetPhones", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPhonesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        public GetPhonesRequest()
        {
        }

        public GetPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Sends a whole PersonEntity together with a target country id, so the receiver gets both the
    /// entity and the country to switch it to.
    /// </summary>
    [MessageContract(WrapperName = "ChangeCountry", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeCountryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, so the entity element comes before ToCountryId.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public PersonEntity PersonEntity;

        /// <summary>
        /// Order 1. Defaults to 0 when not set by the four-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 1)]
        public int ToCountryId;

        public ChangeCountryRequest()
        {
        }

        public ChangeCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the entity and the target country in the same order as their Order values.
        /// </summary>
        public ChangeCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PersonEntity personEntity, int toCountryId) : 
                base(soCredentials, timeZone)
        {
            this.PersonEntity = personEntity;
            this.ToCountryId = toCountryId;
        }
    }
    
    /// <summary>
    /// Asks for one person's address by PersonId alone. GetAddressByCountryRequest adds a country
    /// id.
    /// </summary>
    [MessageContract(WrapperName = "GetAddress", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAddressRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        public GetAddressRequest()
        {
        }

        public GetAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }

    /// <summary>
    /// Both body members are plain ints, so a caller can swap personId and countryId in the
    /// constructor without a compile error.
    /// </summary>
    [MessageContract(WrapperName = "GetAddressByCountry", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAddressByCountryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0: the person comes first inside the GetAddressByCountry wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        /// <summary>
        /// Order 1. It is 0 unless set by the four-argument constructor or directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 1)]
        public int CountryId;

        public GetAddressByCountryRequest()
        {
        }

        public GetAddressByCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetAddressByCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int countryId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.CountryId = countryId;
        }
    }

    /// <summary>
    /// Fetches the image for PersonId. SetPersonImageRequest is the write counterpart.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonImage", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        public GetPersonImageRequest()
        {
        }

        public GetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Carries a person id and raw image bytes under a SetPersonImage wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetPersonImage", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPersonImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        /// <summary>
        /// An array is a reference type, so the constructor keeps the caller's array rather than a
        /// copy. Changing that array before the message is serialized changes what is sent. A null
        /// array is accepted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] Image;

        public SetPersonImageRequest()
        {
        }

        public SetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the id first and the bytes second, matching Order 0 and Order 1.
        /// </summary>
        public SetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, byte[] image) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.Image = image;
        }
    }

    /// <summary>
    /// Asks for a default person tied to a contact, identified by ContactId at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultByContactId", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultByContactIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;
        
        public CreateDefaultByContactIdRequest()
        {
        }

        public CreateDefaultByContactIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The only constructor that sets ContactId; the others leave it at 0.
        /// </summary>
        public CreateDefaultByContactIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
            base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }

    /// <summary>
    /// Describes moving a person to another contact. The three body members are the person, the
    /// destination contact and a DateTime, in that element order.
    /// </summary>
    [MessageContract(WrapperName = "Move", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class MoveRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 1)]
        public int DestinationContactId;

        /// <summary>
        /// DateTime is a value type, so the two shorter constructors leave MoveAfterDate at
        /// DateTime.MinValue rather than null. Its Kind is not changed here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 2)]
        public DateTime MoveAfterDate;
        
        public MoveRequest()
        {
        }

        public MoveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the three members in Order sequence: person, destination contact, date.
        /// </summary>
        public MoveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int destinationContactId, DateTime moveAfterDate) : 
            base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.DestinationContactId = destinationContactId;
            this.MoveAfterDate = moveAfterDate;
        }
    }
}
