/*
 * Defines the reply messages of a configuration service as wrapped WCF message contracts. Each
 * class names the element that encloses the SOAP body, and each operation that returns data
 * carries it in one Response body member placed first (Order 0) in the shared namespace. Every
 * class derives from SoWcfResponse, and its argument-taking constructor passes the time zone
 * header to that base before storing any result, so a service builds a reply by calling that
 * constructor with the header and the value. Diary view and system event replies carry entity
 * objects, the configuration lookups carry a single string, and the delete and cache-clearing
 * replies declare no body member of their own.
 */
namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    #region CreateDefaultDiaryViewEntity
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class CreateDefaultDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer formatting, IsNullable makes a null entity go out as an element
        /// marked xsi:nil instead of being left out, so the client still finds a Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DiaryViewEntity Response;

        /// <summary>
        /// Takes no arguments and leaves Response null; by the language rules it calls the
        /// parameterless SoWcfResponse constructor, so that constructor must stay accessible.
        /// </summary>
        public CreateDefaultDiaryViewEntityResponse()
        {
        }

        /// <summary>
        /// Hands timeZone to the SoWcfResponse constructor first, then keeps the entity reference
        /// as given; the object is not copied, so changes made to it after construction are what
        /// gets serialized.
        /// </summary>
        public CreateDefaultDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region SaveDiaryViewEntity
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class SaveDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create reply, this member has no XmlElement IsNullable setting, so under
        /// XmlSerializer a null entity is omitted from the body rather than sent as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public DiaryViewEntity Response;

        public SaveDiaryViewEntityResponse()
        {
        }

        public SaveDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region DeleteDiaryViewEntity
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class DeleteDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// DeleteDiaryViewEntityResponse declares no body member, so the reply is the wrapper
        /// element plus whatever SoWcfResponse itself contributes.
        /// </summary>
        public DeleteDiaryViewEntityResponse()
        {
        }

        public DeleteDiaryViewEntityResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }
    #endregion
    #region CreateDefaultSystemEventEntity
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class CreateDefaultSystemEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Same nullable rule as the diary view create reply: under XmlSerializer a null
        /// SystemEventEntity is still written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public SystemEventEntity Response;

        public CreateDefaultSystemEventEntityResponse()
        {
        }

        public CreateDefaultSystemEventEntityResponse(SoTimeZoneHeader timeZone, SystemEventEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region SaveSystemEventEntity
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class SaveSystemEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// No nullable setting here, so a null entity is handled differently than in the create
        /// reply above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public SystemEventEntity Response;

        public SaveSystemEventEntityResponse()
        {
        }

        public SaveSystemEventEntityResponse(SoTimeZoneHeader timeZone, SystemEventEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region DeleteSystemEventEntity
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class DeleteSystemEventEntityResponse : SoWcfResponse
    {
        public DeleteSystemEventEntityResponse()
        {
        }

        /// <summary>
        /// Only the time zone header is passed on, since this reply has no result to store.
        /// </summary>
        public DeleteSystemEventEntityResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }
    #endregion
    #region GetApplicationConfiguration
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetApplicationConfigurationResponse :  SoWcfResponse
    {
        /// <summary>
        /// The configuration result travels as one plain string in the first body position; the
        /// contract places no structure on its content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;

        public GetApplicationConfigurationResponse()
        {
        }

        public GetApplicationConfigurationResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetPageConfiguration
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPageConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPageConfigurationResponse :  SoWcfResponse
    {
        /// <summary>
        /// Same string-shaped result as GetApplicationConfigurationResponse; only the wrapper name
        /// tells these replies apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;

        public GetPageConfigurationResponse()
        {
        }

        public GetPageConfigurationResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetObjectMapping
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetObjectMappingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetObjectMappingResponse :  SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;

        public GetObjectMappingResponse()
        {
        }

        public GetObjectMappingResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetFilterList
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFilterListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFilterListResponse :  SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;

        public GetFilterListResponse()
        {
        }

        public GetFilterListResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region ClearConfigurationCache
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ClearConfigurationCacheResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class ClearConfigurationCacheResponse : SoWcfResponse
    {
        /// <summary>
        /// Like the delete replies, ClearConfigurationCacheResponse carries no result member of its
        /// own.
        /// </summary>
        public ClearConfigurationCacheResponse()
        {
        }

        public ClearConfigurationCacheResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }
    #endregion
    #region GetAnyConfiguration
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnyConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAnyConfigurationResponse :  SoWcfResponse
    {
        /// <summary>
        /// Member name, type and order match the other string replies, so the
        /// GetAnyConfigurationResponse wrapper name is all that distinguishes this body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;

        public GetAnyConfigurationResponse()
        {
        }

        public GetAnyConfigurationResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
}
