namespace ZenreTix.Services88
{
    [Agent("Marketing Agent", "Interface for the Marketing Agent. Marketing, form and mailing services")]
    public interface IMarketingAgent : IAgent
    {
        ZenreTix.Services88.FormEntity CreateDefaultFormEntity();
        ZenreTix.Services88.FormEntity SaveFormEntity(ZenreTix.Services88.FormEntity formEntity);
        void DeleteFormEntity(int formEntityId);
        ZenreTix.Services88.FormSubmissionEntity CreateDefaultFormSubmissionEntity();
        ZenreTix.Services88.FormSubmissionEntity SaveFormSubmissionEntity(ZenreTix.Services88.FormSubmissionEntity formSubmissionEntity);
        void DeleteFormSubmissionEntity(int formSubmissionEntityId);
        ZenreTix.Services88.ShipmentMessageBlockEntity CreateDefaultShipmentMessageBlockEntity();
        ZenreTix.Services88.ShipmentMessageBlockEntity SaveShipmentMessageBlockEntity(ZenreTix.Services88.ShipmentMessageBlockEntity shipmentMessageBlockEntity);
        void DeleteShipmentMessageBlockEntity(int shipmentMessageBlockEntityId);
        ZenreTix.Services88.ShipmentMessageEntity CreateDefaultShipmentMessageEntity();
        ZenreTix.Services88.ShipmentMessageEntity SaveShipmentMessageEntity(ZenreTix.Services88.ShipmentMessageEntity shipmentMessageEntity);
        void DeleteShipmentMessageEntity(int shipmentMessageEntityId);
        ZenreTix.Services88.FormEntity GetFormEntity(int formEntityId);
        bool VerifyGoogleRecaptcha(string token, string optionalSecretKey);
        ZenreTix.Services88.FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId);
        int CalculateMailingStatistics(int shipmentId);
        ZenreTix.Services88.PreviewMailing GetPreviewMailing(int shipmentAddrId);
        ZenreTix.Services88.PreviewMailingHeader GetPreviewMailingHeader(int shipmentId);
        ZenreTix.Services88.ShipmentMessageBlockEntity GetShipmentMessageBlockEntity(int shipmentMessageBlockEntityId);
        ZenreTix.Services88.ShipmentMessageBlockEntity[] GetUserBlocks(int associateId);
        ZenreTix.Services88.ShipmentMessageEntity GetShipmentMessageEntity(int shipmentMessageEntityId);
    }
}
