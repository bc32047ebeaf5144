/*
 * Defines the request messages for contact operations, one class per operation. WCF serializes
 * each class as a wrapped body whose wrapper element is named after the operation and sits in the
 * shared Services84 namespace. Every class derives from SoWcfAuthenticatedRequest and passes a
 * credentials header and a time zone header to its base constructor, so all operations carry the
 * same header pair. Body fields are public and are written in the sequence set by their Order
 * values. Each class has a parameterless constructor and a headers-only constructor; classes with
 * body fields also have a constructor that fills those fields.
 */
namespace ZenreTix.Services84.Wcf.WcfContactService
{
    /// <summary>
    /// With IsWrapped true and no body members, the body is an empty CreateDefaultContactEntity
    /// element, so the headers given to the base are the only per-call input.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultContactEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultContactEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Does not call the two-argument base constructor, so no credentials or time zone values
        /// are handed to the base here.
        /// </summary>
        public CreateDefaultContactEntityRequest()
        {
        }
        
        /// <summary>
        /// Forwards both headers unchanged; the class adds no data of its own.
        /// </summary>
        public CreateDefaultContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// The body is a SaveContactEntity wrapper whose single child is the ContactEntity member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveContactEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only child of the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ContactEntity ContactEntity;
        
        public SaveContactEntityRequest()
        {
        }
        
        /// <summary>
        /// Leaves ContactEntity at its default value; assign the field before sending if the
        /// operation needs an entity.
        /// </summary>
        public SaveContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The full form sets the headers through the base first and then stores the entity, so one
        /// call yields a complete message.
        /// </summary>
        public SaveContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactEntity contactEntity) : 
                base(soCredentials, timeZone)
        {
            this.ContactEntity = contactEntity;
        }
    }

    /// <summary>
    /// Same single-int shape as GetContactEntityRequest; on the wire the two differ only by wrapper
    /// element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContactEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteContactEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because this is an int, it cannot be absent: the parameterless and headers-only
        /// constructors leave it at 0, and 0 is what gets sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactEntityId;
        
        public DeleteContactEntityRequest()
        {
        }
        
        public DeleteContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// For example, passing 42 sends a DeleteContactEntity wrapper whose ContactEntityId child
        /// is 42.
        /// </summary>
        public DeleteContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactEntityId) : 
                base(soCredentials, timeZone)
        {
            this.ContactEntityId = contactEntityId;
        }
    }

    /// <summary>
    /// The wrapper is GetContact, and its single body child is the contact id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetContactRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int that defaults to 0 when the id-taking constructor is not used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
            this.ContactId = contactId;
        }
    }

    /// <summary>
    /// Three body members are written in Order 0, 1 and 2: start time, category list, then action
    /// type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyActiveContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyActiveContactsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A DateTime field; if it is never set, it holds DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.DateTime ActivityStartTime;
        
        /// <summary>
        /// Arrays are reference types, so the request holds the caller's array itself; changing its
        /// elements after construction changes what is sent. Left unset, it is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int[] ContactCategories;
        
        /// <summary>
        /// An enum field; if it is never set, it holds the ContactAction value whose number is 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public ContactAction ActionType;
        
        public GetMyActiveContactsRequest()
        {
        }
        
        public GetMyActiveContactsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Only this constructor sets all three body fields. With the headers-only form, the
        /// defaults MinValue, null and 0 are sent instead.
        /// </summary>
        public GetMyActiveContactsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime activityStartTime, int[] contactCategories, ContactAction actionType) : 
                base(soCredentials, timeZone)
        {
            this.ActivityStartTime = activityStartTime;
            this.ContactCategories = contactCategories;
            this.ActionType = actionType;
        }
    }

    /// <summary>
    /// Same int-only body as the delete request, under the GetContactEntity wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetContactEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 unless it is set through the three-argument constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactEntityId;
        
        public GetContactEntityRequest()
        {
        }
        
        public GetContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactEntityId) : 
                base(soCredentials, timeZone)
        {
            this.ContactEntityId = contactEntityId;
        }
    }

    /// <summary>
    /// The body holds one contact id under the GetPersons wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersons", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;
        
        public GetPersonsRequest()
        {
        }
        
        public GetPersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the contact id after the base has received the headers.
        /// </summary>
        public GetPersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }

    /// <summary>
    /// Same contact-id body as GetPersonsRequest, told apart only by the GetContactWithPersons
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactWithPersons", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetContactWithPersonsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;
        
        public GetContactWithPersonsRequest()
        {
        }
        
        public GetContactWithPersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the contact id after the base has received the headers.
        /// </summary>
        public GetContactWithPersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }

    /// <summary>
    /// Has no body members, so the call depends only on the headers passed to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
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
    /// Like GetMyContactRequest, the body is an empty wrapper; here it is named GetMyBizCard.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyBizCard", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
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
    /// The body has two children: the entity at Order 0, then the target country id at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ChangeCountryRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ContactEntity ContactEntity;
        
        /// <summary>
        /// An int, so it is sent as 0 when only the headers-only or parameterless constructor is
        /// used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int ToCountryId;
        
        public ChangeCountryRequest()
        {
        }
        
        public ChangeCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters follow the body order: entity first, then country id.
        /// </summary>
        public ChangeCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactEntity contactEntity, int toCountryId) : 
                base(soCredentials, timeZone)
        {
            this.ContactEntity = contactEntity;
            this.ToCountryId = toCountryId;
        }
    }

    /// <summary>
    /// The body is a single contact id under the GetAddress wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAddressRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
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
            this.ContactId = contactId;
        }
    }

    /// <summary>
    /// The body has two ints: ContactId at Order 0, then CountryId at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressByCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAddressByCountryRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int CountryId;
        
        public GetAddressByCountryRequest()
        {
        }
        
        public GetAddressByCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both parameters are int, so the compiler accepts them in swapped order; the first value
        /// is stored as ContactId and the second as CountryId.
        /// </summary>
        public GetAddressByCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, int countryId) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.CountryId = countryId;
        }
    }

    /// <summary>
    /// The body has two children: the owning contact id at Order 0, then the new person entity at
    /// Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class AddPersonRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ContactId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public PersonEntity NewPersonEntity;
        
        public AddPersonRequest()
        {
        }
        
        public AddPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id and the entity in body order after the base has received the headers.
        /// </summary>
        public AddPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, PersonEntity newPersonEntity) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.NewPersonEntity = newPersonEntity;
        }
    }

    /// <summary>
    /// The body is a single string under the GetDuplicates wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetDuplicatesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A string field, so it is null when the name-taking constructor is not used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Name;
        
        public GetDuplicatesRequest()
        {
        }
        
        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the given name as-is, including null or an empty string.
        /// </summary>
        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }
}
