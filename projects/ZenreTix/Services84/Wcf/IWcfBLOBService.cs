/*
 * Declares the BLOB contract as request-reply operations that create, save, delete and fetch blob
 * entities, attach images to projects, persons and products, read and write app data, and return
 * images at a requested size. Each operation takes exactly one request object and returns one
 * response object, both typed under WcfBLOBService, so a new argument means changing those types
 * rather than the method signature. ConfigurationName ties this interface to the matching service
 * or endpoint entry in configuration.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the BLOB web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BLOB", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfBLOBService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BLOB")]
    public interface IWcfBLOBService
    {
        /// <summary>
        /// With no arguments the attribute names the operation after the method and builds its
        /// default action from the contract namespace, the contract name and that name, so this
        /// call is dispatched on the contract namespace followed by /BLOB/CreateDefaultBlobEntity;
        /// renaming the method changes what existing clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse CreateDefaultBlobEntity(ZenreTix.Services84.Wcf.WcfBLOBService.CreateDefaultBlobEntityRequest request);

        /// <summary>
        /// IsOneWay is left at false, so every operation here is request-reply: the caller waits
        /// for SaveBlobEntityResponse, and a fault raised by the service comes back to the caller
        /// instead of being dropped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.SaveBlobEntityResponse SaveBlobEntity(ZenreTix.Services84.Wcf.WcfBLOBService.SaveBlobEntityRequest request);

        /// <summary>
        /// Operation names must be unique within one contract, which is why each variant in this
        /// interface is a separately named method rather than an overload; an overload added
        /// without its own Name would stop the contract from loading.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.DeleteBlobEntityResponse DeleteBlobEntity(ZenreTix.Services84.Wcf.WcfBLOBService.DeleteBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityResponse GetBlobEntity(ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityRequest request);

        /// <summary>
        /// The WithSize variants further down are separate operations with their own request types,
        /// so adding or changing them leaves callers of GetProjectImage and GetPersonImage
        /// untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageResponse GetProjectImage(ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageResponse GetPersonImage(ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.SetProjectImageResponse SetProjectImage(ZenreTix.Services84.Wcf.WcfBLOBService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.SetPersonImageResponse SetPersonImage(ZenreTix.Services84.Wcf.WcfBLOBService.SetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProjectImageResponse ChangeProjectImage(ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.SaveProjectImageResponse SaveProjectImage(ZenreTix.Services84.Wcf.WcfBLOBService.SaveProjectImageRequest request);

        /// <summary>
        /// GetBlobEntityOnProject, OnPerson, OnCountry and OnProduct share one pattern with a
        /// request type per target, so supporting another target needs a new request and response
        /// pair as well as a new operation here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse GetBlobEntityOnProject(ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse GetBlobEntityOnPerson(ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse GetBlobEntityOnCountry(ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProductResponse GetBlobEntityOnProduct(ZenreTix.Services84.Wcf.WcfBLOBService.GetBlobEntityOnProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.ChangePersonImageResponse ChangePersonImage(ZenreTix.Services84.Wcf.WcfBLOBService.ChangePersonImageRequest request);

        /// <summary>
        /// Despite its name this takes a request object rather than a Stream parameter, so it is
        /// declared and dispatched like every other operation in the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.SaveImageStreamResponse SaveImageStream(ZenreTix.Services84.Wcf.WcfBLOBService.SaveImageStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetProductImageResponse GetProductImage(ZenreTix.Services84.Wcf.WcfBLOBService.GetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.SetProductImageResponse SetProductImage(ZenreTix.Services84.Wcf.WcfBLOBService.SetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetProductThumbnailResponse GetProductThumbnail(ZenreTix.Services84.Wcf.WcfBLOBService.GetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.SetProductThumbnailResponse SetProductThumbnail(ZenreTix.Services84.Wcf.WcfBLOBService.SetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProductImageResponse ChangeProductImage(ZenreTix.Services84.Wcf.WcfBLOBService.ChangeProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services84.Wcf.WcfBLOBService.GetQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetAppDataResponse GetAppData(ZenreTix.Services84.Wcf.WcfBLOBService.GetAppDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.SetAppDataResponse SetAppData(ZenreTix.Services84.Wcf.WcfBLOBService.SetAppDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageWithSizeResponse GetPersonImageWithSize(ZenreTix.Services84.Wcf.WcfBLOBService.GetPersonImageWithSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageWithSizeResponse GetProjectImageWithSize(ZenreTix.Services84.Wcf.WcfBLOBService.GetProjectImageWithSizeRequest request);

        /// <summary>
        /// Dispatch goes by action, not by position in the interface, so new operations can be
        /// appended after this one without changing how the existing ones are routed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBLOBService.GetChatImageWithSizeResponse GetChatImageWithSize(ZenreTix.Services84.Wcf.WcfBLOBService.GetChatImageWithSizeRequest request);
    }
}
