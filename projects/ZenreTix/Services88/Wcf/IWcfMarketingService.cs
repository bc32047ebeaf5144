namespace ZenreTix.Services88.Wcf {
    /// <summary>
    /// Declaration of Wcf web services for Marketing
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfMarketingService", Name="Marketing")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Marketing")]
    public interface IWcfMarketingService {
        
        /// <summary>
        /// Loading default values into a new FormEntity.  NetServer calculates default values (e.g
        /// . Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new FormEntity.  NetServer calculates default values (e.g. Count" +
            "ry) on the entity, which is required when creating/storing a new instance.")]
        ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormEntityResponse CreateDefaultFormEntity(ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormEntityRequest request);
        
        /// <summary>
        /// Updates the existing FormEntity or creates a new FormEntity if the id parameter is empty
        /// .
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing FormEntity or creates a new FormEntity if the id parameter is empty.")]
        ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormEntityResponse SaveFormEntity(ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormEntityRequest request);
        
        /// <summary>
        /// Deletes the FormEntity
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the FormEntity")]
        ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormEntityResponse DeleteFormEntity(ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormEntityRequest request);
        
        /// <summary>
        /// Loading default values into a new FormSubmissionEntity.  NetServer calculates default val
        /// ues (e.g. Country) on the entity, which is required when creating/storing a new instance
        /// .
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new FormSubmissionEntity.  NetServer calculates default values (e" +
            ".g. Country) on the entity, which is required when creating/storing a new instance." +
            "")]
        ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse CreateDefaultFormSubmissionEntity(ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request);
        
        /// <summary>
        /// Updates the existing FormSubmissionEntity or creates a new FormSubmissionEntity if the i
        /// d parameter is empty.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing FormSubmissionEntity or creates a new FormSubmissionEntity if the id para" +
            "meter is empty.")]
        ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse SaveFormSubmissionEntity(ZenreTix.Services88.Wcf.WcfMarketingService.SaveFormSubmissionEntityRequest request);
        
        /// <summary>
        /// Deletes the FormSubmissionEntity
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the FormSubmissionEntity")]
        ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse DeleteFormSubmissionEntity(ZenreTix.Services88.Wcf.WcfMarketingService.DeleteFormSubmissionEntityRequest request);
        
        /// <summary>
        /// Loading default values into a new ShipmentMessageBlockEntity.  NetServer calculates defau
        /// lt values (e.g. Country) on the entity, which is required when creating/storing a new ins
        /// tance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new ShipmentMessageBlockEntity.  NetServer calculates default va" +
            "lues (e.g. Country) on the entity, which is required when creating/storing a new inst" +
            "ance.")]
        ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageBlockEntityResponse CreateDefaultShipmentMessageBlockEntity(ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageBlockEntityRequest request);
        
        /// <summary>
        /// Updates the existing ShipmentMessageBlockEntity or creates a new ShipmentMessageBlockEnti
        /// ty if the id parameter is empty.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing ShipmentMessageBlockEntity or creates a new ShipmentMessageBlockEntity if" +
            " the id parameter is empty.")]
        ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageBlockEntityResponse SaveShipmentMessageBlockEntity(ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageBlockEntityRequest request);
        
        /// <summary>
        /// Deletes the ShipmentMessageBlockEntity
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the ShipmentMessageBlockEntity")]
        ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageBlockEntityResponse DeleteShipmentMessageBlockEntity(ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageBlockEntityRequest request);
        
        /// <summary>
        /// Loading default values into a new ShipmentMessageEntity.  NetServer calculates default va
        /// lues (e.g. Country) on the entity, which is required when creating/storing a new instance
        /// .
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new ShipmentMessageEntity.  NetServer calculates default values" +
            " (e.g. Country) on the entity, which is required when creating/storing a new instanc" +
            "e.")]
        ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageEntityResponse CreateDefaultShipmentMessageEntity(ZenreTix.Services88.Wcf.WcfMarketingService.CreateDefaultShipmentMessageEntityRequest request);
        
        /// <summary>
        /// Updates the existing ShipmentMessageEntity or creates a new ShipmentMessageEntity if the 
        /// id parameter is empty.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing ShipmentMessageEntity or creates a new ShipmentMessageEntity if the id pa" +
            "rameter is empty.")]
        ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageEntityResponse SaveShipmentMessageEntity(ZenreTix.Services88.Wcf.WcfMarketingService.SaveShipmentMessageEntityRequest request);
        
        /// <summary>
        /// Deletes the ShipmentMessageEntity
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the ShipmentMessageEntity")]
        ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageEntityResponse DeleteShipmentMessageEntity(ZenreTix.Services88.Wcf.WcfMarketingService.DeleteShipmentMessageEntityRequest request);
        
        /// <summary>
        /// Gets a FormEntity object..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a FormEntity object..")]
        ZenreTix.Services88.Wcf.WcfMarketingService.GetFormEntityResponse GetFormEntity(ZenreTix.Services88.Wcf.WcfMarketingService.GetFormEntityRequest request);
        
        /// <summary>
        /// This method will try to verify a Google recaptcha token. The token is gained from the re
        /// captcha frontend component
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will try to verify a Google recaptcha token. The token is gained from the recaptcha" +
            " frontend component")]
        ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaResponse VerifyGoogleRecaptcha(ZenreTix.Services88.Wcf.WcfMarketingService.VerifyGoogleRecaptchaRequest request);
        
        /// <summary>
        /// Gets a FormSubmissionEntity object..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a FormSubmissionEntity object..")]
        ZenreTix.Services88.Wcf.WcfMarketingService.GetFormSubmissionEntityResponse GetFormSubmissionEntity(ZenreTix.Services88.Wcf.WcfMarketingService.GetFormSubmissionEntityRequest request);
        
        /// <summary>
        /// Calculate open and click rates for one or more mailings
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Calculate open and click rates for one or more mailings")]
        ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsResponse CalculateMailingStatistics(ZenreTix.Services88.Wcf.WcfMarketingService.CalculateMailingStatisticsRequest request);
        
        /// <summary>
        /// Get a shipment message from its shipment address id
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get a shipment message from its shipment address id")]
        ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingResponse GetPreviewMailing(ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingRequest request);
        
        /// <summary>
        /// Get a shipment from its shipment id
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get a shipment from its shipment id")]
        ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingHeaderResponse GetPreviewMailingHeader(ZenreTix.Services88.Wcf.WcfMarketingService.GetPreviewMailingHeaderRequest request);
        
        /// <summary>
        /// Gets a ShipmentMessageBlockEntity object..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a ShipmentMessageBlockEntity object..")]
        ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageBlockEntityResponse GetShipmentMessageBlockEntity(ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageBlockEntityRequest request);
        
        /// <summary>
        /// Get the saved user blocks to be used in a shipment/mailing message
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the saved user blocks to be used in a shipment/mailing message")]
        ZenreTix.Services88.Wcf.WcfMarketingService.GetUserBlocksResponse GetUserBlocks(ZenreTix.Services88.Wcf.WcfMarketingService.GetUserBlocksRequest request);
        
        /// <summary>
        /// Gets a ShipmentMessageEntity object..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a ShipmentMessageEntity object..")]
        ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageEntityResponse GetShipmentMessageEntity(ZenreTix.Services88.Wcf.WcfMarketingService.GetShipmentMessageEntityRequest request);
    }
}
