/*
 * Declares the marketing contract, which repeats one pattern for forms, form submissions, shipment
 * message blocks and shipment messages. CreateDefault returns a new entity, Save takes and returns
 * one, and Delete and Get take an int id. Mailing statistics, previews, per-associate blocks and
 * reCAPTCHA token checks are separate calls.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the Marketing Agent. Marketing, form and mailing services
    /// </summary>
    [Reflection.Agent("Marketing Agent",
                       "Interface for the Marketing Agent. Marketing, form and mailing services")]
    public interface IMarketingAgent : IAgent
    {
        FormEntity CreateDefaultFormEntity();
        /// <summary>
        /// Save returns an entity rather than void, so callers can keep the returned object instead
        /// of the one they passed in.
        /// </summary>
        FormEntity SaveFormEntity(FormEntity formEntity);
        void DeleteFormEntity(int formEntityId);
        FormSubmissionEntity CreateDefaultFormSubmissionEntity();
        FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity);
        void DeleteFormSubmissionEntity(int formSubmissionEntityId);
        ShipmentMessageBlockEntity CreateDefaultShipmentMessageBlockEntity();
        ShipmentMessageBlockEntity SaveShipmentMessageBlockEntity(ShipmentMessageBlockEntity shipmentMessageBlockEntity);
        void DeleteShipmentMessageBlockEntity(int shipmentMessageBlockEntityId);
        ShipmentMessageEntity CreateDefaultShipmentMessageEntity();
        ShipmentMessageEntity SaveShipmentMessageEntity(ShipmentMessageEntity shipmentMessageEntity);
        void DeleteShipmentMessageEntity(int shipmentMessageEntityId);
        FormEntity GetFormEntity(int formEntityId);
        /// <summary>
        /// Takes a token and an optional secret key string and returns only a bool, so a failure
        /// gives the caller no reason.
        /// </summary>
        bool VerifyGoogleRecaptcha(string token, string optionalSecretKey);
        FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId);
        int CalculateMailingStatistics(int shipmentId);
        PreviewMailing GetPreviewMailing(int shipmentAddrId);
        PreviewMailingHeader GetPreviewMailingHeader(int shipmentId);
        ShipmentMessageBlockEntity GetShipmentMessageBlockEntity(int shipmentMessageBlockEntityId);
        ShipmentMessageBlockEntity[] GetUserBlocks(int associateId);
        ShipmentMessageEntity GetShipmentMessageEntity(int shipmentMessageEntityId);
    }
}
