/*
 * Defines the reply messages for the user-defined-field operations as WCF message contracts, one
 * class per operation. Each class derives from SoWcfResponse, and its full constructor passes the
 * time zone header to the base constructor and then stores the result in a single public Response
 * body member. The empty constructors let WCF create an instance when reading a reply and then
 * fill the fields from the message. Each reply body holds one UserDefinedFieldInfo, an array of
 * them, or, for delete, nothing at all.
 */
namespace ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    using ZenreTix.Services85;

    /// <summary>
    /// IsWrapped makes WCF place the body members inside one element named by WrapperName in
    /// WrapperNamespace, so changing either string changes the XML that the other side of the
    /// contract must match.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultUserDefinedFieldInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// No Name is set, so the element takes the field name Response, and renaming the field
        /// changes the wire format. Order 0 puts it first, and it is the only body member. When
        /// XmlSerializer writes this message, IsNullable makes a null Response appear as an element
        /// marked xsi:nil instead of being left out, which no other reply here does.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public UserDefinedFieldInfo Response;

        /// <summary>
        /// The serializer uses this constructor to create the object and then sets Response from
        /// the incoming body, so Response stays null until then.
        /// </summary>
        public CreateDefaultUserDefinedFieldInfoResponse()
        {
        }

        /// <summary>
        /// Builds a reply on the service side by handing the time zone header to the SoWcfResponse
        /// constructor before the body field is set.
        /// </summary>
        public CreateDefaultUserDefinedFieldInfoResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same layout as the create-default reply, but Response has no XmlElement attribute, so under
    /// XmlSerializer a null result is left out rather than sent as a nil element.
    /// </summary>
    [MessageContract(WrapperName = "SaveUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveUserDefinedFieldInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public SaveUserDefinedFieldInfoResponse()
        {
        }

        public SaveUserDefinedFieldInfoResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The delete reply has no MessageBodyMember, so its body is only the empty wrapper element,
    /// and anything else the message carries comes from the base class.
    /// </summary>
    [MessageContract(WrapperName = "DeleteUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteUserDefinedFieldInfoResponse : SoWcfResponse
    {
        public DeleteUserDefinedFieldInfoResponse()
        {
        }

        /// <summary>
        /// Only the time zone header is passed on, because there is no result to store.
        /// </summary>
        public DeleteUserDefinedFieldInfoResponse(
            SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserDefinedFieldInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldInfoResponse()
        {
        }

        public GetUserDefinedFieldInfoResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// List replies use an array body member, and each UserDefinedFieldInfo is written as a child
    /// element inside Response.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedFieldListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserDefinedFieldListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldListResponse()
        {
        }

        public GetUserDefinedFieldListResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            // The array reference is stored as given, not copied, so changes the caller makes to
            // it after construction show up in the message.
            this.Response = response;
        }
    }

    /// <summary>
    /// Differs from GetUserDefinedFieldListResponse only in its wrapper name, and the body shape is
    /// the same.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedUserDefinedFieldListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetPublishedUserDefinedFieldListResponse()
        {
        }

        public GetPublishedUserDefinedFieldListResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The single-field lookup replies, by label and by ProgId together with their published forms
    /// below, all share this shape: one UserDefinedFieldInfo in Response, which can be null because
    /// the constructor does no check.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedFieldFromFieldLabelResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserDefinedFieldFromFieldLabelResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldFromFieldLabelResponse()
        {
        }

        public GetUserDefinedFieldFromFieldLabelResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromFieldLabelResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldFromFieldLabelResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetPublishedUserDefinedFieldFromFieldLabelResponse()
        {
        }

        public GetPublishedUserDefinedFieldFromFieldLabelResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetUserDefinedFieldFromProgIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserDefinedFieldFromProgIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldFromProgIdResponse()
        {
        }

        public GetUserDefinedFieldFromProgIdResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromProgIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldFromProgIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetPublishedUserDefinedFieldFromProgIdResponse()
        {
        }

        public GetPublishedUserDefinedFieldFromProgIdResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }

    }

    /// <summary>
    /// Batch lookup replies return an array, and the constructor checks neither its length nor its
    /// contents, so the reply carries whatever array the service passes in.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedFieldFromIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserDefinedFieldFromIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldFromIdsResponse()
        {
        }

        public GetUserDefinedFieldFromIdsResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetUserDefinedFieldFromProgIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserDefinedFieldFromProgIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldFromProgIdsResponse()
        {
        }

        public GetUserDefinedFieldFromProgIdsResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// A plain create reply. Unlike CreateDefaultUserDefinedFieldInfoResponse, it sets no
    /// IsNullable on Response.
    /// </summary>
    [MessageContract(WrapperName = "CreateUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateUserDefinedFieldInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public CreateUserDefinedFieldInfoResponse()
        {
        }

        public CreateUserDefinedFieldInfoResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The reply for changing a field's type returns the field info that the service passes to the
    /// constructor, in the same single-member layout.
    /// </summary>
    [MessageContract(WrapperName = "ChangeFieldTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangeFieldTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public ChangeFieldTypeResponse()
        {
        }

        public ChangeFieldTypeResponse(
            SoTimeZoneHeader timeZone,
            UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
