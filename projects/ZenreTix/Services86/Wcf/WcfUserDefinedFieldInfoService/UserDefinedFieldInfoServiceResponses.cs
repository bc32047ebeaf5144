/*
 * Declares the wrapped WCF message contracts that carry the reply of each user-defined-field
 * operation. Every class derives from SoWcfResponse, hands a time zone header to that base, and
 * holds its result in one public Response field. Single-result replies carry one
 * UserDefinedFieldInfo, list and batch replies carry an array, and the delete reply carries no
 * body member of its own. Each class has a parameterless constructor that yields an empty
 * instance, and a second constructor that sets the base header and Response together.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;

using ZenreTix.Services86;

namespace ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService
{
    [MessageContract(
    WrapperName = "CreateDefaultUserDefinedFieldInfoResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class CreateDefaultUserDefinedFieldInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// With IsWrapped set, WCF nests this member inside the element named by WrapperName, and
        /// Order 0 makes it the first body part. IsNullable takes effect when XmlSerializer writes
        /// the message: a null Response is then written as an element marked xsi:nil instead of
        /// being left out, which the sibling contracts below do not request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        [XmlElement(IsNullable = true)]
        public UserDefinedFieldInfo Response;

        /// <summary>
        /// Runs the base parameterless constructor and leaves Response null, so serializers that
        /// need a parameterless constructor get an instance they can fill member by member.
        /// </summary>
        public CreateDefaultUserDefinedFieldInfoResponse()
        {
        }

        /// <summary>
        /// The time zone header is passed up to SoWcfResponse through the constructor chain before
        /// Response is set, so one object holds both the header and the result.
        /// </summary>
        public CreateDefaultUserDefinedFieldInfoResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "SaveUserDefinedFieldInfoResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class SaveUserDefinedFieldInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the same body layout as the create reply but without IsNullable, so under
        /// XmlSerializer a null Response is left out of the wrapper rather than marked nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo Response;

        public SaveUserDefinedFieldInfoResponse()
        {
        }

        public SaveUserDefinedFieldInfoResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "DeleteUserDefinedFieldInfoResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class DeleteUserDefinedFieldInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Declares no body member, so the reply carries no data beyond the wrapper and whatever
        /// SoWcfResponse contributes.
        /// </summary>
        public DeleteUserDefinedFieldInfoResponse()
        {
        }

        /// <summary>
        /// Only the time zone header is forwarded, because there is no result to store.
        /// </summary>
        public DeleteUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [MessageContract(
    WrapperName = "GetUserDefinedFieldInfoResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserDefinedFieldInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldInfoResponse()
        {
        }

        public GetUserDefinedFieldInfoResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetUserDefinedFieldListResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserDefinedFieldListResponse : SoWcfResponse
    {
        /// <summary>
        /// An array body member, where an empty array and a null Response are different values. A
        /// caller sees whichever one the service passes to the constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldListResponse()
        {
        }

        public GetUserDefinedFieldListResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : 
                base(timeZone)
        {
            // Stores the caller's array reference, not a copy, so changes made to that array
            // before the reply is serialized appear in the message.
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetPublishedUserDefinedFieldListResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetPublishedUserDefinedFieldListResponse : SoWcfResponse
    {
        /// <summary>
        /// Has the same array shape as GetUserDefinedFieldListResponse; only the wrapper name
        /// differs, and that name is what tells the two replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetPublishedUserDefinedFieldListResponse()
        {
        }

        public GetPublishedUserDefinedFieldListResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetUserDefinedFieldFromFieldLabelResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserDefinedFieldFromFieldLabelResponse : SoWcfResponse
    {
        /// <summary>
        /// A single result again, serialized as the first and only body part.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldFromFieldLabelResponse()
        {
        }

        public GetUserDefinedFieldFromFieldLabelResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetPublishedUserDefinedFieldFromFieldLabelResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetPublishedUserDefinedFieldFromFieldLabelResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetPublishedUserDefinedFieldFromFieldLabelResponse()
        {
        }

        public GetPublishedUserDefinedFieldFromFieldLabelResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetUserDefinedFieldFromProgIdResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserDefinedFieldFromProgIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldFromProgIdResponse()
        {
        }

        public GetUserDefinedFieldFromProgIdResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetPublishedUserDefinedFieldFromProgIdResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetPublishedUserDefinedFieldFromProgIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo Response;

        public GetPublishedUserDefinedFieldFromProgIdResponse()
        {
        }

        public GetPublishedUserDefinedFieldFromProgIdResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetUserDefinedFieldFromIdsResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserDefinedFieldFromIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// This batch reply, like GetUserDefinedFieldFromProgIdsResponse, keeps the array as given;
        /// nothing here ties its length or order to the identifiers that were requested.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldFromIdsResponse()
        {
        }

        public GetUserDefinedFieldFromIdsResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetUserDefinedFieldFromProgIdsResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserDefinedFieldFromProgIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldFromProgIdsResponse()
        {
        }

        public GetUserDefinedFieldFromProgIdsResponse(
                    SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : 
                base(timeZone)
        {
            // As in the other array constructors, the reference is kept exactly as passed,
            // including null.
            this.Response = response;
        }
    }
}
