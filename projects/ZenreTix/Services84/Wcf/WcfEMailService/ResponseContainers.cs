/*
 * Defines the reply messages of an email service as WCF message contracts, one class per
 * operation, each deriving from SoWcfResponse. Every reply is wrapped: WCF places its body members
 * inside a single element named by WrapperName in the shared namespace. Where a class has a body
 * member, it is one field named Response at Order 0. The constructor that takes a time zone header
 * passes it to the base class and stores the result, while the parameterless constructor leaves
 * Response at its type's default. Classes with no body member are sent as an empty wrapper
 * element, so their reply holds only what the base class adds.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    #region GetEMailAsStream

    /// <summary>
    /// The wrapper name and namespace are part of the wire contract, and clients find the reply
    /// element by them, so changing either string breaks existing callers.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailAsStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailAsStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// With no Name given, the body element takes the field name Response in this namespace,
        /// and a byte array in an XML body is written as base64 text.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;


        /// <summary>
        /// Leaves Response null, so a reply built this way carries no bytes.
        /// </summary>
        public GetEMailAsStreamResponse()
        {
        }
        /// <summary>
        /// Stores the caller's array reference rather than a copy, so changes made to that array
        /// before the reply is serialized appear in the message.
        /// </summary>
        public GetEMailAsStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region FindAddress

    /// <summary>
    /// Has the same wrapped shape as the stream reply, but its body holds an array of EMailAddress
    /// items instead of raw bytes.
    /// </summary>
    [MessageContract(WrapperName = "FindAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindAddressResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 fixes this member's place among the body members; as the only member, it is the
        /// first child of the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailAddress[] Response;


        public FindAddressResponse()
        {
        }
        /// <summary>
        /// A null array is stored as given; the constructor does not replace it with an empty one.
        /// </summary>
        public FindAddressResponse(SoTimeZoneHeader timeZone, EMailAddress[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region GetEMailFromDocumentId

    /// <summary>
    /// Carries a single EMailEntity rather than an array, the same body type used by the two
    /// CreateEMail replies and by GetEMailFromTempResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailFromDocumentIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailFromDocumentIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Response;


        /// <summary>
        /// Response stays null when this constructor is used.
        /// </summary>
        public GetEMailFromDocumentIdResponse()
        {
        }
        public GetEMailFromDocumentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region GetEMailEnvelopes

    /// <summary>
    /// The body is an array of EMailEnvelope items under the GetEMailEnvelopesResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailEnvelopesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailEnvelopesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEnvelope[] Response;


        public GetEMailEnvelopesResponse()
        {
        }
        public GetEMailEnvelopesResponse(SoTimeZoneHeader timeZone, EMailEnvelope[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region SetSubscription

    /// <summary>
    /// Has no body member, so the serialized reply is an empty SetSubscriptionResponse wrapper plus
    /// whatever the base class contributes.
    /// </summary>
    [MessageContract(WrapperName = "SetSubscriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetSubscriptionResponse : SoWcfResponse
    {
        public SetSubscriptionResponse()
        {
        }
        /// <summary>
        /// Only forwards the time zone header, since there is no result value to store.
        /// </summary>
        public SetSubscriptionResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion

    #region CreateFolder

    /// <summary>
    /// Like DeleteFolder, DeleteExtended and RelayMessage, this reply reports nothing beyond the
    /// base response.
    /// </summary>
    [MessageContract(WrapperName = "CreateFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateFolderResponse : SoWcfResponse
    {
        public CreateFolderResponse()
        {
        }
        public CreateFolderResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion

    #region DeleteFolder

    /// <summary>
    /// The wrapper name alone tells this empty reply apart from the other body-less replies on the
    /// wire.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteFolderResponse : SoWcfResponse
    {
        public DeleteFolderResponse()
        {
        }
        public DeleteFolderResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion

    #region CreateEMailFromDocumentEntity

    /// <summary>
    /// The body type matches GetEMailFromDocumentIdResponse, but the wrapper name differs, so each
    /// reply can be read only by its own operation.
    /// </summary>
    [MessageContract(WrapperName = "CreateEMailFromDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateEMailFromDocumentEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Response;


        public CreateEMailFromDocumentEntityResponse()
        {
        }
        public CreateEMailFromDocumentEntityResponse(SoTimeZoneHeader timeZone, EMailEntity response)
            : base(timeZone)
        {
            // The entity reference is stored directly, so the object handed in is the one
            // serialized.
            this.Response = response;
        }
    }
    #endregion

    #region CreateEMailFromMimeMessage

    /// <summary>
    /// Returns one EMailEntity, wrapped under CreateEMailFromMimeMessageResponse.
    /// </summary>
    [MessageContract(WrapperName = "CreateEMailFromMimeMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateEMailFromMimeMessageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Response;


        public CreateEMailFromMimeMessageResponse()
        {
        }
        public CreateEMailFromMimeMessageResponse(SoTimeZoneHeader timeZone, EMailEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region GetFolderInfo

    /// <summary>
    /// The body is an array of EMailFolder items, one element per array entry inside the Response
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "GetFolderInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFolderInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailFolder[] Response;


        public GetFolderInfoResponse()
        {
        }
        public GetFolderInfoResponse(SoTimeZoneHeader timeZone, EMailFolder[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region GetFolderHasNewEMail

    /// <summary>
    /// The body is a single bool, a value type, so it is always present in the reply and can never
    /// be null.
    /// </summary>
    [MessageContract(WrapperName = "GetFolderHasNewEMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFolderHasNewEMailResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;


        /// <summary>
        /// Leaves Response false, so a reply built with this constructor reads to a client as no
        /// new email.
        /// </summary>
        public GetFolderHasNewEMailResponse()
        {
        }
        public GetFolderHasNewEMailResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region GetEMailAddresses

    /// <summary>
    /// Uses the same body type as FindAddressResponse, an EMailAddress array, under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailAddressesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailAddressesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailAddress[] Response;


        public GetEMailAddressesResponse()
        {
        }
        public GetEMailAddressesResponse(SoTimeZoneHeader timeZone, EMailAddress[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region RefreshFolder

    /// <summary>
    /// The body is a single int result.
    /// </summary>
    [MessageContract(WrapperName = "RefreshFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RefreshFolderResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;


        /// <summary>
        /// Response stays 0 when this constructor is used.
        /// </summary>
        public RefreshFolderResponse()
        {
        }
        public RefreshFolderResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region GetEMailFromTemp

    /// <summary>
    /// Carries one EMailEntity, like the other entity-returning replies in this namespace.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailFromTempResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMailFromTempResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailEntity Response;


        public GetEMailFromTempResponse()
        {
        }
        public GetEMailFromTempResponse(SoTimeZoneHeader timeZone, EMailEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region Authenticate

    /// <summary>
    /// The body is a bool result and, as a value type, is never absent.
    /// </summary>
    [MessageContract(WrapperName = "AuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AuthenticateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;


        /// <summary>
        /// A reply built with this constructor carries false.
        /// </summary>
        public AuthenticateResponse()
        {
        }
        public AuthenticateResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region GetEmailMessageIds

    /// <summary>
    /// The body is a string array; this reply and GetEmailsAsStringResponse share that shape and
    /// differ only by wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailMessageIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEmailMessageIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Response;


        public GetEmailMessageIdsResponse()
        {
        }
        public GetEmailMessageIdsResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            // Stores the array reference as given, with no copying and no null check.
            this.Response = response;
        }
    }
    #endregion

    #region GetEmailsAsString

    /// <summary>
    /// A string array body under the GetEmailsAsStringResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailsAsStringResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEmailsAsStringResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Response;


        public GetEmailsAsStringResponse()
        {
        }
        public GetEmailsAsStringResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region DeleteExtended

    /// <summary>
    /// Has no body member, so the reply holds only the base response inside its wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DeleteExtendedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteExtendedResponse : SoWcfResponse
    {
        public DeleteExtendedResponse()
        {
        }
        public DeleteExtendedResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion

    #region RelayMessage

    /// <summary>
    /// Has no body member, like the other body-less replies above, so only the base response is
    /// sent.
    /// </summary>
    [MessageContract(WrapperName = "RelayMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RelayMessageResponse : SoWcfResponse
    {
        public RelayMessageResponse()
        {
        }
        /// <summary>
        /// Forwards the time zone header to the base constructor and sets nothing itself.
        /// </summary>
        public RelayMessageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion
}
