namespace ZenreTix.Services87.Wcf {
    
    
    /// <summary>
    ///Declaration of Wcf web services for NumberAllocation
    ///</summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfNumberAllocationService", Name="NumberAllocation")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for NumberAllocation")]
    public interface IWcfNumberAllocationService {
        
        /// <summary>
        ///Loading default values into a new RefCountEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new RefCountEntity.  NetServer calculates default values (e.g. C" +
            "ountry) on the entity, which is required when creating/storing a new instance.")]
        ZenreTix.Services87.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityResponse CreateDefaultRefCountEntity(ZenreTix.Services87.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request);
        
        /// <summary>
        ///Updates the existing RefCountEntity or creates a new RefCountEntity if the id parameter is empty.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing RefCountEntity or creates a new RefCountEntity if the id parameter is emp" +
            "ty.")]
        ZenreTix.Services87.Wcf.WcfNumberAllocationService.SaveRefCountEntityResponse SaveRefCountEntity(ZenreTix.Services87.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest request);
        
        /// <summary>
        ///Deletes the RefCountEntity
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the RefCountEntity")]
        ZenreTix.Services87.Wcf.WcfNumberAllocationService.DeleteRefCountEntityResponse DeleteRefCountEntity(ZenreTix.Services87.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest request);
        
        /// <summary>
        ///Gets a RefCountEntity object..
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a RefCountEntity object..")]
        ZenreTix.Services87.Wcf.WcfNumberAllocationService.GetRefCountEntityResponse GetRefCountEntity(ZenreTix.Services87.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest request);
        
        /// <summary>
        ///Saves default numbering values in preferences
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves default numbering values in preferences")]
        ZenreTix.Services87.Wcf.WcfNumberAllocationService.SaveDefaultNumberingResponse SaveDefaultNumbering(ZenreTix.Services87.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest request);
        
        /// <summary>
        ///Returns true or false if Automatically create new counters for new document templates
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns true or false if Automatically create new counters for new document templates")]
        ZenreTix.Services87.Wcf.WcfNumberAllocationService.GetNumberEachTemplateResponse GetNumberEachTemplate(ZenreTix.Services87.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest request);
        
        /// <summary>
        ///Saves true or false if Automatically create new counters for new document templates
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves true or false if Automatically create new counters for new document templates")]
        ZenreTix.Services87.Wcf.WcfNumberAllocationService.SetNumberEachTemplateResponse SetNumberEachTemplate(ZenreTix.Services87.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest request);
    }
}
