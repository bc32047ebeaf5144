/*
 * Implements the marketing agent interface as a client of a remote marketing service, with one
 * method per service operation. Every method makes the same two-part call through the inherited
 * Execute. The first delegate copies the method's arguments onto the request object it is handed,
 * and the second sends that request over the service channel and yields the typed response. Domain
 * objects go out through a converter's ToServices88 and come back through FromServices88, so
 * callers never handle the wire types, while bool and int results are returned as they arrive. The
 * class declares no fields of its own, and none of its methods calls another, so they carry no
 * required call order.
 */
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Wcf.WcfMarketingService;
using WcfMessages = ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Tags the proxy with the agent interface it serves and the Services88 agent version, pairing
    /// it with IMarketingAgent for that version.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ZenreTix.CRM.Services.IMarketingAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services88)]
    public class MarketingAgentWcfProxy : SoWcfClient<IWcfMarketingService>, ZenreTix.CRM.Services.IMarketingAgent, IAgent
    {
        /// <summary>
        /// The request carries no fields, so the entity returned is whatever the service puts in
        /// its reply; no default values are set on this side.
        /// </summary>
        public FormEntity CreateDefaultFormEntity()
        {
            CreateDefaultFormEntityResponse response;
            response = Execute<CreateDefaultFormEntityRequest, CreateDefaultFormEntityResponse>((request) => {
            }, (service, request) => service.CreateDefaultFormEntity(request));
            // Converts the wire form in the reply back into the domain FormEntity that callers
            // work with.
            return WcfMessages::FormEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Returns the entity taken from the service's reply, not the argument. Any change the
        /// service makes during the save shows only in the returned value, so callers should keep
        /// the result.
        /// </summary>
        public FormEntity SaveFormEntity(FormEntity formEntity)
        {
            SaveFormEntityResponse response;
            response = Execute<SaveFormEntityRequest, SaveFormEntityResponse>(delegate (SaveFormEntityRequest request) {
                // The conversion sits inside the delegate, so it runs only when Execute invokes
                // it. If the converter throws, the exception surfaces from within the Execute
                // call.
                request.FormEntity = ZenreTix.Services88.Converters.FormEntityConverter.ToServices88(formEntity);
            }, (service, request) => service.SaveFormEntity(request));
            return WcfMessages::FormEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Sends only the id; no entity is converted in either direction, and the method returns
        /// nothing to the caller.
        /// </summary>
        public void DeleteFormEntity(int formEntityId)
        {
            DeleteFormEntityResponse response;
            response = Execute<DeleteFormEntityRequest, DeleteFormEntityResponse>(delegate (DeleteFormEntityRequest request) {
                // The closure captures formEntityId and copies it onto the request when Execute
                // fills it in.
                request.FormEntityId = formEntityId;
            }, (service, request) => service.DeleteFormEntity(request));
        }
        
        /// <summary>
        /// Has the same shape as CreateDefaultFormEntity: an empty request goes out, and the
        /// submission entity in the reply is converted back.
        /// </summary>
        public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
        {
            CreateDefaultFormSubmissionEntityResponse response;
            response = Execute<CreateDefaultFormSubmissionEntityRequest, CreateDefaultFormSubmissionEntityResponse>((request) => {
            }, (service, request) => service.CreateDefaultFormSubmissionEntity(request));
            return WcfMessages::FormSubmissionEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Follows the save pattern: convert out, send, and convert the reply back. The caller
        /// receives the service's version of the submission rather than its own instance.
        /// </summary>
        public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
        {
            SaveFormSubmissionEntityResponse response;
            response = Execute<SaveFormSubmissionEntityRequest, SaveFormSubmissionEntityResponse>(delegate (SaveFormSubmissionEntityRequest request) {
                request.FormSubmissionEntity = ZenreTix.Services88.Converters.FormSubmissionEntityConverter.ToServices88(formSubmissionEntity);
            }, (service, request) => service.SaveFormSubmissionEntity(request));
            return WcfMessages::FormSubmissionEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Identifies the submission by id alone, the same way DeleteFormEntity does.
        /// </summary>
        public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
        {
            DeleteFormSubmissionEntityResponse response;
            response = Execute<DeleteFormSubmissionEntityRequest, DeleteFormSubmissionEntityResponse>(delegate (DeleteFormSubmissionEntityRequest request) {
                request.FormSubmissionEntityId = formSubmissionEntityId;
            }, (service, request) => service.DeleteFormSubmissionEntity(request));
        }
        
        /// <summary>
        /// The request is left empty, and the service's reply alone determines the block entity
        /// handed back.
        /// </summary>
        public ShipmentMessageBlockEntity CreateDefaultShipmentMessageBlockEntity()
        {
            CreateDefaultShipmentMessageBlockEntityResponse response;
            response = Execute<CreateDefaultShipmentMessageBlockEntityRequest, CreateDefaultShipmentMessageBlockEntityResponse>(delegate (CreateDefaultShipmentMessageBlockEntityRequest request) {
            }, (service, request) => service.CreateDefaultShipmentMessageBlockEntity(request));
            return WcfMessages::ShipmentMessageBlockEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Uses the ShipmentMessageBlockEntityConverter in both directions, so the returned block
        /// is rebuilt from the reply.
        /// </summary>
        public ShipmentMessageBlockEntity SaveShipmentMessageBlockEntity(ShipmentMessageBlockEntity shipmentMessageBlockEntity)
        {
            SaveShipmentMessageBlockEntityResponse response;
            response = Execute<SaveShipmentMessageBlockEntityRequest, SaveShipmentMessageBlockEntityResponse>(delegate (SaveShipmentMessageBlockEntityRequest request) {
                request.ShipmentMessageBlockEntity = ZenreTix.Services88.Converters.ShipmentMessageBlockEntityConverter.ToServices88(shipmentMessageBlockEntity);
            }, (service, request) => service.SaveShipmentMessageBlockEntity(request));
            return WcfMessages::ShipmentMessageBlockEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Removes a message block by id; nothing is read back into a domain object.
        /// </summary>
        public void DeleteShipmentMessageBlockEntity(int shipmentMessageBlockEntityId)
        {
            DeleteShipmentMessageBlockEntityResponse response;
            response = Execute<DeleteShipmentMessageBlockEntityRequest, DeleteShipmentMessageBlockEntityResponse>(delegate (DeleteShipmentMessageBlockEntityRequest request) {
                request.ShipmentMessageBlockEntityId = shipmentMessageBlockEntityId;
            }, (service, request) => service.DeleteShipmentMessageBlockEntity(request));
        }
        
        /// <summary>
        /// Has the same empty-request shape as the other CreateDefault methods, applied to shipment
        /// messages.
        /// </summary>
        public ShipmentMessageEntity CreateDefaultShipmentMessageEntity()
        {
            CreateDefaultShipmentMessageEntityResponse response;
            response = Execute<CreateDefaultShipmentMessageEntityRequest, CreateDefaultShipmentMessageEntityResponse>(delegate (CreateDefaultShipmentMessageEntityRequest request) {
            }, (service, request) => service.CreateDefaultShipmentMessageEntity(request));
            return WcfMessages::ShipmentMessageEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Sends the converted message and returns the converted reply, following every other Save
        /// method in this class.
        /// </summary>
        public ShipmentMessageEntity SaveShipmentMessageEntity(ShipmentMessageEntity shipmentMessageEntity)
        {
            SaveShipmentMessageEntityResponse response;
            response = Execute<SaveShipmentMessageEntityRequest, SaveShipmentMessageEntityResponse>(delegate (SaveShipmentMessageEntityRequest request) {
                request.ShipmentMessageEntity = ZenreTix.Services88.Converters.ShipmentMessageEntityConverter.ToServices88(shipmentMessageEntity);
            }, (service, request) => service.SaveShipmentMessageEntity(request));
            return WcfMessages::ShipmentMessageEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Passes only the message id to the service.
        /// </summary>
        public void DeleteShipmentMessageEntity(int shipmentMessageEntityId)
        {
            DeleteShipmentMessageEntityResponse response;
            response = Execute<DeleteShipmentMessageEntityRequest, DeleteShipmentMessageEntityResponse>(delegate (DeleteShipmentMessageEntityRequest request) {
                request.ShipmentMessageEntityId = shipmentMessageEntityId;
            }, (service, request) => service.DeleteShipmentMessageEntity(request));
        }
        
        /// <summary>
        /// Fetches a single form by id and converts the reply with the same converter that
        /// SaveFormEntity and CreateDefaultFormEntity use.
        /// </summary>
        public FormEntity GetFormEntity(int formEntityId)
        {
            GetFormEntityResponse response;
            response = Execute<GetFormEntityRequest, GetFormEntityResponse>(delegate (GetFormEntityRequest request) {
                request.FormEntityId = formEntityId;
            }, (service, request) => service.GetFormEntity(request));
            return WcfMessages::FormEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Both strings are copied onto the request unchanged, with no local check on the token or
        /// secret. The verdict comes entirely from the remote service.
        /// </summary>
        public bool VerifyGoogleRecaptcha(string token, string optionalSecretKey)
        {
            ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaResponse response;
            response = Execute<ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaRequest, ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaResponse>(delegate (ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaRequest request) {
                request.Token = token;
                request.OptionalSecretKey = optionalSecretKey;
            }, (service, request) => service.VerifyGoogleRecaptcha(request));
            // The bool in the reply needs no converter and is handed back as is.
            return response.Response;
        }
        
        /// <summary>
        /// Looks up a single submission by id and converts it like the other submission methods.
        /// </summary>
        public FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
        {
            GetFormSubmissionEntityResponse response;
            response = Execute<GetFormSubmissionEntityRequest, GetFormSubmissionEntityResponse>(delegate (GetFormSubmissionEntityRequest request) {
                request.FormSubmissionEntityId = formSubmissionEntityId;
            }, (service, request) => service.GetFormSubmissionEntity(request));
            return WcfMessages::FormSubmissionEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Only the shipment id is sent. The int in the reply is returned without conversion, so
        /// its meaning is whatever the service defines.
        /// </summary>
        public int CalculateMailingStatistics(int shipmentId)
        {
            ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsResponse response;
            response = Execute<ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsRequest, ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsResponse>(delegate (ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsRequest request) {
                request.ShipmentId = shipmentId;
            }, (service, request) => service.CalculateMailingStatistics(request));
            return response.Response;
        }
        
        /// <summary>
        /// Keyed by shipmentAddrId, while GetPreviewMailingHeader is keyed by shipmentId, so the
        /// two preview calls take different ids.
        /// </summary>
        public PreviewMailing GetPreviewMailing(int shipmentAddrId)
        {
            GetPreviewMailingResponse response;
            response = Execute<GetPreviewMailingRequest, GetPreviewMailingResponse>(delegate (GetPreviewMailingRequest request) {
                request.ShipmentAddrId = shipmentAddrId;
            }, (service, request) => service.GetPreviewMailing(request));
            return WcfMessages::PreviewMailingConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Returns the header preview for a whole shipment, converted by its own
        /// PreviewMailingHeaderConverter.
        /// </summary>
        public PreviewMailingHeader GetPreviewMailingHeader(int shipmentId)
        {
            GetPreviewMailingHeaderResponse response;
            response = Execute<GetPreviewMailingHeaderRequest, GetPreviewMailingHeaderResponse>(delegate (GetPreviewMailingHeaderRequest request) {
                request.ShipmentId = shipmentId;
            }, (service, request) => service.GetPreviewMailingHeader(request));
            return WcfMessages::PreviewMailingHeaderConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Fetches one message block by id using the same converter as the block save and create
        /// calls.
        /// </summary>
        public ShipmentMessageBlockEntity GetShipmentMessageBlockEntity(int shipmentMessageBlockEntityId)
        {
            GetShipmentMessageBlockEntityResponse response;
            response = Execute<GetShipmentMessageBlockEntityRequest, GetShipmentMessageBlockEntityResponse>(delegate (GetShipmentMessageBlockEntityRequest request) {
                request.ShipmentMessageBlockEntityId = shipmentMessageBlockEntityId;
            }, (service, request) => service.GetShipmentMessageBlockEntity(request));
            return WcfMessages::ShipmentMessageBlockEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// A single call returns every block for the associate. The reply is an array, so the
        /// array-typed FromServices88 converts the whole set at once, not one entity per call.
        /// </summary>
        public ShipmentMessageBlockEntity[] GetUserBlocks(int associateId)
        {
            GetUserBlocksResponse response;
            response = Execute<GetUserBlocksRequest, GetUserBlocksResponse>(delegate (GetUserBlocksRequest request) {
                request.AssociateId = associateId;
            }, (service, request) => service.GetUserBlocks(request));
            return WcfMessages::ShipmentMessageBlockEntityConverter.FromServices88(response.Response);
        }
        
        /// <summary>
        /// Fetches one shipment message by id and converts it with the same converter that the
        /// message save and create methods use.
        /// </summary>
        public ShipmentMessageEntity GetShipmentMessageEntity(int shipmentMessageEntityId)
        {
            GetShipmentMessageEntityResponse response;
            response = Execute<GetShipmentMessageEntityRequest, GetShipmentMessageEntityResponse>(delegate (GetShipmentMessageEntityRequest request) {
                request.ShipmentMessageEntityId = shipmentMessageEntityId;
            }, (service, request) => service.GetShipmentMessageEntity(request));
            return WcfMessages::ShipmentMessageEntityConverter.FromServices88(response.Response);
        }
    }
}
