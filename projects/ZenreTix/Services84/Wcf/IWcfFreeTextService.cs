/*
 * Declares the two-way operations of the FreeText WCF contract. Each takes one request object and
 * returns one response object, both nested in the WcfFreeTextService class. Status reads, one
 * setter per setting, stop-word maintenance and index regeneration are all separate operations, so
 * a client that changes several settings sends one message for each.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the FreeText web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="FreeText", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfFreeTextService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for FreeText")]
    public interface IWcfFreeTextService
    {
        /// <summary>
        /// The dispatcher matches incoming messages on the default action, which is the contract
        /// Namespace followed by "/FreeText/GetStatus", and uses it to reach the implementing
        /// method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.GetStatusResponse GetStatus(ZenreTix.Services84.Wcf.WcfFreeTextService.GetStatusRequest request);

        /// <summary>
        /// Each setter from here to SetMultiWordOperator is a separate two-way call. The contract
        /// groups no settings together, so a partial failure leaves the earlier setters applied.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.SetEnabledResponse SetEnabled(ZenreTix.Services84.Wcf.WcfFreeTextService.SetEnabledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasResponse SetAutoEnableTravelAreas(ZenreTix.Services84.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.SetSingleWordOperatorResponse SetSingleWordOperator(ZenreTix.Services84.Wcf.WcfFreeTextService.SetSingleWordOperatorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.SetMultiWordOperatorResponse SetMultiWordOperator(ZenreTix.Services84.Wcf.WcfFreeTextService.SetMultiWordOperatorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.GetStopWordListResponse GetStopWordList(ZenreTix.Services84.Wcf.WcfFreeTextService.GetStopWordListRequest request);

        /// <summary>
        /// The contract declares no session or ordering. If a client needs AddWords or
        /// DeleteStopWordsById to finish before RegenerateIndex runs, it must wait for each reply
        /// before sending the next call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.AddWordsResponse AddWords(ZenreTix.Services84.Wcf.WcfFreeTextService.AddWordsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.DeleteStopWordsByIdResponse DeleteStopWordsById(ZenreTix.Services84.Wcf.WcfFreeTextService.DeleteStopWordsByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.GetSuggestedStopWordsResponse GetSuggestedStopWords(ZenreTix.Services84.Wcf.WcfFreeTextService.GetSuggestedStopWordsRequest request);

        /// <summary>
        /// RegenerateIndex is a plain two-way call with no IsOneWay flag. The client therefore
        /// blocks until the implementation returns or the binding's send timeout expires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFreeTextService.RegenerateIndexResponse RegenerateIndex(ZenreTix.Services84.Wcf.WcfFreeTextService.RegenerateIndexRequest request);
    }
}
