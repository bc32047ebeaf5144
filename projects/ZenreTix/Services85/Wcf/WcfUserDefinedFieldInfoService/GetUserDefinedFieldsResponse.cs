/*
 * Defines the WCF reply messages for the user-defined field operations. Each type is a wrapped
 * message contract named after its operation and derived from SoWcfResponse, and its second
 * constructor passes the SoTimeZoneHeader to the base. Types with a Response field return one
 * value as their single body element: an int, a bool, a bool array, a UserDefinedFieldInfo or an
 * array of them. The six types without one declare no body member, so their body is the empty
 * wrapper and anything more they carry comes from the base type. All wrappers and body members
 * share one namespace, which has to match the one the client expects.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService
{
    /// <summary>
    /// Has the same shape as GetPublishedUserDefinedPageOneFieldsResponse below, and only the
    /// wrapper name differs, so that name is what tells the two replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserDefinedPageOneFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts Response first among the body members, and since it is the only one, the
        /// order matters only if members are added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedPageOneFieldsResponse() { }

        /// <summary>
        /// Stores the array reference without copying it, so any later change to the caller's array
        /// shows in the reply until it is serialised.
        /// </summary>
        public GetUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPublishedUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedUserDefinedPageOneFieldsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo[] Response;

        public GetPublishedUserDefinedPageOneFieldsResponse() { }

        /// <summary>
        /// Keeps the given array as it is, so a null stays null.
        /// </summary>
        public GetPublishedUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "PublishResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class PublishResponse : SoWcfResponse
    {
        /// <summary>
        /// This int body value is left at 0 by the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;

        public PublishResponse() { }

        public PublishResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "RevertResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RevertResponse : SoWcfResponse
    {
        /// <summary>
        /// With no Response field, the reply carries only the wrapper and what the base type adds,
        /// so the constructor has nothing but the header to pass on.
        /// </summary>
        public RevertResponse() { }

        public RevertResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveUserDefinedFieldInfosResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveUserDefinedFieldInfosResponse : SoWcfResponse
    {
        /// <summary>
        /// Like RevertResponse, this reply has an empty body wrapper.
        /// </summary>
        public SaveUserDefinedFieldInfosResponse() { }

        public SaveUserDefinedFieldInfosResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "DetectUnpublishedChangesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DetectUnpublishedChangesResponse : SoWcfResponse
    {
        /// <summary>
        /// This bool body value is false when the reply is built with the parameterless
        /// constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public DetectUnpublishedChangesResponse() { }

        /// <summary>
        /// The flag is assigned after the base constructor has already run with the header.
        /// </summary>
        public DetectUnpublishedChangesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "DetectColumnIdChangesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DetectColumnIdChangesResponse : SoWcfResponse
    {
        /// <summary>
        /// Has the same bool shape as DetectUnpublishedChangesResponse, and the wrapper name alone
        /// separates the two.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public DetectColumnIdChangesResponse() { }

        public DetectColumnIdChangesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SetUserDefinedPageOneFieldResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetUserDefinedPageOneFieldResponse : SoWcfResponse
    {
        /// <summary>
        /// Header-only reply whose one-line constructor does the same as the braced ones in the
        /// other header-only types.
        /// </summary>
        public SetUserDefinedPageOneFieldResponse() { }

        public SetUserDefinedPageOneFieldResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    [MessageContract(WrapperName = "IsPublishEventActiveResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class IsPublishEventActiveResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public IsPublishEventActiveResponse() { }

        public IsPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "IsAnyPublishEventActiveResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class IsAnyPublishEventActiveResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public IsAnyPublishEventActiveResponse() { }

        public IsAnyPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetChangedPageOneFieldsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetChangedPageOneFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool array rather than a single flag, sent in the order in which the caller filled it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool[] Response;

        public GetChangedPageOneFieldsResponse() { }

        public GetChangedPageOneFieldsResponse(SoTimeZoneHeader timeZone, bool[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SetPageOneFieldGroupingResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetPageOneFieldGroupingResponse : SoWcfResponse
    {
        /// <summary>
        /// Header-only reply, like SetRankOnFieldsResponse and SetPublishStartSystemEventResponse
        /// further down.
        /// </summary>
        public SetPageOneFieldGroupingResponse() { }

        public SetPageOneFieldGroupingResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse : SoWcfResponse
    {
        /// <summary>
        /// A single UserDefinedFieldInfo rather than an array, and the constructor stores the given
        /// object reference, so the reply holds the caller's own instance.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public UserDefinedFieldInfo Response;

        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse() { }

        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse : SoWcfResponse
    {
        /// <summary>
        /// This int body value is 0 when the reply is built with the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;

        public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse() { }

        public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SetRankOnFieldsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetRankOnFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// Header-only reply with no body member.
        /// </summary>
        public SetRankOnFieldsResponse() { }

        public SetRankOnFieldsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SetPublishStartSystemEventResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetPublishStartSystemEventResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor body is empty because the header goes to the base constructor.
        /// </summary>
        public SetPublishStartSystemEventResponse() { }

        public SetPublishStartSystemEventResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
