/*
 * Defines the reply message contracts for the ERP sync service operations, one class per
 * operation. Each class derives from SoWcfResponse, whose constructor receives the time zone
 * header. Every class except ValidateArchiveColumnConfigResponse also carries a single public body
 * field named Response. Each contract is wrapped in an element named after its class under one
 * shared namespace, so those element names and that namespace make up the wire format clients
 * match against. Server code builds a reply through the two-argument constructor, while the
 * parameterless constructor lets the message formatter create an empty instance when it reads a
 * reply.
 */
using System.ServiceModel.Web;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfErpSyncService
{
    #region Messages
    #region GetFieldValuesFromErpResponse
    /// <summary>
    /// Because IsWrapped is true, the body is written inside a GetFieldValuesFromErpResponse
    /// element in the shared namespace. Changing WrapperName or WrapperNamespace renames that
    /// element, and clients built against the old names will no longer match it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFieldValuesFromErpResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFieldValuesFromErpResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 fixes this member's position inside the wrapper. With a single member it only
        /// matters once further body members are added, and those would then need higher orders.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncFieldValue[] Response;

        /// <summary>
        /// The message formatter uses this constructor to build an instance before filling its
        /// fields; Response stays null until the formatter sets it.
        /// </summary>
        public GetFieldValuesFromErpResponse() { }

        /// <summary>
        /// Hands the time zone header to the base constructor first, then stores the result in the
        /// body field.
        /// </summary>
        public GetFieldValuesFromErpResponse(SoTimeZoneHeader timeZone, ErpSyncFieldValue[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetActorTypeMappingResponse
    /// <summary>
    /// Uses the same wrapped layout as the other replies, with GetActorTypeMappingResponse as the
    /// wrapper element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetActorTypeMappingResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetActorTypeMappingResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncActorTypeMapping Response;

        public GetActorTypeMappingResponse() { }

        public GetActorTypeMappingResponse(SoTimeZoneHeader timeZone, ErpSyncActorTypeMapping response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region CreateActorLinkResponse
    /// <summary>
    /// Reply for link creation; its body holds nothing but a boolean result.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateActorLinkResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateActorLinkResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public CreateActorLinkResponse() { }

        public CreateActorLinkResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region BreakActorLinkResponse
    /// <summary>
    /// Has the same body shape as CreateActorLinkResponse but its own wrapper name, so the two stay
    /// separate messages on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "BreakActorLinkResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class BreakActorLinkResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public BreakActorLinkResponse() { }

        public BreakActorLinkResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region CreateErpActorFromCrmResponse
    /// <summary>
    /// Another boolean-only reply, wrapped as CreateErpActorFromCrmResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateErpActorFromCrmResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateErpActorFromCrmResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public CreateErpActorFromCrmResponse() { }

        public CreateErpActorFromCrmResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region SaveActorTypeMappingResponse
    /// <summary>
    /// Returns the same ErpSyncActorTypeMapping type as GetActorTypeMappingResponse, so a caller of
    /// the save operation gets a mapping in the same shape the get operation returns.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveActorTypeMappingResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveActorTypeMappingResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncActorTypeMapping Response;

        public SaveActorTypeMappingResponse() { }

        /// <summary>
        /// Stores the mapping passed in as the reply body after the base constructor has received
        /// the time zone header.
        /// </summary>
        public SaveActorTypeMappingResponse(SoTimeZoneHeader timeZone, ErpSyncActorTypeMapping  response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region ValidateArchiveColumnConfigResponse
    /// <summary>
    /// Declares no body member, so the wrapper element is written empty and the reply carries
    /// nothing beyond what SoWcfResponse itself holds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateArchiveColumnConfigResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateArchiveColumnConfigResponse : SoWcfResponse
    {
        public ValidateArchiveColumnConfigResponse() { }
        /// <summary>
        /// Only forwards the time zone header, since there is no result field to set.
        /// </summary>
        public ValidateArchiveColumnConfigResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
    #endregion
    #region UpdateConnectionFieldsResponse
    /// <summary>
    /// Boolean reply for the connection field update operation, wrapped as
    /// UpdateConnectionFieldsResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateConnectionFieldsResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateConnectionFieldsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public UpdateConnectionFieldsResponse() { }

        public UpdateConnectionFieldsResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetCrmActorTypeResponse
    /// <summary>
    /// The body member is a CrmActorType object, stored by reference from the constructor argument.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCrmActorTypeResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCrmActorTypeResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CrmActorType Response;

        public GetCrmActorTypeResponse() { }

        public GetCrmActorTypeResponse(SoTimeZoneHeader timeZone, CrmActorType response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetErpSyncConnectionSummaryResponse
    /// <summary>
    /// Carries one ErpSyncConnectionSummary object as its body, wrapped as
    /// GetErpSyncConnectionSummaryResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetErpSyncConnectionSummaryResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetErpSyncConnectionSummaryResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncConnectionSummary Response;

        public GetErpSyncConnectionSummaryResponse() { }

        public GetErpSyncConnectionSummaryResponse(SoTimeZoneHeader timeZone, ErpSyncConnectionSummary response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetErpSyncConnectorEntityResponse
    /// <summary>
    /// Carries one ErpSyncConnectorEntity object as its body; a null result is sent as given.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetErpSyncConnectorEntityResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetErpSyncConnectorEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncConnectorEntity Response;

        public GetErpSyncConnectorEntityResponse() { }

        public GetErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region CanDeleteErpSyncConnectorEntityResponse
    /// <summary>
    /// Uses ErpSyncResponseCode instead of bool, so the reply carries a value of that type rather
    /// than a plain true or false.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CanDeleteErpSyncConnectorEntityResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CanDeleteErpSyncConnectorEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncResponseCode Response;

        public CanDeleteErpSyncConnectorEntityResponse() { }

        public CanDeleteErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncResponseCode response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region TestConnectorUrlResponse
    /// <summary>
    /// Shares the ErpSyncResponseCode body type with CanDeleteErpSyncConnectorEntityResponse, but
    /// the wrapper name keeps the two replies distinct.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TestConnectorUrlResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TestConnectorUrlResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncResponseCode Response;

        public TestConnectorUrlResponse() { }

        public TestConnectorUrlResponse(SoTimeZoneHeader timeZone, ErpSyncResponseCode response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region SaveDefaultValueInfoResponse
    /// <summary>
    /// Returns an ErpSyncDefaultValue, the same type GetDefaultValueInfoResponse carries, so the
    /// save and get operations exchange one shape.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDefaultValueInfoResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDefaultValueInfoResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncDefaultValue Response;

        public SaveDefaultValueInfoResponse() { }

        public SaveDefaultValueInfoResponse(SoTimeZoneHeader timeZone, ErpSyncDefaultValue response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetDefaultValueInfoResponse
    /// <summary>
    /// Wrapped as GetDefaultValueInfoResponse around a single ErpSyncDefaultValue body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDefaultValueInfoResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDefaultValueInfoResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncDefaultValue Response;

        public GetDefaultValueInfoResponse() { }

        public GetDefaultValueInfoResponse(SoTimeZoneHeader timeZone, ErpSyncDefaultValue response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region SyncAllResponse
    /// <summary>
    /// The first of four replies whose body is a PluginResponse. Keeping them as separate classes
    /// gives each operation its own wrapper element even though the bodies match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SyncAllResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SyncAllResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PluginResponse Response;

        public SyncAllResponse() { }

        public SyncAllResponse(SoTimeZoneHeader timeZone, PluginResponse response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region ForceSyncAllResponse
    /// <summary>
    /// Same PluginResponse body as SyncAllResponse, distinguished on the wire only by the
    /// ForceSyncAllResponse wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ForceSyncAllResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ForceSyncAllResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PluginResponse Response;

        public ForceSyncAllResponse() { }

        public ForceSyncAllResponse(SoTimeZoneHeader timeZone, PluginResponse response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region ForceResyncResponse
    /// <summary>
    /// PluginResponse reply wrapped as ForceResyncResponse; the constructor stores the object
    /// reference it receives.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ForceResyncResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ForceResyncResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PluginResponse Response;

        public ForceResyncResponse() { }

        public ForceResyncResponse(SoTimeZoneHeader timeZone, PluginResponse response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region ForceResyncNoBlankValuesResponse
    /// <summary>
    /// Last PluginResponse reply, wrapped as ForceResyncNoBlankValuesResponse; renaming the class
    /// without keeping WrapperName would leave the wire name unchanged, because the attribute sets
    /// it explicitly.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ForceResyncNoBlankValuesResponse", WrapperNamespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ForceResyncNoBlankValuesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://" + "www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PluginResponse Response;

        public ForceResyncNoBlankValuesResponse() { }

        public ForceResyncNoBlankValuesResponse(SoTimeZoneHeader timeZone, PluginResponse response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #endregion
}
