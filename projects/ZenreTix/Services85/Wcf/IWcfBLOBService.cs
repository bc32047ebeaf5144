/*
 * Declares the WCF service contract for the BLOB endpoint. Each method is one request-reply
 * operation that takes a single request message and returns a matching response type, both defined
 * under WcfBLOBService. The service implementation and the generated clients both bind to this
 * interface. ConfigurationName is the key WCF uses to find this contract's endpoint settings in
 * configuration. No operation sets Action, ReplyAction, IsOneWay or a session mode, so every call
 * is an independent two-way exchange and the interface imposes no call order.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the BLOB web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BLOB", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfBLOBService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BLOB")]
    public interface IWcfBLOBService
    {
        /// <summary>
        /// With no Name or Action given, WCF uses the method name as the operation name and builds
        /// the SOAP action from the contract Namespace, the contract Name and that method name.
        /// Renaming any method here therefore changes what goes on the wire for existing callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse CreateDefaultBlobEntity(ZenreTix.Services85.Wcf.WcfBLOBService.CreateDefaultBlobEntityRequest request);

        /// <summary>
        /// Every operation wraps its inputs in one request object rather than separate parameters,
        /// so a new input is added as a member of the request type and the method signature here
        /// stays the same.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.SaveBlobEntityResponse SaveBlobEntity(ZenreTix.Services85.Wcf.WcfBLOBService.SaveBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.DeleteBlobEntityResponse DeleteBlobEntity(ZenreTix.Services85.Wcf.WcfBLOBService.DeleteBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityResponse GetBlobEntity(ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetProjectImageResponse GetProjectImage(ZenreTix.Services85.Wcf.WcfBLOBService.GetProjectImageRequest request);

        /// <summary>
        /// WCF needs each operation name in a contract to be unique, so a variant with different
        /// inputs, such as the sized image lookup further down, has to be a differently named
        /// method rather than an overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetPersonImageResponse GetPersonImage(ZenreTix.Services85.Wcf.WcfBLOBService.GetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.SetProjectImageResponse SetProjectImage(ZenreTix.Services85.Wcf.WcfBLOBService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.SetPersonImageResponse SetPersonImage(ZenreTix.Services85.Wcf.WcfBLOBService.SetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.ChangeProjectImageResponse ChangeProjectImage(ZenreTix.Services85.Wcf.WcfBLOBService.ChangeProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.SaveProjectImageResponse SaveProjectImage(ZenreTix.Services85.Wcf.WcfBLOBService.SaveProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse GetBlobEntityOnProject(ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityOnProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse GetBlobEntityOnPerson(ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityOnPersonRequest request);

        /// <summary>
        /// Each lookup kind gets its own operation and its own request and response pair, so
        /// supporting another kind means adding a method here plus two message types, not widening
        /// an existing request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse GetBlobEntityOnCountry(ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityOnCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityOnProductResponse GetBlobEntityOnProduct(ZenreTix.Services85.Wcf.WcfBLOBService.GetBlobEntityOnProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.ChangePersonImageResponse ChangePersonImage(ZenreTix.Services85.Wcf.WcfBLOBService.ChangePersonImageRequest request);

        /// <summary>
        /// The request and response types are the only things that reach the wire for this call, so
        /// a change to their serialized members is a contract change even though this method line
        /// stays the same.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.SaveImageStreamResponse SaveImageStream(ZenreTix.Services85.Wcf.WcfBLOBService.SaveImageStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetProductImageResponse GetProductImage(ZenreTix.Services85.Wcf.WcfBLOBService.GetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.SetProductImageResponse SetProductImage(ZenreTix.Services85.Wcf.WcfBLOBService.SetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetProductThumbnailResponse GetProductThumbnail(ZenreTix.Services85.Wcf.WcfBLOBService.GetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.SetProductThumbnailResponse SetProductThumbnail(ZenreTix.Services85.Wcf.WcfBLOBService.SetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.ChangeProductImageResponse ChangeProductImage(ZenreTix.Services85.Wcf.WcfBLOBService.ChangeProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services85.Wcf.WcfBLOBService.GetQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetAppDataResponse GetAppData(ZenreTix.Services85.Wcf.WcfBLOBService.GetAppDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.SetAppDataResponse SetAppData(ZenreTix.Services85.Wcf.WcfBLOBService.SetAppDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetPersonImageWithSizeResponse GetPersonImageWithSize(ZenreTix.Services85.Wcf.WcfBLOBService.GetPersonImageWithSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetProjectImageWithSizeResponse GetProjectImageWithSize(ZenreTix.Services85.Wcf.WcfBLOBService.GetProjectImageWithSizeRequest request);

        /// <summary>
        /// Adding an operation at the end, as here, takes a new method with the attribute plus its
        /// request and response types. WCF exposes every attributed method of the interface, and a
        /// method without the attribute would not be published.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBLOBService.GetChatImageWithSizeResponse GetChatImageWithSize(ZenreTix.Services85.Wcf.WcfBLOBService.GetChatImageWithSizeRequest request);
    }
}
