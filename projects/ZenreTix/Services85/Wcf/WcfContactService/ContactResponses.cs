/*
 * Defines the reply messages for the contact service's operations as WCF message contracts, one
 * class per operation, each deriving from SoWcfResponse. Every class names its own wrapper element
 * in the shared service namespace, and WCF places the single Response body member, where one
 * exists, inside that wrapper. The service builds a reply with the constructor that takes the time
 * zone header and hands it to the base class. WCF uses the parameterless constructor to create an
 * empty instance and then fills Response while reading a reply. The delete and undelete replies
 * declare no body member, so their wrapper has no child elements.
 */
namespace ZenreTix.Services85.Wcf.WcfContactService
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// IsWrapped=true puts the body members inside one element named by WrapperName; because the
    /// wrapper name and namespace are given as strings, renaming the class leaves the wire format
    /// unchanged, but editing these strings changes what clients must send and expect.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultContactEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Order=0 fixes this member's position among body members; with only one member it is
        /// simply the sole child of the wrapper. IsNullable=true takes effect when the
        /// XmlSerializer handles this contract: a null Response is then written as an element
        /// marked xsi:nil instead of being left out. No other reply in this file declares this.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ContactEntity Response;
        
        /// <summary>
        /// Lets WCF construct the message before it sets Response from the incoming body; until
        /// then Response is null.
        /// </summary>
        public CreateDefaultContactEntityResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to SoWcfResponse and the entity becomes the body; a null
        /// entity is stored as given and, with IsNullable set, is sent as a nil element.
        /// </summary>
        public CreateDefaultContactEntityResponse(SoTimeZoneHeader timeZone, ContactEntity response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveContactEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Without an XmlElement IsNullable setting, a null Response here is omitted rather than
        /// marked nil when the XmlSerializer writes this reply, unlike
        /// CreateDefaultContactEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactEntity Response;
        
        public SaveContactEntityResponse()
        {
        }

        public SaveContactEntityResponse(SoTimeZoneHeader timeZone, ContactEntity response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No MessageBodyMember is declared, so the wrapper element carries no children and only the
    /// SoWcfResponse content travels with it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteContactEntityResponse : SoWcfResponse
    {

        public DeleteContactEntityResponse()
        {
        }

        /// <summary>
        /// Only forwards the time zone header; there is no result to store.
        /// </summary>
        public DeleteContactEntityResponse(SoTimeZoneHeader timeZone):
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// The body is a Contact, not the ContactEntity used by most other replies in this file, so the
    /// two are different body types on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetContactResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Contact Response;
        
        public GetContactResponse()
        {
        }

        public GetContactResponse(SoTimeZoneHeader timeZone, Contact response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyActiveContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetMyActiveContactsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// An array body: null and an empty array are different values for the caller, and the
        /// constructor stores whichever it receives without copying or checking it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactActivity[] Response;
        
        public GetMyActiveContactsResponse()
        {
        }

        public GetMyActiveContactsResponse(SoTimeZoneHeader timeZone, ContactActivity[] response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetContactEntityResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactEntity Response;
        
        public GetContactEntityResponse()
        {
        }

        public GetContactEntityResponse(SoTimeZoneHeader timeZone, ContactEntity response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like DeleteContactEntityResponse, it has no body member, so the wrapper is empty apart from
    /// the base class content.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UndeleteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class UndeleteResponse : SoWcfResponse
    {

        public UndeleteResponse()
        {
        }

        public UndeleteResponse(SoTimeZoneHeader timeZone):
            base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPersonsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Array of Person results; as with the other array bodies, null and empty are passed
        /// through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Person[] Response;
        
        public GetPersonsResponse()
        {
        }

        public GetPersonsResponse(SoTimeZoneHeader timeZone, Person[] response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Shares the ContactEntity body type with several other replies here, so only the wrapper name
    /// set in this attribute tells them apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactWithPersonsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetContactWithPersonsResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactEntity Response;
        
        public GetContactWithPersonsResponse()
        {
        }

        public GetContactWithPersonsResponse(SoTimeZoneHeader timeZone, ContactEntity response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetMyContactResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactEntity Response;
        
        public GetMyContactResponse()
        {
        }

        public GetMyContactResponse(SoTimeZoneHeader timeZone, ContactEntity response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyBizCardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetMyBizCardResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactEntity Response;
        
        public GetMyBizCardResponse()
        {
        }

        public GetMyBizCardResponse(SoTimeZoneHeader timeZone, ContactEntity response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ChangeCountryResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactEntity Response;
        
        public ChangeCountryResponse()
        {
        }

        /// <summary>
        /// Stores whatever ContactEntity the service passes in; nothing here merges or compares it
        /// with an earlier entity.
        /// </summary>
        public ChangeCountryResponse(SoTimeZoneHeader timeZone, ContactEntity response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAddressResponse : SoWcfResponse
    {
        
        /// <summary>
        /// The body is an Address, the only reply in this file whose body has that type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Address Response;
        
        public GetAddressResponse()
        {
        }

        public GetAddressResponse(SoTimeZoneHeader timeZone, Address response):
            base(timeZone)
        {
            this.Response = response;
        }
    }
}
