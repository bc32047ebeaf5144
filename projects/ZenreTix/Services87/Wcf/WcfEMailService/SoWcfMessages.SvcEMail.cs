/*
 * Defines the WCF message contracts that the e-mail service returns from its operations. Each
 * class derives from SoWcfResponse and passes a time zone header to the base constructor. Classes
 * with a result carry it in a single public field named Response, in the shared service namespace.
 * The disable directive turns off the IDE1006 naming-style analyzer for this file only.
 */
#pragma warning disable IDE1006 // Naming Styles

using System.ServiceModel;
using ZenreTix.Services87.Wcf.WcfPersonService;

namespace ZenreTix.Services87.Wcf.WcfEMailService
{
    /// <summary>
    /// IsWrapped = true puts the body inside an element named by WrapperName in WrapperNamespace.
    /// Because this class has no MessageBodyMember, that wrapper is empty and the reply holds only
    /// what the base type adds.
    /// </summary>
    [MessageContract(WrapperName = "DeleteEMailAccountResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteEMailAccountResponse : SoWcfResponse
    {
        /// <summary>
        /// Declaring a constructor with parameters removes the compiler's implicit parameterless
        /// one. Each class here therefore writes it out, so the type can still be created with no
        /// arguments.
        /// </summary>
        public DeleteEMailAccountResponse() { }
        /// <summary>
        /// The time zone header is only handed to the base constructor; this type keeps no copy of
        /// it.
        /// </summary>
        public DeleteEMailAccountResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// Every contract in this file uses a WrapperName equal to its class name and the same
    /// WrapperNamespace, so the wrappers differ only by local name.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonEntitiesFromEmailAddressResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonEntitiesFromEmailAddressResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 fixes this member's position in the wrapped body; it is the only body member,
        /// so it is also the first.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public PersonEntity[] Response;

        public GetPersonEntitiesFromEmailAddressResponse() { }
        /// <summary>
        /// The constructor stores the caller's array reference without copying it, so later changes
        /// to that array show in the response. A null array is kept as null.
        /// </summary>
        public GetPersonEntitiesFromEmailAddressResponse(SoTimeZoneHeader timeZone, PersonEntity[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPersonsFromEmailAddressResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonsFromEmailAddressResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public Person[] Response;

        public GetPersonsFromEmailAddressResponse() { }
        /// <summary>
        /// As with the entity variant, the Person array is assigned by reference and null is
        /// accepted unchanged.
        /// </summary>
        public GetPersonsFromEmailAddressResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "HasMXRecordResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class HasMXRecordResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool field defaults to false, so an instance built with the parameterless constructor
        /// reports false until Response is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public HasMXRecordResponse() { }
        /// <summary>
        /// The result is a value type and is copied into the field.
        /// </summary>
        public HasMXRecordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetEMailFromIdResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetEMailFromIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public EMailEntity Response;

        public GetEMailFromIdResponse() { }
        /// <summary>
        /// A single EMailEntity rather than an array is carried, and it is stored by reference.
        /// </summary>
        public GetEMailFromIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SendEMailsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SendEMailsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public EMailEntity[] Response;

        public SendEMailsResponse() { }
        /// <summary>
        /// The array is stored as passed; the constructor does not check its length or count it.
        /// </summary>
        public SendEMailsResponse(SoTimeZoneHeader timeZone, EMailEntity[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The space before the attribute's argument list does not change the contract; it serializes
    /// like the others.
    /// </summary>
    [MessageContract (WrapperName = "SaveEMailResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveEMailResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public EMailEntity Response;

        public SaveEMailResponse() { }
        public SaveEMailResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body layout is the same as AuthenticateOutgoingResponse, a single bool; only the wrapper
    /// name tells the two replies apart.
    /// </summary>
    [MessageContract(WrapperName = "AuthenticateIncomingResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AuthenticateIncomingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public AuthenticateIncomingResponse() { }
        public AuthenticateIncomingResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "AuthenticateOutgoingResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AuthenticateOutgoingResponse : SoWcfResponse
    {
        /// <summary>
        /// Left unset, this field also reads false, the same value a failed check would send.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public AuthenticateOutgoingResponse() { }
        public AuthenticateOutgoingResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetFolderListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFolderListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;

        public GetFolderListResponse() { }
        /// <summary>
        /// The folder names reach the client in the order of the array that is passed in.
        /// </summary>
        public GetFolderListResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetAttachmentResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAttachmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public EMailAttachment Response;

        public GetAttachmentResponse() { }
        /// <summary>
        /// A single EMailAttachment object is returned in the body, stored by reference.
        /// </summary>
        public GetAttachmentResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This empty contract, like DeleteResponse, MoveToFolderResponse and EmptyFolderResponse
    /// below, has no body member; the reply only signals completion with its base-level content.
    /// </summary>
    [MessageContract(WrapperName = "MarkAsReadResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class MarkAsReadResponse : SoWcfResponse
    {
        public MarkAsReadResponse() { }
        public MarkAsReadResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    [MessageContract(WrapperName = "GetFolderEMailCountResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFolderEMailCountResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;

        public GetFolderEMailCountResponse() { }
        public GetFolderEMailCountResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "DeleteResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteResponse : SoWcfResponse
    {
        public DeleteResponse() { }
        /// <summary>
        /// Only the time zone header is forwarded; there is no result to store.
        /// </summary>
        public DeleteResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    [MessageContract(WrapperName = "MoveToFolderResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class MoveToFolderResponse : SoWcfResponse
    {
        public MoveToFolderResponse() { }
        public MoveToFolderResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    [MessageContract(WrapperName = "EmptyFolderResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class EmptyFolderResponse : SoWcfResponse
    {
        public EmptyFolderResponse() { }
        /// <summary>
        /// The wrapper element for this reply is named EmptyFolderResponse even though the body it
        /// wraps is empty.
        /// </summary>
        public EmptyFolderResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    [MessageContract(WrapperName = "GetEMailAsStreamResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetEMailAsStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;

        public GetEMailAsStreamResponse() { }
        public GetEMailAsStreamResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "FindAddressResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class FindAddressResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public EMailAddress[] Response;

        public FindAddressResponse() { }
        /// <summary>
        /// The array of EMailAddress results is stored by reference, and null or an empty array
        /// passes through unchanged.
        /// </summary>
        public FindAddressResponse(SoTimeZoneHeader timeZone, EMailAddress[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
