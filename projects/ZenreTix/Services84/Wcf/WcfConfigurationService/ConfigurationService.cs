/*
 * Defines the wrapped WCF message contracts returned by the configuration service operations, one
 * class per operation, each derived from SoWcfResponse. Every class pairs a parameterless
 * constructor with one that passes the caller's SoTimeZoneHeader to the base and, where the
 * operation returns data, stores it in a single Response body member. The diary view and system
 * event contracts carry entity objects, and the remaining getters each carry one string. The
 * delete and cache-clearing contracts carry no body member at all.
 */
using System.Web.Services;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfConfigurationService
{
    /// <summary>
    /// With IsWrapped set, the body members are written inside an element named by WrapperName in
    /// the shared service namespace. Renaming the class does not change the wire format, but
    /// editing WrapperName or WrapperNamespace does, and callers on the other side must match it.
    /// </summary>
    [MessageContractAttribute(WrapperName = "CreateDefaultDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 places this member first within the wrapper, and it is the only body member
        /// here. IsNullable makes XmlSerializer write a null entity as an element marked xsi:nil
        /// instead of leaving the element out, which the Save contract below does not request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DiaryViewEntity Response;
        /// <summary>
        /// The parameterless constructor leaves Response null and implicitly calls the base's
        /// parameterless constructor, so no time zone header is passed in this form.
        /// </summary>
        public CreateDefaultDiaryViewEntityResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to SoWcfResponse before Response is set. A null response is
        /// stored unchanged and, with IsNullable, serializes as a nil element.
        /// </summary>
        public CreateDefaultDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "SaveDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// No IsNullable here, so under XmlSerializer a null entity from a save is omitted from the
        /// wrapper rather than written as a nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DiaryViewEntity Response;
        public SaveDiaryViewEntityResponse()
        {
        }

        public SaveDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The delete contract has no body member, so the reply holds only the wrapper element plus
    /// whatever SoWcfResponse contributes, and callers get no value back.
    /// </summary>
    [MessageContractAttribute(WrapperName = "DeleteDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteDiaryViewEntityResponse : SoWcfResponse
    {
        public DeleteDiaryViewEntityResponse()
        {
        }

        /// <summary>
        /// Only the time zone header is forwarded, because there is no result to store.
        /// </summary>
        public DeleteDiaryViewEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "CreateDefaultSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultSystemEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Same nullable handling as the diary view default contract: a null SystemEventEntity is
        /// written as an explicit nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public SystemEventEntity Response;
        public CreateDefaultSystemEventEntityResponse()
        {
        }

        public CreateDefaultSystemEventEntityResponse(SoTimeZoneHeader timeZone, SystemEventEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "SaveSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveSystemEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the default-creation contract above, this member has no IsNullable, which matches
        /// SaveDiaryViewEntityResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SystemEventEntity Response;
        public SaveSystemEventEntityResponse()
        {
        }

        public SaveSystemEventEntityResponse(SoTimeZoneHeader timeZone, SystemEventEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like DeleteDiaryViewEntityResponse, this contract has no body member and only forwards the
    /// time zone header.
    /// </summary>
    [MessageContractAttribute(WrapperName = "DeleteSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteSystemEventEntityResponse : SoWcfResponse
    {
        public DeleteSystemEventEntityResponse()
        {
        }

        public DeleteSystemEventEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetApplicationConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetApplicationConfigurationResponse : SoWcfResponse
    {
        /// <summary>
        /// The configuration comes back as one string. This contract neither parses nor validates
        /// it, so any structure inside is left for the caller to interpret.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetApplicationConfigurationResponse()
        {
        }

        public GetApplicationConfigurationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetPageConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPageConfigurationResponse : SoWcfResponse
    {
        /// <summary>
        /// Same single-string shape as GetApplicationConfigurationResponse. Without IsNullable,
        /// under XmlSerializer a null string is left out of the wrapper rather than written as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetPageConfigurationResponse()
        {
        }

        public GetPageConfigurationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetObjectMappingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetObjectMappingResponse : SoWcfResponse
    {
        /// <summary>
        /// The mapping result is held as a plain string, so a change to its content never requires
        /// a change to this contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetObjectMappingResponse()
        {
        }

        public GetObjectMappingResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetFilterListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFilterListResponse : SoWcfResponse
    {
        /// <summary>
        /// The filter list is carried as one string, not as an array, so any splitting into entries
        /// happens outside this contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetFilterListResponse()
        {
        }

        public GetFilterListResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member is declared, so the reply holds only the empty wrapper and the base fields.
    /// </summary>
    [MessageContractAttribute(WrapperName = "ClearConfigurationCacheResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ClearConfigurationCacheResponse : SoWcfResponse
    {
        public ClearConfigurationCacheResponse()
        {
        }

        public ClearConfigurationCacheResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContractAttribute(WrapperName = "GetAnyConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAnyConfigurationResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores the given string as is and substitutes no default when it is null
        /// or empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetAnyConfigurationResponse()
        {
        }

        public GetAnyConfigurationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetEMarketingUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEMarketingUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// URL results travel as plain strings rather than Uri, so no format check happens when the
        /// contract is built or read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetEMarketingUrlResponse()
        {
        }

        public GetEMarketingUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetCsProgramUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCsProgramUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// Same shape as GetEMarketingUrlResponse: Order = 0 makes this string the first and only
        /// element inside its wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetCsProgramUrlResponse()
        {
        }

        public GetCsProgramUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetCSAuthUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCSAuthUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// Carried as a string with no check on its form; the constructor assigns whatever value it
        /// receives.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetCSAuthUrlResponse()
        {
        }

        public GetCSAuthUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetCSRegistryValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCSRegistryValueResponse : SoWcfResponse
    {
        /// <summary>
        /// As with the other string getters, Order = 0 makes this the first and only element inside
        /// the GetCSRegistryValueResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetCSRegistryValueResponse()
        {
        }

        public GetCSRegistryValueResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetCSWwwFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCSWwwFolderResponse : SoWcfResponse
    {
        /// <summary>
        /// The folder value is a plain string set by the second constructor and left null by the
        /// parameterless one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        public GetCSWwwFolderResponse()
        {
        }

        public GetCSWwwFolderResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
