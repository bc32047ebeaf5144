/*
 * Declares the operations that the Sale WCF endpoint publishes under the contract name Sale,
 * configured as WcfSaleService. Each method is request-reply and takes one request object nested
 * in WcfSaleService, returning a response type used by no other operation. Each SOAP action is
 * built from the contract Namespace, the contract name and the method name, so the method names
 * here are part of the wire format and the interface name is not. No operation declares a
 * FaultContract, so errors reach clients only as untyped SOAP faults.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Sale web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Sale", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfSaleService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Sale")]
    public interface IWcfSaleService
    {
        /// <summary>
        /// The default action is the contract Namespace followed by /Sale/CreateDefaultSaleEntity,
        /// and the reply action is the same string with Response appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse CreateDefaultSaleEntity(ZenreTix.Services86.Wcf.WcfSaleService.CreateDefaultSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.SaveSaleEntityResponse SaveSaleEntity(ZenreTix.Services86.Wcf.WcfSaleService.SaveSaleEntityRequest request);

        /// <summary>
        /// This returns DeleteSaleEntityResponse rather than nothing because the operation is
        /// request-reply, so a client waits for it before continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.DeleteSaleEntityResponse DeleteSaleEntity(ZenreTix.Services86.Wcf.WcfSaleService.DeleteSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse CreateDefaultSaleStakeholder(ZenreTix.Services86.Wcf.WcfSaleService.CreateDefaultSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.SaveSaleStakeholderResponse SaveSaleStakeholder(ZenreTix.Services86.Wcf.WcfSaleService.SaveSaleStakeholderRequest request);

        /// <summary>
        /// DeleteSaleStakeholder and DeleteSaleStakeholders, declared later, are distinct
        /// operations with distinct message types, because WCF allows no two operations of the same
        /// name in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.DeleteSaleStakeholderResponse DeleteSaleStakeholder(ZenreTix.Services86.Wcf.WcfSaleService.DeleteSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse CreateDefaultSaleSummary(ZenreTix.Services86.Wcf.WcfSaleService.CreateDefaultSaleSummaryRequest request);

        /// <summary>
        /// GetSale and GetSaleEntity are separate operations with separate response types,
        /// GetSaleResponse and GetSaleEntityResponse, so clients choose the reply shape by choosing
        /// which operation to call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSaleResponse GetSale(ZenreTix.Services86.Wcf.WcfSaleService.GetSaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSaleEntityResponse GetSaleEntity(ZenreTix.Services86.Wcf.WcfSaleService.GetSaleEntityRequest request);

        /// <summary>
        /// HasGuide and HasGuideActivities, further down, are separate operations with separate
        /// request types, so either can gain fields without changing the other's message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.HasGuideResponse HasGuide(ZenreTix.Services86.Wcf.WcfSaleService.HasGuideRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetNextDueDateResponse GetNextDueDate(ZenreTix.Services86.Wcf.WcfSaleService.GetNextDueDateRequest request);

        /// <summary>
        /// The default action for this call is the contract Namespace followed by
        /// /Sale/BatchUpdateNextDueDate, and clients built from the WSDL send exactly that string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse BatchUpdateNextDueDate(ZenreTix.Services86.Wcf.WcfSaleService.BatchUpdateNextDueDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetNextSaleStageResponse GetNextSaleStage(ZenreTix.Services86.Wcf.WcfSaleService.GetNextSaleStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services86.Wcf.WcfSaleService.HasGuideActivitiesRequest request);

        /// <summary>
        /// The method name, spelled exactly as written, forms the action
        /// /Sale/OfferAutoNextStageOnApppointmentCompleted under the contract Namespace, so
        /// changing its spelling would break clients generated from the current WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse OfferAutoNextStageOnApppointmentCompleted(ZenreTix.Services86.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetProbabilityFromStageResponse GetProbabilityFromStage(ZenreTix.Services86.Wcf.WcfSaleService.GetProbabilityFromStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.IsNumberValidResponse IsNumberValid(ZenreTix.Services86.Wcf.WcfSaleService.IsNumberValidRequest request);

        /// <summary>
        /// AddSaleStakeholders takes its own AddSaleStakeholdersRequest instead of reusing the
        /// request type of SaveSaleStakeholder, so the WSDL describes the two messages separately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.AddSaleStakeholdersResponse AddSaleStakeholders(ZenreTix.Services86.Wcf.WcfSaleService.AddSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse DeleteSaleStakeholders(ZenreTix.Services86.Wcf.WcfSaleService.DeleteSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.HasStakeholderSettingResponse HasStakeholderSetting(ZenreTix.Services86.Wcf.WcfSaleService.HasStakeholderSettingRequest request);

        /// <summary>
        /// Like every operation in this contract, GetSaleList declares no IsOneWay, so the client
        /// receives GetSaleListResponse on the same call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSaleListResponse GetSaleList(ZenreTix.Services86.Wcf.WcfSaleService.GetSaleListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetMyOpportunitiesResponse GetMyOpportunities(ZenreTix.Services86.Wcf.WcfSaleService.GetMyOpportunitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetRecentSalesResponse GetRecentSales(ZenreTix.Services86.Wcf.WcfSaleService.GetRecentSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetUpcomingSalesResponse GetUpcomingSales(ZenreTix.Services86.Wcf.WcfSaleService.GetUpcomingSalesRequest request);

        /// <summary>
        /// The default action here is the contract Namespace followed by /Sale/GetSalesByDate.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSalesByDateResponse GetSalesByDate(ZenreTix.Services86.Wcf.WcfSaleService.GetSalesByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetOpenSalesForContactResponse GetOpenSalesForContact(ZenreTix.Services86.Wcf.WcfSaleService.GetOpenSalesForContactRequest request);

        /// <summary>
        /// SetAsSold and SetAsLost are two operations with separate request and response types, not
        /// one operation that takes a flag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.SetAsSoldResponse SetAsSold(ZenreTix.Services86.Wcf.WcfSaleService.SetAsSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.SetAsLostResponse SetAsLost(ZenreTix.Services86.Wcf.WcfSaleService.SetAsLostRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSaleStakeholderResponse GetSaleStakeholder(ZenreTix.Services86.Wcf.WcfSaleService.GetSaleStakeholderRequest request);

        /// <summary>
        /// GetSaleStakeholderList, GetSaleStakeholders and GetSaleStakeholderById can coexist only
        /// because their names differ, since WCF requires unique operation names within a contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSaleStakeholderListResponse GetSaleStakeholderList(ZenreTix.Services86.Wcf.WcfSaleService.GetSaleStakeholderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSaleStakeholdersResponse GetSaleStakeholders(ZenreTix.Services86.Wcf.WcfSaleService.GetSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse UpdateSaleStakeholders(ZenreTix.Services86.Wcf.WcfSaleService.UpdateSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse GetSaleStakeholderById(ZenreTix.Services86.Wcf.WcfSaleService.GetSaleStakeholderByIdRequest request);

        /// <summary>
        /// GetSummaryByAssociate, GetSummaryByGroup and GetSummaryByContact each publish their own
        /// action under /Sale/ in the contract Namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSummaryByAssociateResponse GetSummaryByAssociate(ZenreTix.Services86.Wcf.WcfSaleService.GetSummaryByAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSummaryByGroupResponse GetSummaryByGroup(ZenreTix.Services86.Wcf.WcfSaleService.GetSummaryByGroupRequest request);

        /// <summary>
        /// GetSummaryByContact closes the contract, and any method added to this interface with
        /// OperationContractAttribute becomes a new published operation once the service host opens
        /// with this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaleService.GetSummaryByContactResponse GetSummaryByContact(ZenreTix.Services86.Wcf.WcfSaleService.GetSummaryByContactRequest request);
    }
}
