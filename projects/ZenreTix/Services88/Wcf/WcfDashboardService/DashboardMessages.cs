/*
 * Defines the response messages for dashboard and dashboard tile operations. Each one is a wrapped
 * message contract whose wrapper element has the same name as its class and sits in the shared
 * service namespace. Every class derives from SoWcfResponse and has two constructors: a
 * parameterless one that leaves Response unset, and one that passes a time zone header to the base
 * type and stores the result. Responses that return a result carry it in one body member named
 * Response at order 0, and the two delete responses have no body member. Only
 * CreateDefaultDashboardTileResponse marks its result as a nillable XML element.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDashboardService
{
    /// <summary>
    /// Returns a dashboard after a save. Response has no IsNullable, so under XmlSerializer a null
    /// dashboard is left out of the body instead of being sent as nil.
    /// </summary>
    [MessageContract(WrapperName = "SaveDashboardResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashboardResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.Dashboard Response;

        public SaveDashboardResponse()
        {
        }

        /// <summary>
        /// Stores the response reference as given, with no copy and no null check, so whatever the
        /// caller passes is what gets serialized.
        /// </summary>
        public SaveDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response) : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// A delete has no result, so the wrapper element has no body member of its own, and anything
    /// else in the message comes from SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDashboardResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDashboardResponse : SoWcfResponse
    {
        public DeleteDashboardResponse()
        {
        }

        /// <summary>
        /// Only the time zone header reaches the base type, because this response has no field of
        /// its own to fill.
        /// </summary>
        public DeleteDashboardResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }


    [MessageContract(WrapperName = "CreateDefaultDashboardTileResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashboardTileResponse : SoWcfResponse
    {

        /// <summary>
        /// With IsNullable, a null tile is still written as a Response element marked nil under
        /// XmlSerializer, so the element is present even when no tile came back.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services88.DashboardTile Response;

        public CreateDefaultDashboardTileResponse()
        {
        }

        public CreateDefaultDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response) : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Returns a tile after a save, without the nil marking that the create-default tile response
    /// puts on its element.
    /// </summary>
    [MessageContract(WrapperName = "SaveDashboardTileResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashboardTileResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashboardTile Response;

        public SaveDashboardTileResponse()
        {
        }

        public SaveDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response) : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Mirrors DeleteDashboardResponse for tiles: it has no body member, only what the base type
    /// adds.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDashboardTileResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDashboardTileResponse : SoWcfResponse
    {
        public DeleteDashboardTileResponse()
        {
        }

        public DeleteDashboardTileResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }


    [MessageContract(WrapperName = "GetDashboardResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashboardResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.Dashboard Response;

        public GetDashboardResponse()
        {
        }

        public GetDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response) : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// The whole dashboard array is the single body member. The constructor keeps the caller's
    /// array reference, so any change to that array before the message is sent shows up in the
    /// message.
    /// </summary>
    [MessageContract(WrapperName = "GetDashboardsResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashboardsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.Dashboard[] Response;

        public GetDashboardsResponse()
        {
        }

        public GetDashboardsResponse(SoTimeZoneHeader timeZone, Dashboard[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }



    /// <summary>
    /// Setting a tile returns the whole Dashboard, not a DashboardTile, unlike the other
    /// tile-related responses in this file.
    /// </summary>
    [MessageContract(WrapperName = "SetTileResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetTileResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.Dashboard Response;

        public SetTileResponse()
        {
        }

        public SetTileResponse(SoTimeZoneHeader timeZone, Dashboard response) : base(timeZone)
        {
            this.Response = response;
        }
    }


    [MessageContract(WrapperName = "GetDashboardTileResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashboardTileResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashboardTile Response;

        public GetDashboardTileResponse()
        {
        }

        public GetDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response) : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// The tile list travels as one array in Response. As with GetDashboardsResponse, the array
    /// reference is stored and not copied.
    /// </summary>
    [MessageContract(WrapperName = "GetDashboardTilesResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashboardTilesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashboardTile[] Response;

        public GetDashboardTilesResponse()
        {
        }

        public GetDashboardTilesResponse(SoTimeZoneHeader timeZone, DashboardTile[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Returns a single DashboardTile. The constructor takes only the time zone header and the
    /// tile, and no chart identifier.
    /// </summary>
    [MessageContract(WrapperName = "GetStandardDashboardTileFromChartIdResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetStandardDashboardTileFromChartIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashboardTile Response;

        public GetStandardDashboardTileFromChartIdResponse()
        {
        }

        public GetStandardDashboardTileFromChartIdResponse(SoTimeZoneHeader timeZone, DashboardTile response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Tile data comes back as a TileData array, the same body shape that
    /// GetDataWithSelectionResponse uses.
    /// </summary>
    [MessageContract(WrapperName = "GetDataResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.TileData[] Response;

        public GetDataResponse()
        {
        }

        public GetDataResponse(SoTimeZoneHeader timeZone, TileData[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same shape as GetDashboardTileResponse. Only the wrapper element name tells the two
    /// responses apart in a message.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewFromTemplateResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateNewFromTemplateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashboardTile Response;

        public CreateNewFromTemplateResponse()
        {
        }

        public CreateNewFromTemplateResponse(SoTimeZoneHeader timeZone, DashboardTile response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Differs from GetDataResponse only in its wrapper element name. Both put a TileData array in
    /// Response at order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetDataWithSelectionResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDataWithSelectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.TileData[] Response;

        public GetDataWithSelectionResponse()
        {
        }

        public GetDataWithSelectionResponse(SoTimeZoneHeader timeZone, TileData[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

}
