/*
 * Declares the wrapped WCF message contracts that carry the replies of an e-mail service's
 * operations, one class per operation. Each class derives from SoWcfResponse and passes the
 * SoTimeZoneHeader it receives to the base constructor. A class with a result then stores it in a
 * public Response field, serialized as the only body element inside a wrapper element named after
 * the class. Five replies carry no result and hold only the wrapper plus whatever the base type
 * adds. All wrapper and body elements share one XML namespace, which, with the wrapper names,
 * forms the wire format clients depend on.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetEMailFromDocumentAttachmentIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetEMailFromDocumentAttachmentIdResponse : SoWcfResponse
    {

        /// <summary>
        /// The attribute gives no Name, so the body element takes the field name, Response. With
        /// one body member, Order 0 is its only slot; any member added later is placed by its Order
        /// value relative to this one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailEntity Response;

        /// <summary>
        /// Leaves Response null and passes no time zone to the base, for code that fills the field
        /// after construction.
        /// </summary>
        public GetEMailFromDocumentAttachmentIdResponse()
        {
        }

        /// <summary>
        /// The base constructor runs with the time zone before Response is assigned.
        /// </summary>
        public GetEMailFromDocumentAttachmentIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailEntity response) : base(timeZone)
        {
            // The entity reference is stored without a null check or copy.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetUnsanitizedEMailFromDocumentAttachmentIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetUnsanitizedEMailFromDocumentAttachmentIdResponse : SoWcfResponse
    {

        /// <summary>
        /// Same body shape as GetEMailFromDocumentAttachmentIdResponse; only the wrapper name tells
        /// the two replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailEntity Response;

        /// <summary>
        /// Response stays null until assigned.
        /// </summary>
        public GetUnsanitizedEMailFromDocumentAttachmentIdResponse()
        {
        }

        public GetUnsanitizedEMailFromDocumentAttachmentIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailEntity response) : base(timeZone)
        {
            // Stored as given; null passes through unchanged.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetEMailEnvelopesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetEMailEnvelopesResponse : SoWcfResponse
    {

        /// <summary>
        /// The constructor does no conversion, so an array body member can hold null or an empty
        /// array, and the two stay distinct.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailEnvelope[] Response;

        /// <summary>
        /// Response starts as null, not as an empty array.
        /// </summary>
        public GetEMailEnvelopesResponse()
        {
        }

        public GetEMailEnvelopesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailEnvelope[] response) : base(timeZone)
        {
            // Keeps the caller's array reference, so element changes the caller makes before
            // serialization appear in this reply.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SetSubscriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SetSubscriptionResponse : SoWcfResponse
    {
        /// <summary>
        /// There is no body member, so the wrapper element gets no child from this class.
        /// </summary>
        public SetSubscriptionResponse()
        {
        }

        /// <summary>
        /// Only the time zone is kept, and it is handed to the base.
        /// </summary>
        public SetSubscriptionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateFolderResponse : SoWcfResponse
    {
        /// <summary>
        /// A reply with no result, like SetSubscriptionResponse; the wrapper name is its only
        /// distinguishing part.
        /// </summary>
        public CreateFolderResponse()
        {
        }

        public CreateFolderResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "DeleteFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DeleteFolderResponse : SoWcfResponse
    {
        /// <summary>
        /// Another reply with no result; it differs from CreateFolderResponse only in its wrapper
        /// name.
        /// </summary>
        public DeleteFolderResponse()
        {
        }

        public DeleteFolderResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateEMailFromDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateEMailFromDocumentEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// A single entity result in the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailEntity Response;

        public CreateEMailFromDocumentEntityResponse()
        {
        }

        public CreateEMailFromDocumentEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailEntity response) : base(timeZone)
        {
            // The entity is stored as passed, with no check or copy.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateEMailFromMimeMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateEMailFromMimeMessageResponse : SoWcfResponse
    {

        /// <summary>
        /// Same shape as CreateEMailFromDocumentEntityResponse under a different wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailEntity Response;

        public CreateEMailFromMimeMessageResponse()
        {
        }

        public CreateEMailFromMimeMessageResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetFolderInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetFolderInfoResponse : SoWcfResponse
    {

        /// <summary>
        /// An array of folders; null and an empty array both pass through unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailFolder[] Response;

        public GetFolderInfoResponse()
        {
        }

        public GetFolderInfoResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailFolder[] response) : base(timeZone)
        {
            // Stores the array reference, not a copy.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetFolderHasNewEMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetFolderHasNewEMailResponse : SoWcfResponse
    {

        /// <summary>
        /// A value-type body member, so unlike the entity replies it always has a value and cannot
        /// be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response defaults to false, which cannot be told apart from a real false result once
        /// serialized.
        /// </summary>
        public GetFolderHasNewEMailResponse()
        {
        }

        public GetFolderHasNewEMailResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetEMailAddressesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetEMailAddressesResponse : SoWcfResponse
    {

        /// <summary>
        /// An array of addresses, stored by reference like the other array replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailAddress[] Response;

        public GetEMailAddressesResponse()
        {
        }

        public GetEMailAddressesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailAddress[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "RefreshFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class RefreshFolderResponse : SoWcfResponse
    {

        /// <summary>
        /// An integer result, always present because int cannot be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        /// <summary>
        /// Response defaults to 0 here, indistinguishable on the wire from a computed 0.
        /// </summary>
        public RefreshFolderResponse()
        {
        }

        public RefreshFolderResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetEMailFromTempResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetEMailFromTempResponse : SoWcfResponse
    {

        /// <summary>
        /// A single entity, same shape as the other EMailEntity replies but under its own wrapper
        /// name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailEntity Response;

        public GetEMailFromTempResponse()
        {
        }

        public GetEMailFromTempResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "AuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class AuthenticateResponse : SoWcfResponse
    {

        /// <summary>
        /// A boolean result with the same shape as GetFolderHasNewEMailResponse, distinguished only
        /// by its wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response defaults to false until assigned.
        /// </summary>
        public AuthenticateResponse()
        {
        }

        public AuthenticateResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetEmailMessageIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetEmailMessageIdsResponse : SoWcfResponse
    {

        /// <summary>
        /// A string array; any element may itself be null, since nothing here checks the contents.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Response;

        public GetEmailMessageIdsResponse()
        {
        }

        public GetEmailMessageIdsResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetEmailsAsStringResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetEmailsAsStringResponse : SoWcfResponse
    {

        /// <summary>
        /// Same shape as GetEmailMessageIdsResponse, told apart only by its wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Response;

        public GetEmailsAsStringResponse()
        {
        }

        public GetEmailsAsStringResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "DeleteExtendedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DeleteExtendedResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member, so the wrapper holds nothing from this class.
        /// </summary>
        public DeleteExtendedResponse()
        {
        }

        public DeleteExtendedResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }


    [MessageContract(WrapperName = "RelayMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class RelayMessageResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member, like DeleteExtendedResponse; only the wrapper name differs.
        /// </summary>
        public RelayMessageResponse()
        {
        }

        public RelayMessageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetEMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetEMailResponse : SoWcfResponse
    {

        /// <summary>
        /// The final entity reply, with a body element identical in name and namespace to the other
        /// EMailEntity replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.EMailEntity Response;

        public GetEMailResponse()
        {
        }

        /// <summary>
        /// Time zone to the base, entity to Response, in that order.
        /// </summary>
        public GetEMailResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.EMailEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
