/*
 * Defines the reply messages that a WCF contact service sends back, one class per operation, each
 * deriving from SoWcfResponse. Each class carries a MessageContract whose wrapper element has the
 * class's name and the shared Services84 namespace, so its body members are nested inside that
 * single element. A reply that returns data holds it in one public Response field, placed first in
 * the wrapper; DeleteContactEntityResponse has no such field, so its wrapper goes out empty. Every
 * class has a parameterless constructor that leaves Response at its default, and a second one that
 * hands the time zone header to the base class and then stores the result.
 */
namespace ZenreTix.Services84.Wcf.WcfContactService
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;


    /// <summary>
    /// IsWrapped = true puts every body member of this message inside one element named
    /// CreateDefaultContactEntityResponse in the Services84 namespace. A client matches the reply
    /// by that element name and namespace, so changing either changes the XML that callers must
    /// expect.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultContactEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultContactEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Order = 0 places this member first within the wrapper. Under XmlSerializer, IsNullable =
        /// true writes a null Response as an empty element flagged xsi:nil instead of leaving it
        /// out. This is the only Response in the file with that setting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ContactEntity Response;

        /// <summary>
        /// Leaves Response null, which the IsNullable setting turns into a nil element rather than
        /// a missing one.
        /// </summary>
        public CreateDefaultContactEntityResponse()
        {
        }

        /// <summary>
        /// Passes timeZone to the SoWcfResponse constructor before this body runs, then stores
        /// response as given; neither argument is checked here, so null is accepted for both.
        /// </summary>
        public CreateDefaultContactEntityResponse(SoTimeZoneHeader timeZone, ContactEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as CreateDefaultContactEntityResponse, but without IsNullable on Response, so
    /// under XmlSerializer a null result is left out of the wrapper instead of being sent as nil.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveContactEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveContactEntityResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactEntity Response;

        public SaveContactEntityResponse()
        {
        }

        public SaveContactEntityResponse(SoTimeZoneHeader timeZone, ContactEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no MessageBodyMember, so the body is only the empty wrapper element; both constructors
    /// do nothing beyond forwarding to the base class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteContactEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteContactEntityResponse : SoWcfResponse
    {

        public DeleteContactEntityResponse()
        {
        }

        public DeleteContactEntityResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// The body is a Contact rather than a ContactEntity, so this reply and
    /// GetContactEntityResponse carry different types even though their names are close.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetContactResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Contact Response;

        public GetContactResponse()
        {
        }

        public GetContactResponse(SoTimeZoneHeader timeZone, Contact response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyActiveContactsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMyActiveContactsResponse : SoWcfResponse
    {

        /// <summary>
        /// The body is an array. Under XmlSerializer each ContactActivity becomes a repeated child
        /// of a Response element; a null array drops the Response element, while an empty array
        /// sends it with no children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactActivity[] Response;

        public GetMyActiveContactsResponse()
        {
        }

        public GetMyActiveContactsResponse(SoTimeZoneHeader timeZone, ContactActivity[] response) :
                base(timeZone)
        {
            // Stores the caller's array reference, not a copy, so changes the caller makes to that
            // array before the reply is serialized appear in the message.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContactEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetContactEntityResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactEntity Response;

        public GetContactEntityResponse()
        {
        }

        public GetContactEntityResponse(SoTimeZoneHeader timeZone, ContactEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPersonsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonsResponse : SoWcfResponse
    {

        /// <summary>
        /// Holds plain Person items, not the PersonEntity type that AddPersonResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Person[] Response;

        public GetPersonsResponse()
        {
        }

        public GetPersonsResponse(SoTimeZoneHeader timeZone, Person[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This class, GetMyContactResponse, GetMyBizCardResponse and ChangeCountryResponse differ only
    /// in their wrapper names; all four carry a single ContactEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetContactWithPersonsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetContactWithPersonsResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactEntity Response;

        public GetContactWithPersonsResponse()
        {
        }

        public GetContactWithPersonsResponse(SoTimeZoneHeader timeZone, ContactEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMyContactResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactEntity Response;

        public GetMyContactResponse()
        {
        }

        public GetMyContactResponse(SoTimeZoneHeader timeZone, ContactEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetMyBizCardResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMyBizCardResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactEntity Response;

        public GetMyBizCardResponse()
        {
        }

        public GetMyBizCardResponse(SoTimeZoneHeader timeZone, ContactEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangeCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChangeCountryResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactEntity Response;

        public ChangeCountryResponse()
        {
        }

        public ChangeCountryResponse(SoTimeZoneHeader timeZone, ContactEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetAddressResponse and GetAddressByCountryResponse share the Address body type, so on the
    /// wire only the wrapper name tells a client which operation answered.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAddressResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Address Response;

        public GetAddressResponse()
        {
        }

        public GetAddressResponse(SoTimeZoneHeader timeZone, Address response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAddressByCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAddressByCountryResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Address Response;

        public GetAddressByCountryResponse()
        {
        }

        public GetAddressByCountryResponse(SoTimeZoneHeader timeZone, Address response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddPersonResponse : SoWcfResponse
    {

        /// <summary>
        /// Carries a PersonEntity; this is the only reply in this file whose body is a person
        /// entity rather than contact data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PersonEntity Response;

        public AddPersonResponse()
        {
        }

        public AddPersonResponse(SoTimeZoneHeader timeZone, PersonEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDuplicatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDuplicatesResponse : SoWcfResponse
    {

        /// <summary>
        /// A null array and an empty array differ on the wire under XmlSerializer: the first omits
        /// Response, the second sends it with no DuplicateEntry children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DuplicateEntry[] Response;

        public GetDuplicatesResponse()
        {
        }

        public GetDuplicatesResponse(SoTimeZoneHeader timeZone, DuplicateEntry[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
