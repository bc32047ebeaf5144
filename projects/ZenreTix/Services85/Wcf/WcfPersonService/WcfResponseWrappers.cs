/*
 * Defines the reply messages for a person service exposed through WCF, with one class per
 * operation. Each class is a wrapped message contract, so the reply body is a single element named
 * after the operation. That element holds at most one body member, called Response, in the shared
 * service namespace. Every class inherits from SoWcfResponse, and its non-default constructor
 * hands the time-zone header to that base before storing the result, so the header travels with
 * every reply. Classes without a body member send an empty wrapper and carry no result value of
 * their own.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfPersonService
{
    /// <summary>
    /// WrapperName and WrapperNamespace together decide the outer XML element a client must expect.
    /// Renaming either one changes the wire format even if the C# class name stays the same.
    /// </summary>
    [MessageContract(WrapperName = "GetSalesRepResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSalesRepResponse : SoWcfResponse
    {
        /// <summary>
        /// With no Name given, the element takes the field name and appears as Response in the
        /// service namespace. Order 0 puts it first in the wrapper, which only matters if a second
        /// body member is ever added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PersonEntity Response;

        /// <summary>
        /// Leaves Response null and passes no time zone, so the only other starting state is
        /// whatever the base default constructor sets.
        /// </summary>
        public GetSalesRepResponse()
        {
        }

        /// <summary>
        /// The base constructor runs first with the time-zone header, then the entity is stored as
        /// given. A null entity is accepted without any check.
        /// </summary>
        public GetSalesRepResponse(SoTimeZoneHeader timeZone, PersonEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPhonesResponse : SoWcfResponse
    {
        /// <summary>
        /// The array goes out as one Response element with a child for each entry. The constructor
        /// stores null and empty arrays unchanged, so the caller decides which one to send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EntityElement[] Response;

        public GetPhonesResponse()
        {
        }

        public GetPhonesResponse(SoTimeZoneHeader timeZone, EntityElement[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries the same PersonEntity payload as GetSalesRepResponse. Only the wrapper name differs,
    /// and that is what tells a client which operation the reply belongs to.
    /// </summary>
    [MessageContract(WrapperName = "ChangeCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangeCountryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PersonEntity Response;

        public ChangeCountryResponse()
        {
        }

        public ChangeCountryResponse(SoTimeZoneHeader timeZone, PersonEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Shares the Address payload with GetAddressByCountryResponse below; the two are told apart
    /// only by their wrapper names.
    /// </summary>
    [MessageContract(WrapperName = "GetAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAddressResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Address Response;

        public GetAddressResponse()
        {
        }

        public GetAddressResponse(SoTimeZoneHeader timeZone, Address response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same body shape as GetAddressResponse, so code that reads one can read the other once the
    /// wrapper element is matched.
    /// </summary>
    [MessageContract(WrapperName = "GetAddressByCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAddressByCountryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Address Response;

        public GetAddressByCountryResponse()
        {
        }

        public GetAddressByCountryResponse(SoTimeZoneHeader timeZone, Address response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XML serialization a byte array is written as a single base64 text value inside
        /// Response, not as one element per byte.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;

        public GetPersonImageResponse()
        {
        }

        public GetPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// With no body member, this reply is just the empty SetPersonImageResponse wrapper plus
    /// whatever SoWcfResponse contributes.
    /// </summary>
    [MessageContract(WrapperName = "SetPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetPersonImageResponse : SoWcfResponse
    {
        public SetPersonImageResponse()
        {
        }

        public SetPersonImageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultByContactIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultByContactIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PersonEntity Response;

        public CreateDefaultByContactIdResponse()
        {
        }

        public CreateDefaultByContactIdResponse(SoTimeZoneHeader timeZone, PersonEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like SetPersonImageResponse, this reply has no body member and returns no result value.
    /// </summary>
    [MessageContract(WrapperName = "MoveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class MoveResponse : SoWcfResponse
    {
        public MoveResponse()
        {
        }

        public MoveResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// This reply has no body member either, so a client gets no data back from it beyond the base
    /// type's contents.
    /// </summary>
    [MessageContract(WrapperName = "MergeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class MergeResponse : SoWcfResponse
    {
        public MergeResponse()
        {
        }

        public MergeResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultFromCredentialResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultFromCredentialResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PersonEntity Response;

        public CreateDefaultFromCredentialResponse()
        {
        }

        public CreateDefaultFromCredentialResponse(SoTimeZoneHeader timeZone, PersonEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "IsNumberValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class IsNumberValidResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool is always written, so a reply built with the parameterless constructor reports
        /// false rather than an absent value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public IsNumberValidResponse()
        {
        }

        public IsNumberValidResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so setting consent returns only an empty wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetConsentResponse : SoWcfResponse
    {
        public SetConsentResponse()
        {
        }

        public SetConsentResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Mirrors SetConsentResponse with its own wrapper name and likewise carries no result value.
    /// </summary>
    [MessageContract(WrapperName = "RemoveConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveConsentResponse : SoWcfResponse
    {
        public RemoveConsentResponse()
        {
        }

        public RemoveConsentResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "HasConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class HasConsentResponse : SoWcfResponse
    {
        /// <summary>
        /// As with IsNumberValidResponse, the parameterless constructor leaves this false, and the
        /// reply cannot tell that apart from a real negative answer.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public HasConsentResponse()
        {
        }

        public HasConsentResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetConsentInfosResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentInfosResponse : SoWcfResponse
    {
        /// <summary>
        /// Each ConsentInfo becomes one child of Response, and the array is stored without copying
        /// or filtering.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ConsentInfo[] Response;

        public GetConsentInfosResponse()
        {
        }

        public GetConsentInfosResponse(SoTimeZoneHeader timeZone, ConsentInfo[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so the reply confirms nothing beyond its arrival and the base type's
    /// contents.
    /// </summary>
    [MessageContract(WrapperName = "SendConsentConfirmationEmailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SendConsentConfirmationEmailResponse : SoWcfResponse
    {
        public SendConsentConfirmationEmailResponse()
        {
        }

        public SendConsentConfirmationEmailResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "ResolvePersonFromInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ResolvePersonFromInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// A reply built with the parameterless constructor leaves this ResolvedPerson null, and
        /// callers reading Response must allow for that.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ResolvedPerson Response;

        public ResolvePersonFromInfoResponse()
        {
        }

        public ResolvePersonFromInfoResponse(SoTimeZoneHeader timeZone, ResolvedPerson response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
