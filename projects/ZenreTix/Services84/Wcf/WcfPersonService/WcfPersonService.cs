/*
 * Defines the WCF request message contracts for person, person-entity and consent-person
 * operations. Each class derives from SoWcfAuthenticatedRequest and passes a credentials object
 * and a time-zone object to that base through its constructors. Its own public fields carry the
 * operation's arguments in the SOAP body. The MessageContract wrapper name and namespace name the
 * element that wraps the body, and each MessageBodyMember Order fixes where its field sits inside
 * that element. Every class has a parameterless constructor and one taking only the two base
 * arguments, and, where the body has fields, a third that also fills all of them.
 */
namespace ZenreTix.Services84.Wcf.WcfPersonService
{
    /// <summary>
    /// Carries one PersonEntity for the SavePersonEntity operation. With IsWrapped set, WCF writes
    /// the body as a SavePersonEntity element in the given namespace and puts the members inside
    /// it, so the wrapper name and namespace must match what the receiving side expects.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SavePersonEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SavePersonEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The attribute sets no Name, so the field's own name becomes the body element's local
        /// name and renaming the field changes the wire format. Order 0 makes it the first, and
        /// here the only, child of the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.PersonEntity PersonEntity;
        
        /// <summary>
        /// Runs the base parameterless constructor and leaves PersonEntity null until the caller
        /// assigns it.
        /// </summary>
        public SavePersonEntityRequest()
        {
        }
        
        /// <summary>
        /// Hands both objects to the base constructor but leaves PersonEntity null, so the entity
        /// has to be assigned separately before the request is sent.
        /// </summary>
        public SavePersonEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the caller's entity reference rather than a copy, so changes made to that object
        /// before sending still reach the message.
        /// </summary>
        public SavePersonEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.PersonEntity personEntity) : 
                base(soCredentials, timeZone)
        {
            this.PersonEntity = personEntity;
        }
    }
    
    /// <summary>
    /// Carries only an integer id for the DeletePersonEntity operation. MessageContractAttribute
    /// here is the same type as the shorter MessageContract spelling used above.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeletePersonEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeletePersonEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Being an int, the id can't be null. A request built with either shorter constructor
        /// sends 0 unless this field is assigned afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonEntityId;
        
        public DeletePersonEntityRequest()
        {
        }
        
        /// <summary>
        /// Fills only the base part, so PersonEntityId keeps its default of 0 at this point.
        /// </summary>
        public DeletePersonEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeletePersonEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personEntityId) : 
                base(soCredentials, timeZone)
        {
            this.PersonEntityId = personEntityId;
        }
    }
    
    /// <summary>
    /// Has no body members, so the CreateDefaultConsentPerson wrapper element is written empty and
    /// the operation gets only what the base class carries. For the same reason there is no third
    /// constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultConsentPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        
        public CreateDefaultConsentPersonRequest()
        {
        }
        
        public CreateDefaultConsentPersonRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Has the same layout as SavePersonEntityRequest, with a ConsentPerson as the single Order 0
    /// body member under a SaveConsentPerson wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveConsentPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ConsentPerson ConsentPerson;
        
        /// <summary>
        /// Leaves ConsentPerson null until it is assigned.
        /// </summary>
        public SaveConsentPersonRequest()
        {
        }
        
        public SaveConsentPersonRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveConsentPersonRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ConsentPerson consentPerson) : 
                base(soCredentials, timeZone)
        {
            // Keeps the caller's ConsentPerson reference, so the request and the caller share one
            // object until the message is serialized.
            this.ConsentPerson = consentPerson;
        }
    }
    
    /// <summary>
    /// Sends ConsentPersonId alone. As with DeletePersonEntityRequest, an id that was never set
    /// goes out as 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteConsentPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ConsentPersonId;
        
        public DeleteConsentPersonRequest()
        {
        }
        
        public DeleteConsentPersonRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteConsentPersonRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int consentPersonId) : 
                base(soCredentials, timeZone)
        {
            this.ConsentPersonId = consentPersonId;
        }
    }
    
    /// <summary>
    /// Asks for a person by PersonId. The body shape matches GetPersonEntityRequest, one int at
    /// Order 0, so on the wire the two messages differ only by wrapper element name and member
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The element is named PersonId, whereas GetPersonEntityRequest names its int
        /// PersonEntityId. Each field name must stay as it is, because it is the element name the
        /// other side reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonId;
        
        public GetPersonRequest()
        {
        }
        
        public GetPersonRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetPersonRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Requests a person entity by PersonEntityId under the GetPersonEntity wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPersonEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonEntityRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonEntityId;
        
        public GetPersonEntityRequest()
        {
        }
        
        public GetPersonEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the id directly. There is no range check, so zero or negative values are sent as
        /// given.
        /// </summary>
        public GetPersonEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personEntityId) : 
                base(soCredentials, timeZone)
        {
            this.PersonEntityId = personEntityId;
        }
    }
    
    /// <summary>
    /// Like CreateDefaultConsentPersonRequest, it has no body fields. The body names no person, so
    /// the only input this message supplies is what the base constructor received.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMyPersonRequest : SoWcfAuthenticatedRequest
    {
        
        public GetMyPersonRequest()
        {
        }
        
        public GetMyPersonRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Carries five string values in a fixed order. Orders 0 to 4 put ContactName first and
    /// PhoneNumber last inside the GetSalesRep element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSalesRep", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSalesRepRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Strings default to null, so with either shorter constructor all five members go out
        /// unset unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string ContactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string PersonFirstname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string PersonLastname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public string EmailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
        public string PhoneNumber;
        
        public GetSalesRepRequest()
        {
        }
        
        public GetSalesRepRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Parameters follow the same order as the body members. For example, passing "c", "f",
        /// "l", null, null gives ContactName c, PersonFirstname f and PersonLastname l, and leaves
        /// EmailAddress and PhoneNumber null. Nothing here checks, trims or rejects empty strings.
        /// </summary>
        public GetSalesRepRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber) : 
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
    /// Asks for phones by PersonId, using the same single-int body shape as GetPersonRequest under
    /// a GetPhones wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPhones", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPhonesRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonId;
        
        public GetPhonesRequest()
        {
        }
        
        public GetPhonesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the id unchecked. With the shorter constructors it stays 0.
        /// </summary>
        public GetPhonesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Pairs a PersonEntity with a target country id. The entity is Order 0 and ToCountryId is
    /// Order 1, so the id is written after the whole entity element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangeCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChangeCountryRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.PersonEntity PersonEntity;
        
        /// <summary>
        /// An int, so the shorter constructors leave it at 0 rather than absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int ToCountryId;
        
        public ChangeCountryRequest()
        {
        }
        
        public ChangeCountryRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Takes the entity by reference and the country id by value. Later edits to the entity
        /// object show up in the message, but later changes to the caller's int variable don't.
        /// </summary>
        public ChangeCountryRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.PersonEntity personEntity, int toCountryId) : 
                base(soCredentials, timeZone)
        {
            this.PersonEntity = personEntity;
            this.ToCountryId = toCountryId;
        }
    }
    
    /// <summary>
    /// Requests an address for PersonId. GetAddressByCountryRequest adds a CountryId after the same
    /// field.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAddressRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonId;
        
        public GetAddressRequest()
        {
        }
        
        public GetAddressRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAddressRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Sends PersonId at Order 0 and CountryId at Order 1 inside the GetAddressByCountry element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAddressByCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAddressByCountryRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int CountryId;
        
        public GetAddressByCountryRequest()
        {
        }
        
        public GetAddressByCountryRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Takes the two ints in the same order as their Order values. Both are int, so swapped
        /// arguments still compile and put each id in the other's element.
        /// </summary>
        public GetAddressByCountryRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personId, int countryId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.CountryId = countryId;
        }
    }
    
    /// <summary>
    /// Asks for an image by PersonId, using the same single-int body as the other lookups but under
    /// the GetPersonImage wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonImageRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonId;
        
        public GetPersonImageRequest()
        {
        }
        
        public GetPersonImageRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetPersonImageRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Sends PersonId first and then the image bytes. The whole array travels inside the message
    /// body, so message size grows with the image.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetPersonImageRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonId;
        
        /// <summary>
        /// A null reference by default, so a request built with the shorter constructors carries no
        /// image data unless this is assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public byte[] Image;
        
        public SetPersonImageRequest()
        {
        }
        
        public SetPersonImageRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetPersonImageRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personId, byte[] image) : 
                base(soCredentials, timeZone)
        {
            // Stores the array reference without copying, so writing into that array after
            // construction changes what gets sent.
            this.PersonId = personId;
            this.Image = image;
        }
    }
    
    /// <summary>
    /// Carries one ContactId for CreateDefaultByContactId. Like the other int members, it is 0 when
    /// left unset.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultByContactId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultByContactIdRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;
        
        public CreateDefaultByContactIdRequest()
        {
        }
        
        public CreateDefaultByContactIdRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public CreateDefaultByContactIdRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }
    
    /// <summary>
    /// Order 0 to 2 writes PersonId, DestinationContactId and MoveAfterDate in that order inside
    /// the Move element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Move", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MoveRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int PersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int DestinationContactId;
        
        /// <summary>
        /// DateTime is a value type, so the shorter constructors leave this at DateTime.MinValue
        /// rather than null. Its Kind is whatever the caller supplied, and this class does no
        /// time-zone conversion of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.DateTime MoveAfterDate;
        
        public MoveRequest()
        {
        }
        
        public MoveRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Arguments map one-to-one onto Orders 0 to 2. personId and destinationContactId are both
        /// int, so swapping them still compiles.
        /// </summary>
        public MoveRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int personId, int destinationContactId, System.DateTime moveAfterDate) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
            this.DestinationContactId = destinationContactId;
            this.MoveAfterDate = moveAfterDate;
        }
    }
    
    /// <summary>
    /// Carries two person ids, a date and two flags. With the shorter constructors, both bools stay
    /// false and MoveAfterDate stays DateTime.MinValue, and those values are sent as they are.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Merge", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MergeRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SourcePersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int DestinationPersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.DateTime MoveAfterDate;
        
        /// <summary>
        /// Orders 3 and 4 put the two flags after the date, so the five members appear as
        /// SourcePersonId, DestinationPersonId, MoveAfterDate, DeleteSource and
        /// ReplaceEmptyFieldsOnDestination.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public bool DeleteSource;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
        public bool ReplaceEmptyFieldsOnDestination;
        
        public MergeRequest()
        {
        }
        
        public MergeRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Argument order mirrors Orders 0 to 4. sourcePersonId and destinationPersonId are both
        /// int, so a swapped pair compiles and sends each id in the other's element.
        /// </summary>
        public MergeRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination) : 
                base(soCredentials, timeZone)
        {
            this.SourcePersonId = sourcePersonId;
            this.DestinationPersonId = destinationPersonId;
            this.MoveAfterDate = moveAfterDate;
            this.DeleteSource = deleteSource;
            this.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
        }
    }
    
    /// <summary>
    /// Places ContactId at Order 0, followed by three strings at Orders 1 to 3, under a
    /// CreateDefaultFromCredential wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultFromCredential", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultFromCredentialRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;
        
        /// <summary>
        /// The three credential strings are neither validated nor defaulted here, so null or empty
        /// values pass through to the message unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string CredentialType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string CredentialValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public string CredentialDisplayValue;
        
        public CreateDefaultFromCredentialRequest()
        {
        }
        
        public CreateDefaultFromCredentialRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns all four members in the same order as their Order values, and does no
        /// cross-checks between them.
        /// </summary>
        public CreateDefaultFromCredentialRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int contactId, string credentialType, string credentialValue, string credentialDisplayValue) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.CredentialType = credentialType;
            this.CredentialValue = credentialValue;
            this.CredentialDisplayValue = credentialDisplayValue;
        }
    }
    
    /// <summary>
    /// Sends a ContactId together with a Number under the IsNumberValid wrapper. Number is a
    /// string, so whatever characters the caller passes are kept as given.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IsNumberValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class IsNumberValidRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string Number;
        
        public IsNumberValidRequest()
        {
        }
        
        public IsNumberValidRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores both values unchecked. A null number stays null and a 0 contact id stays 0.
        /// </summary>
        public IsNumberValidRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int contactId, string number) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.Number = number;
        }
    }
}
