#pragma warning disable 1591

namespace ZenreTix.Services87.Wcf.WcfDashboardService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDashboardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultDashboardResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 places this sole body member first inside the CreateDefaultDashboardResponse
        /// wrapper. IsNullable=true is read by XmlSerializer, where a null Dashboard is written as
        /// an element marked xsi:nil rather than being left out, so callers see an explicit empty
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dashboard Response;
        
        /// <summary>
        /// The empty constructor lets the serialization stack create the object and then fill
        /// Response from the incoming message; it leaves Response null.
        /// </summary>
        public CreateDefaultDashboardResponse() {
        }
        
        /// <summary>
        /// The time-zone header goes to the SoWcfResponse constructor first, and only then is the
        /// payload assigned.
        /// </summary>
        public CreateDefaultDashboardResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, Dashboard response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDashboardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveDashboardResponse : SoWcfResponse {
        
        /// <summary>
        /// Unlike the create reply, this field has no IsNullable setting, so under XmlSerializer a
        /// null Dashboard is left out of the message instead of being sent as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Dashboard Response;
        
        public SaveDashboardResponse() {
        }
        
        public SaveDashboardResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, Dashboard response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDashboardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteDashboardResponse : SoWcfResponse {
        /// <summary>
        /// The delete reply declares no body member, so its wrapper carries only what SoWcfResponse
        /// adds; success is signalled by the reply arriving at all.
        /// </summary>
        public DeleteDashboardResponse() {
        }
        
        /// <summary>
        /// Only the time-zone header is taken, since there is no payload to store.
        /// </summary>
        public DeleteDashboardResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDashboardTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultDashboardTileResponse : SoWcfResponse {
        
        /// <summary>
        /// This tile reply also sets IsNullable=true, so a null DashboardTile is sent under
        /// XmlSerializer as an explicit nil element, as in the dashboard create reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DashboardTile Response;
        
        public CreateDefaultDashboardTileResponse() {
        }
        
        public CreateDefaultDashboardTileResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, DashboardTile response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDashboardTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveDashboardTileResponse : SoWcfResponse {
        
        /// <summary>
        /// Same shape as the create-tile reply but without IsNullable, so a null tile is dropped
        /// from the body rather than marked nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DashboardTile Response;
        
        public SaveDashboardTileResponse() {
        }
        
        public SaveDashboardTileResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, DashboardTile response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDashboardTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteDashboardTileResponse : SoWcfResponse {
        /// <summary>
        /// Like DeleteDashboardResponse, this reply has no body member and no Response field.
        /// </summary>
        public DeleteDashboardTileResponse() {
        }
        
        public DeleteDashboardTileResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDashboardResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds the single Dashboard returned by the lookup; it stays null when built with the
        /// parameterless constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Dashboard Response;
        
        public GetDashboardResponse() {
        }
        
        public GetDashboardResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, Dashboard response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDashboardsResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of dashboards sent as one body member; an empty array and a null array are
        /// distinct values here, and this class treats neither as special.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Dashboard[] Response;
        
        public GetDashboardsResponse() {
        }
        
        /// <summary>
        /// The array reference is stored as given, not copied, so later changes to the caller's
        /// array show through Response until the reply is serialized.
        /// </summary>
        public GetDashboardsResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, Dashboard[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetTileResponse : SoWcfResponse {
        
        /// <summary>
        /// Although named after a tile operation, this reply carries a whole Dashboard rather than
        /// a DashboardTile.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Dashboard Response;
        
        public SetTileResponse() {
        }
        
        public SetTileResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, Dashboard response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDashboardTileResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds a single tile; multiple tiles come back through GetDashboardTilesResponse instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DashboardTile Response;
        
        public GetDashboardTileResponse() {
        }
        
        public GetDashboardTileResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, DashboardTile response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardTilesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDashboardTilesResponse : SoWcfResponse {
        
        /// <summary>
        /// The tiles are carried as an array in one body member with Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DashboardTile[] Response;
        
        public GetDashboardTilesResponse() {
        }
        
        public GetDashboardTilesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, DashboardTile[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDataResponse : SoWcfResponse {
        
        /// <summary>
        /// GetData returns TileData entries, not DashboardTile objects, so this reply's payload
        /// type differs from the other tile replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TileData[] Response;
        
        public GetDataResponse() {
        }
        
        /// <summary>
        /// As with the other array replies, the reference passed in is assigned directly to
        /// Response.
        /// </summary>
        public GetDataResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, TileData[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewFromTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateNewFromTemplateResponse : SoWcfResponse {
        
        /// <summary>
        /// Carries the DashboardTile produced from a template, with the same body layout as the
        /// other single-tile replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DashboardTile Response;
        
        public CreateNewFromTemplateResponse() {
        }
        
        /// <summary>
        /// Forwards the header to the base class and then stores the new tile.
        /// </summary>
        public CreateNewFromTemplateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, DashboardTile response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
#pragma warning restore 1591
