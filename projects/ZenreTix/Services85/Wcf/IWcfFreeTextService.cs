/*
 * Declares the request-reply operations WCF exposes under the contract name FreeText, each taking
 * one request object and returning one response object declared under WcfFreeTextService. The
 * contract sets no session, so calls such as SetEnabled and RegenerateIndex are independent and
 * the contract imposes no order between them.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the FreeText web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="FreeText", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfFreeTextService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for FreeText")]
    public interface IWcfFreeTextService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.GetStatusResponse GetStatus(ZenreTix.Services85.Wcf.WcfFreeTextService.GetStatusRequest request);

        /// <summary>
        /// Each setter here is a separate operation with its own action, for example the contract
        /// namespace followed by /FreeText/SetEnabled. A client therefore changes these settings
        /// one call at a time rather than in one combined message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.SetEnabledResponse SetEnabled(ZenreTix.Services85.Wcf.WcfFreeTextService.SetEnabledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasResponse SetAutoEnableTravelAreas(ZenreTix.Services85.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.SetSingleWordOperatorResponse SetSingleWordOperator(ZenreTix.Services85.Wcf.WcfFreeTextService.SetSingleWordOperatorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.SetMultiWordOperatorResponse SetMultiWordOperator(ZenreTix.Services85.Wcf.WcfFreeTextService.SetMultiWordOperatorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.GetStopWordListResponse GetStopWordList(ZenreTix.Services85.Wcf.WcfFreeTextService.GetStopWordListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.AddWordsResponse AddWords(ZenreTix.Services85.Wcf.WcfFreeTextService.AddWordsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.DeleteStopWordsByIdResponse DeleteStopWordsById(ZenreTix.Services85.Wcf.WcfFreeTextService.DeleteStopWordsByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.GetSuggestedStopWordsResponse GetSuggestedStopWords(ZenreTix.Services85.Wcf.WcfFreeTextService.GetSuggestedStopWordsRequest request);

        /// <summary>
        /// Being request-reply with a synchronous signature, this call makes the caller wait for
        /// the whole operation to finish. If the operation outlasts the client's send timeout,
        /// which is one minute by default on the standard bindings, the client sees a timeout
        /// instead of the response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFreeTextService.RegenerateIndexResponse RegenerateIndex(ZenreTix.Services85.Wcf.WcfFreeTextService.RegenerateIndexRequest request);
    }
}
