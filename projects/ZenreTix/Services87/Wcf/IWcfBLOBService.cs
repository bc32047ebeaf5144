/*
 * Declares the request-reply operations for binary data that a WCF host exposes and a client proxy
 * calls. They cover creating, saving, deleting and fetching blob entities, and reading or writing
 * images, thumbnails and application data for projects, persons, products, quote lines and chat.
 * Every operation takes one request object and returns one response object from the WcfBLOBService
 * types, so parameters and results travel inside those wrappers, and a new field changes the
 * wrapper types rather than the method signature. The contract holds no state and imposes no order
 * between calls. ConfigurationName ties it to endpoint entries named WcfBLOBService in
 * configuration, not to the interface's type name.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the BLOB web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BLOB", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfBLOBService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BLOB")]
    public interface IWcfBLOBService
    {
        /// <summary>
        /// With no arguments the attribute keeps the WCF defaults. The wire operation name is the
        /// method name. The call is two-way, so the client waits for the response even when it
        /// carries nothing. The SOAP action is the contract Namespace, then BLOB, then the method
        /// name, joined by slashes. Renaming a method therefore changes the message every existing
        /// client must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse CreateDefaultBlobEntity(ZenreTix.Services87.Wcf.WcfBLOBService.CreateDefaultBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.SaveBlobEntityResponse SaveBlobEntity(ZenreTix.Services87.Wcf.WcfBLOBService.SaveBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.DeleteBlobEntityResponse DeleteBlobEntity(ZenreTix.Services87.Wcf.WcfBLOBService.DeleteBlobEntityRequest request);

        /// <summary>
        /// GetBlobEntity and the GetBlobEntityOn operations below are separate operations with
        /// separate request types. WCF rejects two operations sharing one name in a contract, so
        /// each lookup variant needs its own method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityResponse GetBlobEntity(ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetProjectImageResponse GetProjectImage(ZenreTix.Services87.Wcf.WcfBLOBService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetPersonImageResponse GetPersonImage(ZenreTix.Services87.Wcf.WcfBLOBService.GetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.SetProjectImageResponse SetProjectImage(ZenreTix.Services87.Wcf.WcfBLOBService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.SetPersonImageResponse SetPersonImage(ZenreTix.Services87.Wcf.WcfBLOBService.SetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.ChangeProjectImageResponse ChangeProjectImage(ZenreTix.Services87.Wcf.WcfBLOBService.ChangeProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.SaveProjectImageResponse SaveProjectImage(ZenreTix.Services87.Wcf.WcfBLOBService.SaveProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse GetBlobEntityOnProject(ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityOnProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse GetBlobEntityOnPerson(ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse GetBlobEntityOnCountry(ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityOnCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityOnProductResponse GetBlobEntityOnProduct(ZenreTix.Services87.Wcf.WcfBLOBService.GetBlobEntityOnProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.ChangePersonImageResponse ChangePersonImage(ZenreTix.Services87.Wcf.WcfBLOBService.ChangePersonImageRequest request);

        /// <summary>
        /// Limits on how large an image payload may be come from the binding configured for the
        /// WcfBLOBService endpoint, not from anything in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.SaveImageStreamResponse SaveImageStream(ZenreTix.Services87.Wcf.WcfBLOBService.SaveImageStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetProductImageResponse GetProductImage(ZenreTix.Services87.Wcf.WcfBLOBService.GetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.SetProductImageResponse SetProductImage(ZenreTix.Services87.Wcf.WcfBLOBService.SetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetProductThumbnailResponse GetProductThumbnail(ZenreTix.Services87.Wcf.WcfBLOBService.GetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.SetProductThumbnailResponse SetProductThumbnail(ZenreTix.Services87.Wcf.WcfBLOBService.SetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.ChangeProductImageResponse ChangeProductImage(ZenreTix.Services87.Wcf.WcfBLOBService.ChangeProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services87.Wcf.WcfBLOBService.GetQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetAppDataResponse GetAppData(ZenreTix.Services87.Wcf.WcfBLOBService.GetAppDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.SetAppDataResponse SetAppData(ZenreTix.Services87.Wcf.WcfBLOBService.SetAppDataRequest request);

        /// <summary>
        /// The WithSize variants are separate operations beside GetPersonImage and GetProjectImage,
        /// not overloads. Any size value must ride in the request object, since that is each
        /// operation's only parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetPersonImageWithSizeResponse GetPersonImageWithSize(ZenreTix.Services87.Wcf.WcfBLOBService.GetPersonImageWithSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetProjectImageWithSizeResponse GetProjectImageWithSize(ZenreTix.Services87.Wcf.WcfBLOBService.GetProjectImageWithSizeRequest request);

        /// <summary>
        /// GetChatImageWithSize is the only chat operation here. Chat presence and opening hours
        /// belong to the separate Chat contract, which has its own endpoint configuration name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfBLOBService.GetChatImageWithSizeResponse GetChatImageWithSize(ZenreTix.Services87.Wcf.WcfBLOBService.GetChatImageWithSizeRequest request);
    }
}
