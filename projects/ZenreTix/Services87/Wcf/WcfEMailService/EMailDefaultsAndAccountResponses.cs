/*
 * Defines the reply messages for the e-mail service's default-object and account operations as WCF
 * message contracts. Each of the twelve classes derives from SoWcfResponse and carries one body
 * member, Response. That member sits inside a wrapper element named after the operation, in the
 * Services87 namespace. The two-argument constructor hands the time zone header to the
 * SoWcfResponse constructor and stores the result, so a reply is filled in one step. The
 * parameterless constructor lets a serializer create an empty instance and set Response
 * afterwards. Eleven replies return a freshly defaulted object, and SaveEMailAccountResponse
 * returns an account after a save.
 */
using System.Security.Permissions;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService
{
    #region Messages

    /// <summary>
    /// With IsWrapped set, the body is one CreateDefaultEMailAddressResponse element in the
    /// Services87 namespace with Response inside it. Clients match on this name and namespace, so
    /// changing either breaks existing callers even if the class name stays the same.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAddressResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailAddressResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts Response first, and as the only body member it is the whole payload.
        /// IsNullable makes XmlSerializer write a null address as an element marked xsi:nil instead
        /// of leaving it out, so a client still finds the element.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.vendor.example/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailAddress Response;

        /// <summary>
        /// Leaves Response null and passes no time zone header to the base class. A serializer
        /// needs this form to build the object before it reads the fields in.
        /// </summary>
        public CreateDefaultEMailAddressResponse()
        { }

        /// <summary>
        /// Passes timeZone up before Response is set; the response is stored as given, so a null
        /// address goes out as a nil element.
        /// </summary>
        public CreateDefaultEMailAddressResponse(
            SoTimeZoneHeader timeZone, 
            EMailAddress response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same layout as the address reply, carrying an EMailAppointment; the wrapper name mirrors the
    /// class name, which keeps each operation's reply distinct on the wire.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAppointmentResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// Nullable like the other default replies, so a missing appointment still shows up as an
        /// explicit nil Response element.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.vendor.example/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailAppointment Response;

        public CreateDefaultEMailAppointmentResponse()
        { }

        public CreateDefaultEMailAppointmentResponse(
            SoTimeZoneHeader timeZone, 
            EMailAppointment response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Reply for a default attachment; only the Response type and the wrapper name differ from the
    /// replies above.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAttachmentResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailAttachmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailAttachment Response;

        public CreateDefaultEMailAttachmentResponse()
        { }

        public CreateDefaultEMailAttachmentResponse(
            SoTimeZoneHeader timeZone, 
            EMailAttachment response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// ConnectionInfo and ConnectionInfoExtended have separate contracts and wrapper names, so each
    /// operation's reply keeps its own element and result type.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailConnectionInfoResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailConnectionInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailConnectionInfo Response;

        public CreateDefaultEMailConnectionInfoResponse()
        { }

        public CreateDefaultEMailConnectionInfoResponse(
            SoTimeZoneHeader timeZone, 
            EMailConnectionInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultEMailConnectionInfoExtendedResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailConnectionInfoExtendedResponse : SoWcfResponse
    {
        /// <summary>
        /// The field type decides which members the serializer writes under Response; here that
        /// type is EMailConnectionInfoExtended.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailConnectionInfoExtended Response;

        public CreateDefaultEMailConnectionInfoExtendedResponse()
        { }

        public CreateDefaultEMailConnectionInfoExtendedResponse(
            SoTimeZoneHeader timeZone, 
            EMailConnectionInfoExtended response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Reply for a default custom header; its attributes match the address reply, so a null result
    /// still appears as a nil element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailCustomHeaderResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailCustomHeaderResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailCustomHeader Response;

        public CreateDefaultEMailCustomHeaderResponse()
        { }

        public CreateDefaultEMailCustomHeaderResponse(
            SoTimeZoneHeader timeZone, 
            EMailCustomHeader response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultEMailEntityResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Declared in the same namespace as the wrapper, so the Response element is qualified like
        /// its parent.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.vendor.example/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailEntity Response;

        public CreateDefaultEMailEntityResponse()
        { }

        public CreateDefaultEMailEntityResponse(
            SoTimeZoneHeader timeZone, 
            EMailEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultEMailEnvelopeResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailEnvelopeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailEnvelope Response;

        public CreateDefaultEMailEnvelopeResponse()
        { }

        public CreateDefaultEMailEnvelopeResponse(
            SoTimeZoneHeader timeZone, 
            EMailEnvelope response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Reply for a default folder; its constructor, like each one here, stores the reference it is
    /// given without copying the folder.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailFolderResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailFolderResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailFolder Response;

        public CreateDefaultEMailFolderResponse()
        { }

        public CreateDefaultEMailFolderResponse(
            SoTimeZoneHeader timeZone, 
            EMailFolder response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The wrapper name must stay letter for letter as it is, since XML element matching is
    /// case-sensitive.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailSOInfoResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailSOInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailSOInfo Response;

        public CreateDefaultEMailSOInfoResponse()
        { }

        public CreateDefaultEMailSOInfoResponse(
            SoTimeZoneHeader timeZone, 
            EMailSOInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Reply for a default EMailAccount, the same object type that SaveEMailAccountResponse below
    /// returns.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultEMailAccountResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class CreateDefaultEMailAccountResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public EMailAccount Response;

        public CreateDefaultEMailAccountResponse()
        { }

        public CreateDefaultEMailAccountResponse(
            SoTimeZoneHeader timeZone, 
            EMailAccount response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Reply to saving an account, wrapped under its own SaveEMailAccountResponse element in the
    /// same namespace.
    /// </summary>
    [MessageContract(WrapperName = "SaveEMailAccountResponse",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class SaveEMailAccountResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike every CreateDefault reply above, this member has no XmlElement(IsNullable =
        /// true). Under XmlSerializer a null account therefore follows the serializer's default:
        /// its element is left out rather than sent as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public EMailAccount Response;

        public SaveEMailAccountResponse()
        { }

        /// <summary>
        /// Stores the account as given, after the base constructor has taken the time zone header.
        /// </summary>
        public SaveEMailAccountResponse(
            SoTimeZoneHeader timeZone, 
            EMailAccount response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }    
    #endregion
}
