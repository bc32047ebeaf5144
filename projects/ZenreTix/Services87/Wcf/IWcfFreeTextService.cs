/*
 * Declares the FreeText WCF service contract with ten operations. Each operation takes one request
 * object and returns one response object, and both types are nested in WcfFreeTextService, so
 * their short names can repeat in other contracts without clashing. The contract attribute's Name
 * and Namespace give the contract its identity in every message. ConfigurationName is the contract
 * name that endpoint configuration must use to refer to it.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the FreeText web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="FreeText", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfFreeTextService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for FreeText")]
    public interface IWcfFreeTextService
    {
        /// <summary>
        /// With no arguments, the attribute keeps the WCF defaults. The operation is two-way and
        /// synchronous, its wire name is the method name, and its action is the contract namespace
        /// followed by /FreeText/GetStatus. The reply action is that same string with Response
        /// appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.GetStatusResponse GetStatus(ZenreTix.Services87.Wcf.WcfFreeTextService.GetStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.SetEnabledResponse SetEnabled(ZenreTix.Services87.Wcf.WcfFreeTextService.SetEnabledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasResponse SetAutoEnableTravelAreas(ZenreTix.Services87.Wcf.WcfFreeTextService.SetAutoEnableTravelAreasRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.SetSingleWordOperatorResponse SetSingleWordOperator(ZenreTix.Services87.Wcf.WcfFreeTextService.SetSingleWordOperatorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.SetMultiWordOperatorResponse SetMultiWordOperator(ZenreTix.Services87.Wcf.WcfFreeTextService.SetMultiWordOperatorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.GetStopWordListResponse GetStopWordList(ZenreTix.Services87.Wcf.WcfFreeTextService.GetStopWordListRequest request);

        /// <summary>
        /// AddWords and DeleteStopWordsById are separate operations, each with its own action and
        /// message types, so a client sends one message per operation. Renaming either method
        /// changes the action that clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.AddWordsResponse AddWords(ZenreTix.Services87.Wcf.WcfFreeTextService.AddWordsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.DeleteStopWordsByIdResponse DeleteStopWordsById(ZenreTix.Services87.Wcf.WcfFreeTextService.DeleteStopWordsByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.GetSuggestedStopWordsResponse GetSuggestedStopWords(ZenreTix.Services87.Wcf.WcfFreeTextService.GetSuggestedStopWordsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFreeTextService.RegenerateIndexResponse RegenerateIndex(ZenreTix.Services87.Wcf.WcfFreeTextService.RegenerateIndexRequest request);
    }
}
