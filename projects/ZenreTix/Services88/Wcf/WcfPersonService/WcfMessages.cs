/*
 * Defines the wrapped WCF message contracts returned by the person service operations, one class
 * per operation. Each class derives from SoWcfResponse and has two constructors: a parameterless
 * one, and one that passes the time zone header to the base constructor. When a class carries a
 * result, it sits in a single body member named Response, serialized under the wrapper element
 * named in the attribute. Classes without a Response member produce an empty wrapper, which only
 * signals that the operation completed.
 */
using ZenreTix.Services88;
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
    /// <summary>
    /// IsWrapped set to true puts every body member inside one element called ChangeCountryResponse
    /// in the given namespace. Renaming WrapperName or WrapperNamespace changes the XML on the
    /// wire, so clients built against the old names will stop matching.
    /// </summary>
    [MessageContract(WrapperName = "ChangeCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeCountryResponse : SoWcfResponse
    {
        /// <summary>
        /// MessageBodyMember sets no Name, so the element takes the field name, Response. Renaming
        /// the field therefore changes the wire format as well. Order 0 only matters relative to
        /// other body members, and this class has none.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.PersonEntity Response;

        /// <summary>
        /// The parameterless constructor leaves Response null and passes nothing to the base
        /// constructor.
        /// </summary>
        public ChangeCountryResponse()
        {
        }

        /// <summary>
        /// The header goes to SoWcfResponse through base(timeZone) before Response is assigned.
        /// What the base class does with it is decided there, not here.
        /// </summary>
        public ChangeCountryResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.PersonEntity response) : base(timeZone) 
        {
            Response = response;
        }        
    }

    /// <summary>
    /// This class has the same shape as GetAddressByCountryResponse below. Only the wrapper element
    /// name tells the two messages apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAddressResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.Address Response;

        public GetAddressResponse()
        {
        }

        public GetAddressResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Address response) : base(timeZone) 
        {
            Response = response;
        }        
    }

    /// <summary>
    /// The payload is again a single Address, wrapped as GetAddressByCountryResponse in the shared
    /// service namespace.
    /// </summary>
    [MessageContract(WrapperName = "GetAddressByCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAddressByCountryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.Address Response;

        public GetAddressByCountryResponse()
        {
        }

        public GetAddressByCountryResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Address response) : base(timeZone) 
        {
            Response = response;
        }        
    }

    /// <summary>
    /// The wrapper holds the image as raw bytes rather than as an entity type.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// A Byte[] body member is written as base64 text in the XML message. A null array leaves
        /// the Response element without content.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Byte[] Response;

        public GetPersonImageResponse()
        {
        }

        /// <summary>
        /// The array is stored by reference, so a caller that changes it after construction also
        /// changes the body that will be sent.
        /// </summary>
        public GetPersonImageResponse(SoTimeZoneHeader timeZone, Byte[] response) 
            : base(timeZone)
        {
            Response = response;
        }        
    }


    /// <summary>
    /// This message has no body member, so the response consists only of the wrapper element plus
    /// whatever SoWcfResponse contributes.
    /// </summary>
    [MessageContract(WrapperName = "SetPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// With no fields to set, both constructors differ only in whether the base receives a time
        /// zone header.
        /// </summary>
        public SetPersonImageResponse()
        {
            // Nothing here!
        }

        public SetPersonImageResponse(SoTimeZoneHeader timeZone) 
            : base(timeZone) 
        {
            // Nothing here!
        }                
    }

    /// <summary>
    /// The Response member carries a PersonEntity, using the same pattern as ChangeCountryResponse.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultByContactIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultByContactIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.PersonEntity Response;

        public CreateDefaultByContactIdResponse()
        {
        }

        public CreateDefaultByContactIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.PersonEntity response)
          : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// There is no result payload; the empty wrapper alone confirms the call.
    /// </summary>
    [MessageContract(WrapperName = "MoveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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
    /// Like MoveResponse, this carries nothing beyond the base class and the wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "MergeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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

    /// <summary>
    /// The layout matches CreateDefaultByContactIdResponse, but the wrapper element name differs.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultFromCredentialResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultFromCredentialResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.PersonEntity Response;

        public CreateDefaultFromCredentialResponse()
        {
        }

        public CreateDefaultFromCredentialResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.PersonEntity response)
          : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body holds one boolean result.
    /// </summary>
    [MessageContract(WrapperName = "IsNumberValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsNumberValidResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool member can never be null. A message built with the parameterless constructor
        /// therefore reports false unless Response is set afterwards.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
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
    /// Only the wrapper element and the base-class content are sent.
    /// </summary>
    [MessageContract(WrapperName = "SetConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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
    /// Has the same empty shape as SetConsentResponse under its own wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "RemoveConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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

    /// <summary>
    /// Carries one boolean. Its default is false, as in IsNumberValidResponse.
    /// </summary>
    [MessageContract(WrapperName = "HasConsentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasConsentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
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

    /// <summary>
    /// The wrapper carries an array of ConsentInfo records in a single body member.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentInfosResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConsentInfosResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is serialized as a sequence inside the Response element. Null and an empty
        /// array are different values here, and a caller can tell them apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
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
    /// The response has no payload; the caller learns only that the call returned.
    /// </summary>
    [MessageContract(WrapperName = "SendConsentConfirmationEmailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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

    /// <summary>
    /// The body carries one ResolvedPerson value.
    /// </summary>
    [MessageContract(WrapperName = "ResolvePersonFromInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ResolvePersonFromInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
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

    /// <summary>
    /// An empty acknowledgement in the same style as the other payload-free responses.
    /// </summary>
    [MessageContract(WrapperName = "AddEmailAddressToPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddEmailAddressToPersonResponse : SoWcfResponse
    {
        public AddEmailAddressToPersonResponse()
        {
        }

        public AddEmailAddressToPersonResponse(SoTimeZoneHeader timeZone)
          : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The string result travels as the text of the Response element.
    /// </summary>
    [MessageContract(WrapperName = "CreateTemporaryKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateTemporaryKeyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public CreateTemporaryKeyResponse()
        {
        }

        public CreateTemporaryKeyResponse(SoTimeZoneHeader timeZone, string response)
          : base(timeZone)
        {
            // A null string leaves Response unset, and the element is then serialized without a
            // value.
            Response = response;
        }
    }
}
