/*
 * Defines the wrapped SOAP replies of the e-mail service. Each wrapper name equals its class name,
 * and all of them use one wrapper namespace. Every class derives from SoWcfResponse and has two
 * constructors: a parameterless one used when the message object is built empty, and one that
 * hands the caller's time zone header to the base and sets the result. Every reply except
 * DeleteEMailAccountResponse carries exactly one body member, named Response, at Order 0. Only the
 * create default replies mark Response with XmlElement(IsNullable = true), so a null result can
 * look different on the wire depending on which reply carries it.
 */
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using ZenreTix;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    /// <summary>
    /// Create default responses differ from Get and Save responses only in marking the result as
    /// nullable for XML serialization.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailAccountResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable makes the XML serializer write an explicit nil element when Response is null
        /// instead of omitting it, so clients always find the element.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAccount Response;

        /// <summary>
        /// The parameterless constructor lets the serializer build the message before filling the
        /// header and body; it leaves Response null.
        /// </summary>
        public CreateDefaultEMailAccountResponse() { }

        /// <summary>
        /// The time zone goes to the SoWcfResponse base, which carries it as the header alongside
        /// the body.
        /// </summary>
        public CreateDefaultEMailAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone)
        {
            // Only the reference is stored, so changes made to the account object before the reply
            // is serialized show up in the reply.
            this.Response = response;
        }
    }
    /// <summary>
    /// Carries the same EMailAccount type that the SaveEMailAccount request sends in its body.
    /// </summary>
    [MessageContract(WrapperName = "SaveEMailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveEMailAccountResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create default result this field has no IsNullable, so a null account is
        /// omitted from the body rather than sent as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAccount Response;

        /// <summary>
        /// Leaves Response null and runs the base's parameterless constructor implicitly, so the
        /// base alone sets the header's starting state.
        /// </summary>
        public SaveEMailAccountResponse() { }

        /// <summary>
        /// The time zone goes to the base unchanged, and a null account is accepted here without a
        /// check.
        /// </summary>
        public SaveEMailAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Delete returns nothing, so the wrapper element carries only the header and no body member.
    /// </summary>
    [MessageContract(WrapperName = "DeleteEMailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteEMailAccountResponse : SoWcfResponse
    {

        /// <summary>
        /// With no body member, this form and the time zone form differ only in what the base
        /// receives.
        /// </summary>
        public DeleteEMailAccountResponse() { }

        /// <summary>
        /// The reply carries no result value, so a client learns only that the call came back.
        /// </summary>
        public DeleteEMailAccountResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    /// <summary>
    /// Follows the create default pattern, with the result typed as EMailAddress.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailAddressResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable matches the other create default replies. Removing it would make this reply
        /// handle a null result the way the get replies do.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAddress Response;

        public CreateDefaultEMailAddressResponse() { }

        /// <summary>
        /// The address object is stored by reference, and null goes through because the member is
        /// marked nullable.
        /// </summary>
        public CreateDefaultEMailAddressResponse(SoTimeZoneHeader timeZone, EMailAddress response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same shape as the other create default replies, with an EMailAppointment result.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailAppointmentResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAppointment Response;

        public CreateDefaultEMailAppointmentResponse() { }

        public CreateDefaultEMailAppointmentResponse(SoTimeZoneHeader timeZone, EMailAppointment response) : base(timeZone)
        {
            // A null appointment is stored as is; the IsNullable marking above decides how it is
            // written.
            this.Response = response;
        }
    }
    /// <summary>
    /// Create default reply whose result type is EMailAttachment.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAttachmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailAttachmentResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAttachment Response;

        public CreateDefaultEMailAttachmentResponse() { }

        public CreateDefaultEMailAttachmentResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone)
        {
            // Stores the attachment reference without reading or checking it.
            this.Response = response;
        }
    }
    /// <summary>
    /// Create default reply for the basic connection info. The extended form below has its own
    /// wrapper and result type.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailConnectionInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailConnectionInfoResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo Response;

        public CreateDefaultEMailConnectionInfoResponse() { }

        public CreateDefaultEMailConnectionInfoResponse(SoTimeZoneHeader timeZone, EMailConnectionInfo response) : base(timeZone)
        {
            // Stored by reference, so a connection info object reused afterwards by the caller
            // would change this reply before it is sent.
            this.Response = response;
        }
    }
    /// <summary>
    /// Pairs by wrapper name with the CreateDefaultEMailConnectionInfoExtended request, which has
    /// no body members.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailConnectionInfoExtendedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailConnectionInfoExtendedResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfoExtended Response;

        public CreateDefaultEMailConnectionInfoExtendedResponse() { }

        public CreateDefaultEMailConnectionInfoExtendedResponse(SoTimeZoneHeader timeZone, EMailConnectionInfoExtended response) : base(timeZone)
        {
            // The extended connection info is stored as given, and null is allowed.
            this.Response = response;
        }
    }
    /// <summary>
    /// Reply to the CreateDefaultEMailCustomHeader request, with an EMailCustomHeader result.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailCustomHeaderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailCustomHeaderResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailCustomHeader Response;

        public CreateDefaultEMailCustomHeaderResponse() { }

        public CreateDefaultEMailCustomHeaderResponse(SoTimeZoneHeader timeZone, EMailCustomHeader response) : base(timeZone)
        {
            // The custom header object is kept by reference without a check.
            this.Response = response;
        }
    }
    /// <summary>
    /// Uses the same EMailEntity type as GetEMailFromIdResponse, but is marked nullable where that
    /// reply is not.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailEntityResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailEntity Response;

        public CreateDefaultEMailEntityResponse() { }

        public CreateDefaultEMailEntityResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
        {
            // Null is accepted. Here it goes out under the IsNullable marking, unlike the same
            // type in the by-id reply.
            this.Response = response;
        }
    }
    /// <summary>
    /// Reply to the CreateDefaultEMailEnvelope request, with an EMailEnvelope result.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailEnvelopeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailEnvelopeResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailEnvelope Response;

        public CreateDefaultEMailEnvelopeResponse() { }

        public CreateDefaultEMailEnvelopeResponse(SoTimeZoneHeader timeZone, EMailEnvelope response) : base(timeZone)
        {
            // Stores the envelope reference unchanged.
            this.Response = response;
        }
    }
    /// <summary>
    /// Reply to the CreateDefaultEMailFolder request, with an EMailFolder result.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailFolderResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailFolder Response;

        public CreateDefaultEMailFolderResponse() { }

        public CreateDefaultEMailFolderResponse(SoTimeZoneHeader timeZone, EMailFolder response) : base(timeZone)
        {
            // The folder reference is stored, and null is allowed.
            this.Response = response;
        }
    }
    /// <summary>
    /// Last of the create default replies, carrying an EMailSOInfo result, and still marked
    /// nullable.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailSOInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailSOInfoResponse : SoWcfResponse
    {
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailSOInfo Response;

        public CreateDefaultEMailSOInfoResponse() { }

        public CreateDefaultEMailSOInfoResponse(SoTimeZoneHeader timeZone, EMailSOInfo response) : base(timeZone)
        {
            // Stores the info object as given, without validation.
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetEMailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEMailAccountResponse : SoWcfResponse
    {
        /// <summary>
        /// Get responses send Response without IsNullable, so a missing account arrives as an
        /// absent element rather than a nil one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAccount Response;

        public GetEMailAccountResponse() { }

        /// <summary>
        /// A null account is accepted, and it leaves the wire without a nil marker because Response
        /// is not marked IsNullable.
        /// </summary>
        public GetEMailAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same EMailAccount payload as GetEMailAccountResponse, under its own wrapper name so each
    /// lookup has a distinct reply element.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailAccountFromEMailAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEMailAccountFromEMailAddressResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAccount Response;

        public GetEMailAccountFromEMailAddressResponse() { }

        public GetEMailAccountFromEMailAddressResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone)
        {
            // The account is stored by reference, and a failed match passed in as null is kept as
            // null.
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetCurrentAccountIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrentAccountIdResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is a value type, so it is always serialized; with the parameterless constructor
        /// it is zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public GetCurrentAccountIdResponse() { }

        /// <summary>
        /// Any int is accepted, including 0 and negatives. The parameterless form also leaves 0, so
        /// the class gives 0 no special meaning.
        /// </summary>
        public GetCurrentAccountIdResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Returns the whole current account, where GetCurrentAccountIdResponse returns only an int.
    /// </summary>
    [MessageContract(WrapperName = "GetCurrentAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrentAccountResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAccount Response;

        public GetCurrentAccountResponse() { }

        public GetCurrentAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone)
        {
            // Stores the account reference unchanged.
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetPersonEntitiesFromEmailAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonEntitiesFromEmailAddressResponse : SoWcfResponse
    {

        /// <summary>
        /// An array result is serialized as a sequence inside Response; a null array and an empty
        /// one may reach the client differently, so do not assume one maps to the other.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PersonEntity[] Response;

        public GetPersonEntitiesFromEmailAddressResponse() { }

        /// <summary>
        /// The array reference is kept, not copied, so changing its elements after construction
        /// changes what is sent.
        /// </summary>
        public GetPersonEntitiesFromEmailAddressResponse(SoTimeZoneHeader timeZone, PersonEntity[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same lookup shape as the PersonEntity reply, but the elements are Person objects under a
    /// separate wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonsFromEmailAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonsFromEmailAddressResponse : SoWcfResponse
    {

        /// <summary>
        /// No IsNullable marking here, so null arrays follow the same rule as the PersonEntity
        /// reply above.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Person[] Response;

        public GetPersonsFromEmailAddressResponse() { }

        public GetPersonsFromEmailAddressResponse(SoTimeZoneHeader timeZone, Person[] response) : base(timeZone)
        {
            // Stores the array as given. A null array and an empty one are not normalised into
            // each other.
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "HasMXRecordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasMXRecordResponse : SoWcfResponse
    {
        /// <summary>
        /// As a bool this is always present in the body and is false when built with the
        /// parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public HasMXRecordResponse() { }

        /// <summary>
        /// A client can't tell a false set here from the false left by the parameterless
        /// constructor.
        /// </summary>
        public HasMXRecordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Pairs by wrapper name with the GetEMailFromId request.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEMailFromIdResponse : SoWcfResponse
    {
        /// <summary>
        /// Same EMailEntity type as the create default response, but without IsNullable, so null
        /// handling on the wire differs between the two.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailEntity Response;

        public GetEMailFromIdResponse() { }

        public GetEMailFromIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
        {
            // The entity is stored by reference without a check, and null goes out without a nil
            // marker.
            this.Response = response;
        }
    }
}
