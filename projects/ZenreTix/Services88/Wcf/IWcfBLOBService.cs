/*
 * Declares the request-reply operations of the BLOB web service, grouped by name into blob entity
 * create, save, get and delete calls, per-entity image get, set, change and save calls, app data
 * calls and batch output calls. Every operation takes exactly one request object and returns one
 * response object, both nested under WcfBLOBService. Any new input or output therefore belongs in
 * those types, and the method signatures stay fixed. The contract sets no SessionMode and no
 * IsInitiating or IsTerminating flags, so it imposes no call order, and a client may call any
 * operation at any time.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the BLOB web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BLOB", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfBLOBService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BLOB")]
    public interface IWcfBLOBService
    {
        /// <summary>
        /// OperationContract with no arguments makes the wire operation name equal to the method
        /// name. The default Action becomes the contract Namespace followed by
        /// BLOB/CreateDefaultBlobEntity. Renaming this method therefore changes both values, and
        /// clients that still send the old Action no longer match it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse CreateDefaultBlobEntity(ZenreTix.Services88.Wcf.WcfBLOBService.CreateDefaultBlobEntityRequest request);

        /// <summary>
        /// IsOneWay stays at its default of false, so even a save sends back a
        /// SaveBlobEntityResponse message. The caller waits until that reply or a fault arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SaveBlobEntityResponse SaveBlobEntity(ZenreTix.Services88.Wcf.WcfBLOBService.SaveBlobEntityRequest request);

        /// <summary>
        /// Delete is a request-reply call like the rest, so a server-side failure reaches the
        /// client as a fault on this call instead of going unreported as it would on a one-way
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.DeleteBlobEntityResponse DeleteBlobEntity(ZenreTix.Services88.Wcf.WcfBLOBService.DeleteBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityResponse GetBlobEntity(ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetProjectImageResponse GetProjectImage(ZenreTix.Services88.Wcf.WcfBLOBService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetPersonImageResponse GetPersonImage(ZenreTix.Services88.Wcf.WcfBLOBService.GetPersonImageRequest request);

        /// <summary>
        /// Operations whose names differ by one verb, such as SetProjectImage, ChangeProjectImage
        /// and SaveProjectImage, each have their own request and response pair. WCF serializes them
        /// as distinct messages, so a field added to one request type is not seen by the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SetProjectImageResponse SetProjectImage(ZenreTix.Services88.Wcf.WcfBLOBService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SetPersonImageResponse SetPersonImage(ZenreTix.Services88.Wcf.WcfBLOBService.SetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.ChangeProjectImageResponse ChangeProjectImage(ZenreTix.Services88.Wcf.WcfBLOBService.ChangeProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SaveProjectImageResponse SaveProjectImage(ZenreTix.Services88.Wcf.WcfBLOBService.SaveProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse GetBlobEntityOnProject(ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse GetBlobEntityOnPerson(ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse GetBlobEntityOnCountry(ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnProductResponse GetBlobEntityOnProduct(ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.ChangePersonImageResponse ChangePersonImage(ZenreTix.Services88.Wcf.WcfBLOBService.ChangePersonImageRequest request);

        /// <summary>
        /// The signature takes the same single request object as every other operation rather than
        /// a bare Stream parameter. Whatever image data it carries is serialized as part of
        /// SaveImageStreamRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SaveImageStreamResponse SaveImageStream(ZenreTix.Services88.Wcf.WcfBLOBService.SaveImageStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetProductImageResponse GetProductImage(ZenreTix.Services88.Wcf.WcfBLOBService.GetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SetProductImageResponse SetProductImage(ZenreTix.Services88.Wcf.WcfBLOBService.SetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetProductThumbnailResponse GetProductThumbnail(ZenreTix.Services88.Wcf.WcfBLOBService.GetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SetProductThumbnailResponse SetProductThumbnail(ZenreTix.Services88.Wcf.WcfBLOBService.SetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.ChangeProductImageResponse ChangeProductImage(ZenreTix.Services88.Wcf.WcfBLOBService.ChangeProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services88.Wcf.WcfBLOBService.GetQuoteLineImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetAppDataResponse GetAppData(ZenreTix.Services88.Wcf.WcfBLOBService.GetAppDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SetAppDataResponse SetAppData(ZenreTix.Services88.Wcf.WcfBLOBService.SetAppDataRequest request);

        /// <summary>
        /// The WithSize operations are separate contract operations, not overloads. WCF requires
        /// unique operation names within one contract, so a variant of GetPersonImage that takes a
        /// size needs its own method name and message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetPersonImageWithSizeResponse GetPersonImageWithSize(ZenreTix.Services88.Wcf.WcfBLOBService.GetPersonImageWithSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetProjectImageWithSizeResponse GetProjectImageWithSize(ZenreTix.Services88.Wcf.WcfBLOBService.GetProjectImageWithSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetChatImageWithSizeResponse GetChatImageWithSize(ZenreTix.Services88.Wcf.WcfBLOBService.GetChatImageWithSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetContactImageResponse GetContactImage(ZenreTix.Services88.Wcf.WcfBLOBService.GetContactImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.SetContactImageResponse SetContactImage(ZenreTix.Services88.Wcf.WcfBLOBService.SetContactImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.ChangeContactImageResponse ChangeContactImage(ZenreTix.Services88.Wcf.WcfBLOBService.ChangeContactImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnContactResponse GetBlobEntityOnContact(ZenreTix.Services88.Wcf.WcfBLOBService.GetBlobEntityOnContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetContactImageWithSizeResponse GetContactImageWithSize(ZenreTix.Services88.Wcf.WcfBLOBService.GetContactImageWithSizeRequest request);

        /// <summary>
        /// GetOutputFromBatch and CleanupBatchTask are declared on this BLOB contract, not on
        /// IWcfBatchService. Clients reach them through the endpoint configured under the name
        /// WcfBLOBService, not the Batch one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.GetOutputFromBatchResponse GetOutputFromBatch(ZenreTix.Services88.Wcf.WcfBLOBService.GetOutputFromBatchRequest request);

        /// <summary>
        /// CleanupBatchTask is request-reply too, so the client gets a CleanupBatchTaskResponse or
        /// a fault before it continues.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBLOBService.CleanupBatchTaskResponse CleanupBatchTask(ZenreTix.Services88.Wcf.WcfBLOBService.CleanupBatchTaskRequest request);
    }
}
