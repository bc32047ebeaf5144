/*
 * Forwards marketing operations over WCF to a MarketingAgent through the Execute method available
 * from SoWcfService. Forms, form submissions, shipment message blocks and shipment messages each
 * get create-default, save, get and delete operations. Alongside these come reCAPTCHA
 * verification, mailing statistics and mailing previews. Where the agent returns a value, the
 * lambda wraps it unchanged in the Response property of a new response. The delete operations call
 * the agent and return a response with nothing set. The class declares no fields, so an entity
 * made by a CreateDefault operation reaches the matching Save operation only if the caller sends
 * it back in a later request.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfMarketingService: each operation runs on the versioned MarketingAgent.
    /// </summary>
    public class MarketingService : SoWcfService<ZenreTix.Services88.MarketingAgent>, IWcfMarketingService
    {
        public global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormEntityResponse CreateDefaultFormEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormEntityRequest request)
        {
            // Nothing is read from the request. The agent alone fills in the new form entity,
            // which goes back to the caller and is not kept here.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormEntityResponse { Response = agent.CreateDefaultFormEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormEntityResponse SaveFormEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormEntityRequest request)
        {
            // The entity from the request is handed to the agent as it arrives. Whatever the agent
            // returns for it is sent back in Response without change.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormEntityResponse { Response = agent.SaveFormEntity(request.FormEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormEntityResponse DeleteFormEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormEntityRequest request)
        {
            // No value from the agent's delete call is used, so the lambda has a statement body:
            // it calls the agent, then returns an empty response. If the agent throws, the return
            // is never reached and the exception leaves the lambda to Execute.
            return Execute(request, agent => { agent.DeleteFormEntity(request.FormEntityId); return new global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse CreateDefaultFormSubmissionEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request)
        {
            // Like CreateDefaultFormEntity, this takes no field from the request.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse { Response = agent.CreateDefaultFormSubmissionEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse SaveFormSubmissionEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormSubmissionEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse { Response = agent.SaveFormSubmissionEntity(request.FormSubmissionEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse DeleteFormSubmissionEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormSubmissionEntityRequest request)
        {
            // Same shape as DeleteFormEntity, keyed by FormSubmissionEntityId. The caller receives
            // an empty response whether or not anything was removed.
            return Execute(request, agent => { agent.DeleteFormSubmissionEntity(request.FormSubmissionEntityId); return new global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageBlockEntityResponse CreateDefaultShipmentMessageBlockEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageBlockEntityRequest request)
        {
            // Takes no request fields, like the other CreateDefault operations.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageBlockEntityResponse { Response = agent.CreateDefaultShipmentMessageBlockEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageBlockEntityResponse SaveShipmentMessageBlockEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageBlockEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageBlockEntityResponse { Response = agent.SaveShipmentMessageBlockEntity(request.ShipmentMessageBlockEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageBlockEntityResponse DeleteShipmentMessageBlockEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageBlockEntityRequest request)
        {
            // Same shape as DeleteFormEntity, keyed by ShipmentMessageBlockEntityId.
            return Execute(request, agent => { agent.DeleteShipmentMessageBlockEntity(request.ShipmentMessageBlockEntityId); return new global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageBlockEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageEntityResponse CreateDefaultShipmentMessageEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageEntityResponse { Response = agent.CreateDefaultShipmentMessageEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageEntityResponse SaveShipmentMessageEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageEntityResponse { Response = agent.SaveShipmentMessageEntity(request.ShipmentMessageEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageEntityResponse DeleteShipmentMessageEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageEntityRequest request)
        {
            // Same shape as DeleteFormEntity, keyed by ShipmentMessageEntityId.
            return Execute(request, agent => { agent.DeleteShipmentMessageEntity(request.ShipmentMessageEntityId); return new global::ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.GetFormEntityResponse GetFormEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.GetFormEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.GetFormEntityResponse { Response = agent.GetFormEntity(request.FormEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaResponse VerifyGoogleRecaptcha(global::ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaRequest request)
        {
            // Forwards Token and OptionalSecretKey as given. How a null or empty secret key is
            // handled is left to the agent, and its result is returned in Response without being
            // inspected here.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaResponse { Response = agent.VerifyGoogleRecaptcha(request.Token, request.OptionalSecretKey) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.GetFormSubmissionEntityResponse GetFormSubmissionEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.GetFormSubmissionEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.GetFormSubmissionEntityResponse { Response = agent.GetFormSubmissionEntity(request.FormSubmissionEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsResponse CalculateMailingStatistics(global::ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsRequest request)
        {
            // Keyed by ShipmentId, like GetPreviewMailingHeader. GetPreviewMailing, by contrast,
            // is keyed by ShipmentAddrId. These come from different request fields, so they must
            // not be mixed up when a caller builds requests.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsResponse { Response = agent.CalculateMailingStatistics(request.ShipmentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingResponse GetPreviewMailing(global::ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingRequest request)
        {
            // This is the only preview operation here that takes ShipmentAddrId rather than
            // ShipmentId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingResponse { Response = agent.GetPreviewMailing(request.ShipmentAddrId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingHeaderResponse GetPreviewMailingHeader(global::ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingHeaderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingHeaderResponse { Response = agent.GetPreviewMailingHeader(request.ShipmentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageBlockEntityResponse GetShipmentMessageBlockEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageBlockEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageBlockEntityResponse { Response = agent.GetShipmentMessageBlockEntity(request.ShipmentMessageBlockEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.GetUserBlocksResponse GetUserBlocks(global::ZenreTix.Services88.Wcf.WcfMarketingService.GetUserBlocksRequest request)
        {
            // This is the only operation in this class keyed by request.AssociateId rather than by
            // an entity or shipment id.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.GetUserBlocksResponse { Response = agent.GetUserBlocks(request.AssociateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageEntityResponse GetShipmentMessageEntity(global::ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageEntityResponse { Response = agent.GetShipmentMessageEntity(request.ShipmentMessageEntityId) });
        }
    }
}
