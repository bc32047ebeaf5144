/*
 * Declares the wrapped WCF reply messages for the user-defined field info operations, one class
 * per operation, each deriving from SoWcfResponse. Every class has a parameterless constructor and
 * a second constructor that passes a SoTimeZoneHeader to the base class. Where the reply has a
 * payload, that constructor also stores it in a single public Response body member. Classes
 * without a Response field reply with an empty wrapper element plus whatever the base class
 * contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService
{
    /// <summary>
    /// IsWrapped makes WCF enclose the body members in an element named by WrapperName in the given
    /// namespace. The wire name comes from WrapperName, not from the class name, so renaming the
    /// class leaves clients unaffected while editing WrapperName does not.
    /// </summary>
    [MessageContract(WrapperName = "CreateUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateUserDefinedFieldInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 puts this member first inside the wrapper. No Name is set, so the element
        /// takes the field name Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.UserDefinedFieldInfo Response;

        /// <summary>
        /// Leaves Response null until a caller or the serializer assigns it.
        /// </summary>
        public CreateUserDefinedFieldInfoResponse()
        {
        }

        /// <summary>
        /// The header goes to the SoWcfResponse constructor before the body is assigned. The
        /// response argument is stored as given, null included, with no check.
        /// </summary>
        public CreateUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same wire shape as CreateUserDefinedFieldInfoResponse, a single
    /// UserDefinedFieldInfo, but under its own wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "ChangeFieldTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ChangeFieldTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.UserDefinedFieldInfo Response;

        public ChangeFieldTypeResponse()
        {
        }

        public ChangeFieldTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUserDefinedPageOneFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// An array body member: an empty array and null are both stored unchanged and reach the
        /// serializer as passed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.UserDefinedFieldInfo[] Response;

        public GetUserDefinedPageOneFieldsResponse()
        {
        }

        public GetUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries the same array type as GetUserDefinedPageOneFieldsResponse; only the wrapper name
    /// tells the two replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetPublishedUserDefinedPageOneFieldsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.UserDefinedFieldInfo[] Response;

        public GetPublishedUserDefinedPageOneFieldsResponse()
        {
        }

        public GetPublishedUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "PublishResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class PublishResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is an int value type, so the parameterless constructor leaves it 0 rather than
        /// null. On the wire a default 0 looks the same as an assigned 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int Response;

        public PublishResponse()
        {
        }

        public PublishResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no body member, so the wrapper element is sent empty and the reply carries nothing
    /// of its own beyond the base class content.
    /// </summary>
    [MessageContract(WrapperName = "RevertResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class RevertResponse : SoWcfResponse
    {
        public RevertResponse()
        {
        }

        /// <summary>
        /// Only the header is forwarded; there is no payload to assign.
        /// </summary>
        public RevertResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Another reply with no body member, built from the time zone header alone.
    /// </summary>
    [MessageContract(WrapperName = "SaveUserDefinedFieldInfosResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveUserDefinedFieldInfosResponse : SoWcfResponse
    {
        public SaveUserDefinedFieldInfosResponse()
        {
        }

        public SaveUserDefinedFieldInfosResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "DetectUnpublishedChangesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DetectUnpublishedChangesResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool body member defaults to false when built through the parameterless constructor,
        /// so an unset reply reads as false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public DetectUnpublishedChangesResponse()
        {
        }

        public DetectUnpublishedChangesResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same single-bool shape as DetectUnpublishedChangesResponse, told apart only by its
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "DetectColumnIdChangesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DetectColumnIdChangesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public DetectColumnIdChangesResponse()
        {
        }

        public DetectColumnIdChangesResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member; the two constructors differ only in whether the base receives a header.
    /// </summary>
    [MessageContract(WrapperName = "SetUserDefinedPageOneFieldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetUserDefinedPageOneFieldResponse : SoWcfResponse
    {
        public SetUserDefinedPageOneFieldResponse()
        {
        }

        public SetUserDefinedPageOneFieldResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "IsPublishEventActiveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsPublishEventActiveResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds a single bool result, false unless assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public IsPublishEventActiveResponse()
        {
        }

        public IsPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Shaped like IsPublishEventActiveResponse, but serialized under its own wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "IsAnyPublishEventActiveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsAnyPublishEventActiveResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public IsAnyPublishEventActiveResponse()
        {
        }

        public IsAnyPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetChangedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetChangedPageOneFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// The body is a bool array whose length and order are whatever the caller supplies;
        /// nothing here ties it to a field list.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool[] Response;

        public GetChangedPageOneFieldsResponse()
        {
        }

        public GetChangedPageOneFieldsResponse(SoTimeZoneHeader timeZone, bool[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// An empty-body reply like RevertResponse.
    /// </summary>
    [MessageContract(WrapperName = "SetPageOneFieldGroupingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetPageOneFieldGroupingResponse : SoWcfResponse
    {
        public SetPageOneFieldGroupingResponse()
        {
        }

        public SetPageOneFieldGroupingResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The long wrapper name must match the client's expected element exactly, because WCF matches
    /// wrapped messages by name and namespace.
    /// </summary>
    [MessageContract(WrapperName = "SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a UserDefinedFieldInfo object, the same body type as
        /// CreateUserDefinedFieldInfoResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.UserDefinedFieldInfo Response;

        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse()
        {
        }

        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse : SoWcfResponse
    {
        /// <summary>
        /// An int payload: it stays 0 when the parameterless constructor is used and no value is
        /// assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int Response;

        public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse()
        {
        }

        public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member, so only the wrapper and base class content are serialized.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetRankOnFieldsResponse : SoWcfResponse
    {
        public SetRankOnFieldsResponse()
        {
        }

        public SetRankOnFieldsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The last of the empty-body replies; like the others, it forwards only the time zone header
    /// to SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "SetPublishStartSystemEventResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetPublishStartSystemEventResponse : SoWcfResponse
    {
        public SetPublishStartSystemEventResponse()
        {
        }

        public SetPublishStartSystemEventResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
