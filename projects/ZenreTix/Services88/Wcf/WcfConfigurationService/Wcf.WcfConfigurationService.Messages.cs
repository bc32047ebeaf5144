/*
 * Defines the WCF response message contracts for the configuration service's operations. Each
 * class is wrapped in a body element with the same name as the class, all in one shared namespace,
 * derives from SoWcfResponse and passes a time-zone header to the base constructor. Classes that
 * return data hold it in a single Response body member at Order 0: one ConfigurableScreenDelta,
 * DiaryViewEntity or SystemEventEntity, an array of ConfigurableScreenDelta, or a string. The
 * delete and rebuild responses declare no body member of their own. Each class has an empty
 * constructor for deserialization and a second one that sets the header and Response together.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    /// <summary>
    /// IsWrapped = true puts Response inside a CreateDefaultConfigurableScreenDeltaResponse
    /// element, so renaming WrapperName or WrapperNamespace changes the message shape that existing
    /// clients expect.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultConfigurableScreenDeltaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultConfigurableScreenDeltaResponse : SoWcfResponse 
    {
        /// <summary>
        /// The IsNullable setting only matters when the operation uses XmlSerializer formatting. In
        /// that case a null Response is written as an element marked xsi:nil instead of being left
        /// out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ConfigurableScreenDelta Response;

        /// <summary>
        /// Lets deserialization create an instance with Response left null before reading the body.
        /// </summary>
        public CreateDefaultConfigurableScreenDeltaResponse()
        {
        }

        /// <summary>
        /// Stores response without checking it, so a null delta is passed on and serialized as
        /// described on the field.
        /// </summary>
        public CreateDefaultConfigurableScreenDeltaResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.ConfigurableScreenDelta response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same wrapped shape as the create-default response, but Response has no IsNullable setting.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveConfigurableScreenDeltaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveConfigurableScreenDeltaResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 with no other body members makes Response the only child of the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ConfigurableScreenDelta Response;

        /// <summary>
        /// Needed for deserialization; Response stays null until the body is read.
        /// </summary>
        public SaveConfigurableScreenDeltaResponse()
        {
        }

        public SaveConfigurableScreenDeltaResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.ConfigurableScreenDelta response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// With no body member, the wrapper element is sent empty. Anything else this response carries
    /// comes from SoWcfResponse and the time-zone header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteConfigurableScreenDeltaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteConfigurableScreenDeltaResponse : SoWcfResponse
    {
        public DeleteConfigurableScreenDeltaResponse()
        {
        }

        /// <summary>
        /// Only forwards the header, since there is no result field to fill.
        /// </summary>
        public DeleteConfigurableScreenDeltaResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                   base(timeZone)
        {
        }
    }

    /// <summary>
    /// Mirrors the screen-delta create-default response for DiaryViewEntity, including the nullable
    /// element on Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// A null Response is marked xsi:nil under XmlSerializer formatting instead of being
        /// dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DiaryViewEntity Response;

        public CreateDefaultDiaryViewEntityResponse()
        {
        }

        /// <summary>
        /// Takes the entity as given; the constructor makes no copy and does no validation.
        /// </summary>
        public CreateDefaultDiaryViewEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.DiaryViewEntity response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Wrapped response for saving a DiaryViewEntity. Unlike the create-default variant, Response
    /// has no IsNullable setting.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDiaryViewEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DiaryViewEntity Response;

        public SaveDiaryViewEntityResponse()
        {
        }

        /// <summary>
        /// Forwards the header to SoWcfResponse before the entity is stored in Response.
        /// </summary>
        public SaveDiaryViewEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.DiaryViewEntity response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries no body member, so only the empty wrapper and whatever SoWcfResponse adds are sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDiaryViewEntityResponse : SoWcfResponse
    {
        public DeleteDiaryViewEntityResponse()
        {
        }

        public DeleteDiaryViewEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                   base(timeZone)
        {
        }
    }

    /// <summary>
    /// Create-default counterpart for SystemEventEntity, with the same nullable-element setting as
    /// the other two create-default responses.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultSystemEventEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer formatting, a null entity is written as an element marked xsi:nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public SystemEventEntity Response;

        public CreateDefaultSystemEventEntityResponse()
        {
        }

        /// <summary>
        /// Sets the header through the base class, then stores the entity unchanged.
        /// </summary>
        public CreateDefaultSystemEventEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.SystemEventEntity response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Save response for SystemEventEntity, with Response serialized without the IsNullable
    /// setting.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveSystemEventEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SystemEventEntity Response;

        public SaveSystemEventEntityResponse()
        {
        }

        public SaveSystemEventEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.SystemEventEntity response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Delete response with an empty body wrapper, matching the other two delete responses.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteSystemEventEntityResponse : SoWcfResponse
    {
        public DeleteSystemEventEntityResponse()
        {
        }

        public DeleteSystemEventEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                   base(timeZone)
        {
        }
    }

    /// <summary>
    /// Returns a single ConfigurableScreenDelta. Response can be null, because the constructor
    /// accepts null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConfigurableScreenDeltaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigurableScreenDeltaResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ConfigurableScreenDelta Response;

        public GetConfigurableScreenDeltaResponse()
        {
        }

        public GetConfigurableScreenDeltaResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.ConfigurableScreenDelta response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Despite the plural name, Response is one string and not an array. Callers must handle
    /// whatever text the service puts in it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetScreenConfigurationDeltasResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetScreenConfigurationDeltasResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetScreenConfigurationDeltasResponse()
        {
        }

        /// <summary>
        /// Stores the string as passed; null and empty strings both pass through unchanged.
        /// </summary>
        public GetScreenConfigurationDeltasResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Singular form of the response above, also returning its result as one string.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetScreenConfigurationDeltaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetScreenConfigurationDeltaResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetScreenConfigurationDeltaResponse()
        {
        }

        public GetScreenConfigurationDeltaResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      string response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns several deltas as an array in Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConfigurableScreenDeltasByDeltaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigurableScreenDeltasByDeltaResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ConfigurableScreenDelta[] Response;

        public GetConfigurableScreenDeltasByDeltaResponse()
        {
        }

        /// <summary>
        /// Keeps the array reference it is given. A null array and an empty array remain distinct
        /// values here.
        /// </summary>
        public GetConfigurableScreenDeltasByDeltaResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.ConfigurableScreenDelta[] response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same array payload as the by-delta response, under its own wrapper name for the query-based
    /// operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConfigurableScreenDeltasByQueryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigurableScreenDeltasByQueryResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ConfigurableScreenDelta[] Response;

        public GetConfigurableScreenDeltasByQueryResponse()
        {
        }

        /// <summary>
        /// Stores the array reference directly; the elements are neither copied nor checked.
        /// </summary>
        public GetConfigurableScreenDeltasByQueryResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.ConfigurableScreenDelta[] response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Rebuild responses return no data, so the body is just the empty RebuildUdefDeltasResponse
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RebuildUdefDeltasResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RebuildUdefDeltasResponse : SoWcfResponse
    {
        public RebuildUdefDeltasResponse()
        {
        }

        public RebuildUdefDeltasResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                   base(timeZone)
        {
        }
    }

    /// <summary>
    /// Same empty-body shape as the rebuild response above, under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RebuildWebpanelDeltasResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RebuildWebpanelDeltasResponse : SoWcfResponse
    {
        public RebuildWebpanelDeltasResponse()
        {
        }

        public RebuildWebpanelDeltasResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :
                   base(timeZone)
        {
        }
    }

    /// <summary>
    /// Returns a single ConfigurableScreenDelta, serialized without the IsNullable setting.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveAndPublishResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveAndPublishResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ConfigurableScreenDelta Response;

        public SaveAndPublishResponse()
        {
        }

        public SaveAndPublishResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.ConfigurableScreenDelta response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The application configuration is returned as one string in Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetApplicationConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetApplicationConfigurationResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetApplicationConfigurationResponse()
        {
        }

        /// <summary>
        /// Forwards the header to the base class and keeps the string unchanged.
        /// </summary>
        public GetApplicationConfigurationResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }
}
