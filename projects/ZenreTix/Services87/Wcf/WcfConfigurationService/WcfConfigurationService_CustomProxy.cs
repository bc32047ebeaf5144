using ZenreTix.Services87.Wcf.WcfConfigurationService;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    #region ConfigurationService

    /// <summary>
    /// CreateDefaultDiaryViewEntityResponse represents CreateDefaultDiaryViewEntityResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public DiaryViewEntity Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CreateDefaultDiaryViewEntityResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CreateDefaultDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// SaveDiaryViewEntityResponse represents SaveDiaryViewEntityResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DiaryViewEntity Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SaveDiaryViewEntityResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SaveDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// DeleteDiaryViewEntityResponse represents DeleteDiaryViewEntityResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DeleteDiaryViewEntityResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public DeleteDiaryViewEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// CreateDefaultSystemEventEntityResponse represents CreateDefaultSystemEventEntityResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSystemEventEntityResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public SystemEventEntity Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CreateDefaultSystemEventEntityResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CreateDefaultSystemEventEntityResponse(SoTimeZoneHeader timeZone, SystemEventEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// SaveSystemEventEntityResponse represents SaveSystemEventEntityResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSystemEventEntityResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SystemEventEntity Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SaveSystemEventEntityResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SaveSystemEventEntityResponse(SoTimeZoneHeader timeZone, SystemEventEntity response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// DeleteSystemEventEntityResponse represents DeleteSystemEventEntityResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteSystemEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DeleteSystemEventEntityResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public DeleteSystemEventEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// GetApplicationConfigurationResponse represents GetApplicationConfigurationResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetApplicationConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetApplicationConfigurationResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetApplicationConfigurationResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetApplicationConfigurationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// GetPageConfigurationResponse represents GetPageConfigurationResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPageConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPageConfigurationResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetPageConfigurationResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetPageConfigurationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// GetObjectMappingResponse represents GetObjectMappingResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetObjectMappingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetObjectMappingResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetObjectMappingResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetObjectMappingResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// GetFilterListResponse represents GetFilterListResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetFilterListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFilterListResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetFilterListResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetFilterListResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// ClearConfigurationCacheResponse represents ClearConfigurationCacheResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ClearConfigurationCacheResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ClearConfigurationCacheResponse : SoWcfResponse
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ClearConfigurationCacheResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ClearConfigurationCacheResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// GetAnyConfigurationResponse represents GetAnyConfigurationResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAnyConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAnyConfigurationResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetAnyConfigurationResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetAnyConfigurationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// GetEMarketingUrlResponse represents GetEMarketingUrlResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetEMarketingUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetEMarketingUrlResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetEMarketingUrlResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetEMarketingUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) { Response = response; }
    }

    #endregion
}
