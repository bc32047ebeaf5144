namespace ZenreTix.Services87.Wcf {
    
    
    /// <summary>
    ///Declaration of Wcf web services for Marketing
    ///</summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfMarketingService", Name="Marketing")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Marketing")]
    public interface IWcfMarketingService {
        
        /// <summary>
        ///Loading default values into a new FormEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new FormEntity.  NetServer calculates default values (e.g. Count" +
            "ry) on the entity, which is required when creating/storing a new instance.")]
        ZenreTix.Services87.Wcf.WcfMarketingService.CreateDefaultFormEntityResponse CreateDefaultFormEntity(ZenreTix.Services87.Wcf.WcfMarketingService.CreateDefaultFormEntityRequest request);
        
        /// <summary>
        ///Updates the existing FormEntity or creates a new FormEntity if the id parameter is empty.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing FormEntity or creates a new FormEntity if the id parameter is empty.")]
        ZenreTix.Services87.Wcf.WcfMarketingService.SaveFormEntityResponse SaveFormEntity(ZenreTix.Services87.Wcf.WcfMarketingService.SaveFormEntityRequest request);
        
        /// <summary>
        ///Deletes the FormEntity
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the FormEntity")]
        ZenreTix.Services87.Wcf.WcfMarketingService.DeleteFormEntityResponse DeleteFormEntity(ZenreTix.Services87.Wcf.WcfMarketingService.DeleteFormEntityRequest request);
        
        /// <summary>
        ///Loading default values into a new FormSubmissionEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new FormSubmissionEntity.  NetServer calculates default values (" +
            "e.g. Country) on the entity, which is required when creating/storing a new instan" +
            "ce.")]
        ZenreTix.Services87.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse CreateDefaultFormSubmissionEntity(ZenreTix.Services87.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request);
        
        /// <summary>
        ///Updates the existing FormSubmissionEntity or creates a new FormSubmissionEntity if the id parameter is empty.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing FormSubmissionEntity or creates a new FormSubmissionEntity if the id para" +
            "meter is empty.")]
        ZenreTix.Services87.Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse SaveFormSubmissionEntity(ZenreTix.Services87.Wcf.WcfMarketingService.SaveFormSubmissionEntityRequest request);
        
        /// <summary>
        ///Deletes the FormSubmissionEntity
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the FormSubmissionEntity")]
        ZenreTix.Services87.Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse DeleteFormSubmissionEntity(ZenreTix.Services87.Wcf.WcfMarketingService.DeleteFormSubmissionEntityRequest request);
        
        /// <summary>
        ///Gets a FormEntity object..
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a FormEntity object..")]
        ZenreTix.Services87.Wcf.WcfMarketingService.GetFormEntityResponse GetFormEntity(ZenreTix.Services87.Wcf.WcfMarketingService.GetFormEntityRequest request);
        
        /// <summary>
        ///This method will try to verify a Google recaptcha token. The token is gained from the recaptcha frontend component
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will try to verify a Google recaptcha token. The token is gained from the recaptc" +
            "ha frontend component")]
        ZenreTix.Services87.Wcf.WcfMarketingService.VerifyGoogleRecaptchaResponse VerifyGoogleRecaptcha(ZenreTix.Services87.Wcf.WcfMarketingService.VerifyGoogleRecaptchaRequest request);
        
        /// <summary>
        ///Gets a FormSubmissionEntity object..
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a FormSubmissionEntity object..")]
        ZenreTix.Services87.Wcf.WcfMarketingService.GetFormSubmissionEntityResponse GetFormSubmissionEntity(ZenreTix.Services87.Wcf.WcfMarketingService.GetFormSubmissionEntityRequest request);
    }
}
