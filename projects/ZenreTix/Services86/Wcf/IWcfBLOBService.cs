/*
 * Declares the request-reply operations that WCF publishes under the BLOB contract name. Each
 * method takes one request object and returns one response object, both nested in WcfBLOBService,
 * and the interface holds no state or logic of its own, so all behaviour comes from the
 * implementing service class. With no explicit Action set, the contract Name, the shared Namespace
 * and each method name together form the SOAP action a client sends, so renaming any of them
 * breaks existing callers. ConfigurationName lets endpoint configuration refer to the contract as
 * WcfBLOBService whatever the interface itself is called.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the BLOB web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BLOB", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfBLOBService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BLOB")]
    public interface IWcfBLOBService
    {
        /// <summary>
        /// No operation here sets IsOneWay, so every call in this contract is request-reply and the
        /// caller waits for the response message before continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.CreateDefaultBlobEntityResponse CreateDefaultBlobEntity(ZenreTix.Services86.Wcf.WcfBLOBService.CreateDefaultBlobEntityRequest request);

        /// <summary>
        /// Its request type is separate from the one CreateDefaultBlobEntity takes, so either
        /// message can change shape without touching the other's schema.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.SaveBlobEntityResponse SaveBlobEntity(ZenreTix.Services86.Wcf.WcfBLOBService.SaveBlobEntityRequest request);

        /// <summary>
        /// Being request-reply, an exception thrown by the service during this delete reaches the
        /// client as a fault instead of being dropped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.DeleteBlobEntityResponse DeleteBlobEntity(ZenreTix.Services86.Wcf.WcfBLOBService.DeleteBlobEntityRequest request);

        /// <summary>
        /// No FaultContract is declared on this or any other operation in the contract, so the
        /// published description lists no typed faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityResponse GetBlobEntity(ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityRequest request);

        /// <summary>
        /// Without an explicit Action, WCF builds this operation's action from the contract
        /// Namespace, the name BLOB and the method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetProjectImageResponse GetProjectImage(ZenreTix.Services86.Wcf.WcfBLOBService.GetProjectImageRequest request);

        /// <summary>
        /// WCF rejects two operations with the same name in one contract, so the sized lookup
        /// further down needs its own method name and its own message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetPersonImageResponse GetPersonImage(ZenreTix.Services86.Wcf.WcfBLOBService.GetPersonImageRequest request);

        /// <summary>
        /// The Set, Change and Save operations for project images are three distinct actions, and
        /// nothing in the contract links one to another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.SetProjectImageResponse SetProjectImage(ZenreTix.Services86.Wcf.WcfBLOBService.SetProjectImageRequest request);

        /// <summary>
        /// Has its own request type, independent of SetProjectImage's, so a field added to one
        /// message does not appear in the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.SetPersonImageResponse SetPersonImage(ZenreTix.Services86.Wcf.WcfBLOBService.SetPersonImageRequest request);

        /// <summary>
        /// IsInitiating keeps its default here, so this can be the first call on a channel; the
        /// contract requires no earlier operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.ChangeProjectImageResponse ChangeProjectImage(ZenreTix.Services86.Wcf.WcfBLOBService.ChangeProjectImageRequest request);

        /// <summary>
        /// Removing or renaming this method drops its action from the published metadata, which
        /// breaks clients generated against it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.SaveProjectImageResponse SaveProjectImage(ZenreTix.Services86.Wcf.WcfBLOBService.SaveProjectImageRequest request);

        /// <summary>
        /// Each GetBlobEntityOn lookup is its own action with its own message pair, and none of
        /// them shares a request type with GetBlobEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnProjectResponse GetBlobEntityOnProject(ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnPersonResponse GetBlobEntityOnPerson(ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnCountryResponse GetBlobEntityOnCountry(ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnProductResponse GetBlobEntityOnProduct(ZenreTix.Services86.Wcf.WcfBLOBService.GetBlobEntityOnProductRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.ChangePersonImageResponse ChangePersonImage(ZenreTix.Services86.Wcf.WcfBLOBService.ChangePersonImageRequest request);

        /// <summary>
        /// The signature takes a request object, not a bare Stream parameter; whether the content
        /// streams depends on that request type and on the binding, not on this declaration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.SaveImageStreamResponse SaveImageStream(ZenreTix.Services86.Wcf.WcfBLOBService.SaveImageStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetProductImageResponse GetProductImage(ZenreTix.Services86.Wcf.WcfBLOBService.GetProductImageRequest request);

        /// <summary>
        /// Product image and product thumbnail operations are separate actions with separate
        /// message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.SetProductImageResponse SetProductImage(ZenreTix.Services86.Wcf.WcfBLOBService.SetProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetProductThumbnailResponse GetProductThumbnail(ZenreTix.Services86.Wcf.WcfBLOBService.GetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.SetProductThumbnailResponse SetProductThumbnail(ZenreTix.Services86.Wcf.WcfBLOBService.SetProductThumbnailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.ChangeProductImageResponse ChangeProductImage(ZenreTix.Services86.Wcf.WcfBLOBService.ChangeProductImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetQuoteLineImageResponse GetQuoteLineImage(ZenreTix.Services86.Wcf.WcfBLOBService.GetQuoteLineImageRequest request);

        /// <summary>
        /// GetAppData and SetAppData share no message type, so a client that reads and then writes
        /// must map the response fields onto the request type itself.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetAppDataResponse GetAppData(ZenreTix.Services86.Wcf.WcfBLOBService.GetAppDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.SetAppDataResponse SetAppData(ZenreTix.Services86.Wcf.WcfBLOBService.SetAppDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetPersonImageWithSizeResponse GetPersonImageWithSize(ZenreTix.Services86.Wcf.WcfBLOBService.GetPersonImageWithSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetProjectImageWithSizeResponse GetProjectImageWithSize(ZenreTix.Services86.Wcf.WcfBLOBService.GetProjectImageWithSizeRequest request);

        /// <summary>
        /// Unlike the person and project images, this contract has no chat image operation without
        /// the size suffix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBLOBService.GetChatImageWithSizeResponse GetChatImageWithSize(ZenreTix.Services86.Wcf.WcfBLOBService.GetChatImageWithSizeRequest request);
    }
}
