/*
 * Defines the wrapped WCF response messages returned by the person service commands, one class per
 * command. Each class derives from SoWcfResponse and offers two constructors: a parameterless one
 * that leaves every field at its default, and one that hands a SoTimeZoneHeader to the base class
 * and, where the command yields a value, stores it in a single Response field. That field is the
 * only body member each class declares. It sits at Order 0 inside a wrapper element named after
 * the class, in one namespace shared by all of them. Commands that return nothing declare no body
 * member, so their messages carry only what SoWcfResponse contributes.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPersonService
{
    #region  COMMAND: SavePersonEntity

    /// <summary cref="PersonService.SavePersonEntity" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SavePersonEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Because IsWrapped is set on the class, this member is written as an element named
        /// Response inside the SavePersonEntityResponse wrapper. Order 0 places it first among body
        /// members, and it is the only one this class declares.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PersonEntity Response;

        /// <summary>
        /// Creates an empty message with Response left null, the form a serializer can build before
        /// filling fields from incoming XML.
        /// </summary>
        public SavePersonEntityResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to the base constructor first, so base state is set before
        /// Response is assigned.
        /// </summary>
        public SavePersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
        {
            // Stores the reference as given; a null entity passes through unchanged.
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: DeletePersonEntity

    /// <summary cref="PersonService.DeletePersonEntity" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeletePersonEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Empty form of a reply with no payload; the message holds only the wrapper element and
        /// whatever SoWcfResponse defines.
        /// </summary>
        public DeletePersonEntityResponse()
        {
        }

        /// <summary>
        /// Only the header is forwarded, because this reply has no body member of its own to set.
        /// </summary>
        public DeletePersonEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    #endregion

    #region  COMMAND: CreateDefaultConsentPerson

    /// <summary cref="PersonService.CreateDefaultConsentPerson" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultConsentPersonResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the other single-object replies here, this member is marked IsNullable. When
        /// XmlSerializer writes it, a null ConsentPerson becomes an element with xsi:nil="true"
        /// rather than being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ConsentPerson Response;

        /// <summary>
        /// Leaves Response null; under XmlSerializer the nullable mapping above still emits a
        /// Response element for that null.
        /// </summary>
        public CreateDefaultConsentPersonResponse()
        {
        }

        /// <summary>
        /// Forwards the header, then keeps the supplied ConsentPerson, which the nullable mapping
        /// allows to be null.
        /// </summary>
        public CreateDefaultConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: SaveConsentPerson

    /// <summary cref="PersonService.SaveConsentPerson" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveConsentPersonResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has no IsNullable setting, unlike the default-consent reply. Under
        /// XmlSerializer a null ConsentPerson here would be omitted rather than sent as a nil
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ConsentPerson Response;

        public SaveConsentPersonResponse()
        {
        }

        /// <summary>
        /// Same pattern as the other constructors: the base receives the header, then the saved
        /// consent record goes into Response.
        /// </summary>
        public SaveConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: DeleteConsentPerson

    /// <summary cref="PersonService.DeleteConsentPerson" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteConsentPersonResponse : SoWcfResponse
    {
        /// <summary>
        /// Payload-free reply. The two constructors differ only in the base state they set up.
        /// </summary>
        public DeleteConsentPersonResponse()
        {
        }

        /// <summary>
        /// Forwards the header and nothing else, matching the empty body of this reply.
        /// </summary>
        public DeleteConsentPersonResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    #endregion

    #region  COMMAND: GetPerson

    /// <summary cref="PersonService.GetPerson" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a Person, not the PersonEntity type used by the save and get-entity replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Person Response;

        public GetPersonResponse()
        {
        }

        /// <summary>
        /// Header first, then the Person result; the constructor checks neither argument.
        /// </summary>
        public GetPersonResponse(SoTimeZoneHeader timeZone, Person response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: GetPersonEntity

    /// <summary cref="PersonService.GetPersonEntity" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Same PersonEntity body as the save reply, but inside its own GetPersonEntityResponse
        /// wrapper, which is what tells the two messages apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PersonEntity Response;

        public GetPersonEntityResponse()
        {
        }

        /// <summary>
        /// Passes the header to the base, then stores the entity.
        /// </summary>
        public GetPersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: GetMyPerson

    /// <summary cref="PersonService.GetMyPerson" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMyPersonResponse : SoWcfResponse
    {
        /// <summary>
        /// The body shape matches GetPersonEntityResponse; only the wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PersonEntity Response;

        public GetMyPersonResponse()
        {
        }

        /// <summary>
        /// Header to the base, PersonEntity result to Response.
        /// </summary>
        public GetMyPersonResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: GetSalesRep

    /// <summary cref="PersonService.GetSalesRep" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesRepResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSalesRepResponse : SoWcfResponse
    {
        /// <summary>
        /// Another PersonEntity body, wrapped as GetSalesRepResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PersonEntity Response;

        /// <summary>
        /// Parameterless form; Response stays null until a serializer or caller sets it.
        /// </summary>
        public GetSalesRepResponse()
        {
        }

        public GetSalesRepResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: GetPhones

    /// <summary cref="PersonService.GetPhones" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPhonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPhonesResponse : SoWcfResponse
    {
        /// <summary>
        /// An array body member: null and an empty array are different values, and this member has
        /// no IsNullable setting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EntityElement[] Response;

        public GetPhonesResponse()
        {
        }

        /// <summary>
        /// Array assignment copies only the reference. Changes to the caller's array stay visible
        /// through this message until it is serialized.
        /// </summary>
        public GetPhonesResponse(SoTimeZoneHeader timeZone, EntityElement[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: ChangeCountry

    /// <summary cref="PersonService.ChangeCountry" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ChangeCountryResponse : SoWcfResponse
    {
        /// <summary>
        /// ChangeCountry replies with a PersonEntity body, the same type the save and get-entity
        /// replies use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PersonEntity Response;

        public ChangeCountryResponse()
        {
        }

        /// <summary>
        /// Base gets the header, then the entity is kept as passed.
        /// </summary>
        public ChangeCountryResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: GetAddress

    /// <summary cref="PersonService.GetAddress" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAddressResponse : SoWcfResponse
    {
        /// <summary>
        /// Address body; the by-country reply below uses the identical type in a differently named
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Address Response;

        public GetAddressResponse()
        {
        }

        /// <summary>
        /// Stores the Address reference after the base constructor has run.
        /// </summary>
        public GetAddressResponse(SoTimeZoneHeader timeZone, Address response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: GetAddressByCountry

    /// <summary cref="PersonService.GetAddressByCountry" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddressByCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAddressByCountryResponse : SoWcfResponse
    {
        /// <summary>
        /// Same Address type as GetAddressResponse, distinguished only by the
        /// GetAddressByCountryResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Address Response;

        public GetAddressByCountryResponse()
        {
        }

        /// <summary>
        /// Header to the base, then the Address result.
        /// </summary>
        public GetAddressByCountryResponse(SoTimeZoneHeader timeZone, Address response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: GetPersonImage

    /// <summary cref="PersonService.GetPersonImage" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// A byte array body. Standard .NET XML serializers write byte[] as base64 text, so the
        /// image travels inline in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public byte[] Response;

        public GetPersonImageResponse()
        {
        }

        /// <summary>
        /// Keeps the byte array reference without copying it.
        /// </summary>
        public GetPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: SetPersonImage

    /// <summary cref="PersonService.SetPersonImage" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// SetPersonImage sends back no data; the reply is the wrapper plus any base content.
        /// </summary>
        public SetPersonImageResponse()
        {
        }

        public SetPersonImageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    #endregion

    #region  COMMAND: CreateDefaultByContactId

    /// <summary cref="PersonService.CreateDefaultByContactId" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultByContactIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultByContactIdResponse : SoWcfResponse
    {
        /// <summary>
        /// PersonEntity body inside a CreateDefaultByContactIdResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PersonEntity Response;

        public CreateDefaultByContactIdResponse()
        {
        }

        /// <summary>
        /// Forwards the header, then stores the created entity as given.
        /// </summary>
        public CreateDefaultByContactIdResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: Move

    /// <summary cref="PersonService.Move" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class MoveResponse : SoWcfResponse
    {
        /// <summary>
        /// Move reply: no body member of its own.
        /// </summary>
        public MoveResponse()
        {
        }

        /// <summary>
        /// Only the header reaches the base; there is nothing else to assign.
        /// </summary>
        public MoveResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    #endregion

    #region  COMMAND: Merge

    /// <summary cref="PersonService.Merge" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="MergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class MergeResponse : SoWcfResponse
    {
        /// <summary>
        /// Merge reply: no body member of its own.
        /// </summary>
        public MergeResponse()
        {
        }

        /// <summary>
        /// Forwards the header only, like the other payload-free replies.
        /// </summary>
        public MergeResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    #endregion

    #region  COMMAND: CreateDefaultFromCredential

    /// <summary cref="PersonService.CreateDefaultFromCredential" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultFromCredentialResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultFromCredentialResponse : SoWcfResponse
    {
        /// <summary>
        /// PersonEntity body wrapped as CreateDefaultFromCredentialResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PersonEntity Response;

        public CreateDefaultFromCredentialResponse()
        {
        }

        /// <summary>
        /// Header to the base, then the entity to Response.
        /// </summary>
        public CreateDefaultFromCredentialResponse(SoTimeZoneHeader timeZone, PersonEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion

    #region  COMMAND: IsNumberValid

    /// <summary cref="PersonService.IsNumberValid" />
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class IsNumberValidResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool is a value type, so this member always has a value to write, never null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;

        /// <summary>
        /// Response starts as false here, which looks the same on the wire as an explicit false
        /// result.
        /// </summary>
        public IsNumberValidResponse()
        {
        }

        /// <summary>
        /// The header goes to the base, then the validity flag is stored.
        /// </summary>
        public IsNumberValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion
}
