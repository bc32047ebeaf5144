/*
 * Declares the WCF contract for the Sale service as thirty-six request-reply operations over sale
 * entities, stakeholders, summaries, stages, due dates and sale lists. Each operation takes a
 * single request type and returns a single response type, both under WcfSaleService, so parameters
 * and results travel wrapped rather than as separate arguments. Clients see the contract as Sale
 * in the declared namespace, and the host binds it through the configuration name WcfSaleService.
 * The contract sets no SessionMode and no operation is marked initiating or terminating, so the
 * contract imposes no order on calls.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Sale web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Sale", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfSaleService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Sale")]
    public interface IWcfSaleService
    {
        /// <summary>
        /// With no Name given, the operation name is the method name. The request and reply actions
        /// are derived from the contract namespace, the name Sale and this method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse CreateDefaultSaleEntity(ZenreTix.Services84.Wcf.WcfSaleService.CreateDefaultSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.SaveSaleEntityResponse SaveSaleEntity(ZenreTix.Services84.Wcf.WcfSaleService.SaveSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.DeleteSaleEntityResponse DeleteSaleEntity(ZenreTix.Services84.Wcf.WcfSaleService.DeleteSaleEntityRequest request);

        /// <summary>
        /// The stakeholder operations sit beside the sale entity operations in the same contract,
        /// so they share its namespace, configuration name and endpoint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse CreateDefaultSaleStakeholder(ZenreTix.Services84.Wcf.WcfSaleService.CreateDefaultSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.SaveSaleStakeholderResponse SaveSaleStakeholder(ZenreTix.Services84.Wcf.WcfSaleService.SaveSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.DeleteSaleStakeholderResponse DeleteSaleStakeholder(ZenreTix.Services84.Wcf.WcfSaleService.DeleteSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse CreateDefaultSaleSummary(ZenreTix.Services84.Wcf.WcfSaleService.CreateDefaultSaleSummaryRequest request);

        /// <summary>
        /// GetSale and GetSaleEntity are separate operations with separate response types, so
        /// clients choose between them by name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSaleResponse GetSale(ZenreTix.Services84.Wcf.WcfSaleService.GetSaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSaleEntityResponse GetSaleEntity(ZenreTix.Services84.Wcf.WcfSaleService.GetSaleEntityRequest request);

        /// <summary>
        /// Predicate-style operations such as HasGuide still return a response type rather than a
        /// bare bool, so any result value is read from that response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.HasGuideResponse HasGuide(ZenreTix.Services84.Wcf.WcfSaleService.HasGuideRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetNextDueDateResponse GetNextDueDate(ZenreTix.Services84.Wcf.WcfSaleService.GetNextDueDateRequest request);

        /// <summary>
        /// The batch update is one request-reply exchange whatever its request carries, so the
        /// caller waits until the whole call is answered.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse BatchUpdateNextDueDate(ZenreTix.Services84.Wcf.WcfSaleService.BatchUpdateNextDueDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetNextSaleStageResponse GetNextSaleStage(ZenreTix.Services84.Wcf.WcfSaleService.GetNextSaleStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services84.Wcf.WcfSaleService.HasGuideActivitiesRequest request);

        /// <summary>
        /// The operation name clients call is this method name exactly as written, so any renaming
        /// changes the action and breaks clients built from the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse OfferAutoNextStageOnApppointmentCompleted(ZenreTix.Services84.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetProbabilityFromStageResponse GetProbabilityFromStage(ZenreTix.Services84.Wcf.WcfSaleService.GetProbabilityFromStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.IsNumberValidResponse IsNumberValid(ZenreTix.Services84.Wcf.WcfSaleService.IsNumberValidRequest request);

        /// <summary>
        /// AddSaleStakeholders and DeleteSaleStakeholders are separate operations from the singular
        /// save and delete above, each with its own request and response types, because operation
        /// names must be unique within the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.AddSaleStakeholdersResponse AddSaleStakeholders(ZenreTix.Services84.Wcf.WcfSaleService.AddSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse DeleteSaleStakeholders(ZenreTix.Services84.Wcf.WcfSaleService.DeleteSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.HasStakeholderSettingResponse HasStakeholderSetting(ZenreTix.Services84.Wcf.WcfSaleService.HasStakeholderSettingRequest request);

        /// <summary>
        /// The list and date queries below each have their own request type, so a filter added to
        /// one request does not reach the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSaleListResponse GetSaleList(ZenreTix.Services84.Wcf.WcfSaleService.GetSaleListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetMyOpportunitiesResponse GetMyOpportunities(ZenreTix.Services84.Wcf.WcfSaleService.GetMyOpportunitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetRecentSalesResponse GetRecentSales(ZenreTix.Services84.Wcf.WcfSaleService.GetRecentSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetUpcomingSalesResponse GetUpcomingSales(ZenreTix.Services84.Wcf.WcfSaleService.GetUpcomingSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSalesByDateResponse GetSalesByDate(ZenreTix.Services84.Wcf.WcfSaleService.GetSalesByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetOpenSalesForContactResponse GetOpenSalesForContact(ZenreTix.Services84.Wcf.WcfSaleService.GetOpenSalesForContactRequest request);

        /// <summary>
        /// SetAsSold and SetAsLost are separate operations rather than one operation with a flag,
        /// so each has its own action and message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.SetAsSoldResponse SetAsSold(ZenreTix.Services84.Wcf.WcfSaleService.SetAsSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.SetAsLostResponse SetAsLost(ZenreTix.Services84.Wcf.WcfSaleService.SetAsLostRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSaleStakeholderResponse GetSaleStakeholder(ZenreTix.Services84.Wcf.WcfSaleService.GetSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSaleStakeholderListResponse GetSaleStakeholderList(ZenreTix.Services84.Wcf.WcfSaleService.GetSaleStakeholderListRequest request);

        /// <summary>
        /// GetSaleStakeholder, GetSaleStakeholderList, GetSaleStakeholders and
        /// GetSaleStakeholderById differ only by name at the contract level. Each name maps to its
        /// own action and its own pair of message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSaleStakeholdersResponse GetSaleStakeholders(ZenreTix.Services84.Wcf.WcfSaleService.GetSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse UpdateSaleStakeholders(ZenreTix.Services84.Wcf.WcfSaleService.UpdateSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse GetSaleStakeholderById(ZenreTix.Services84.Wcf.WcfSaleService.GetSaleStakeholderByIdRequest request);

        /// <summary>
        /// The three summary operations are split by associate, group and contact in their names,
        /// each with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSummaryByAssociateResponse GetSummaryByAssociate(ZenreTix.Services84.Wcf.WcfSaleService.GetSummaryByAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSummaryByGroupResponse GetSummaryByGroup(ZenreTix.Services84.Wcf.WcfSaleService.GetSummaryByGroupRequest request);

        /// <summary>
        /// No FaultContract is declared on any Sale operation, so the WSDL declares no typed faults
        /// for them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaleService.GetSummaryByContactResponse GetSummaryByContact(ZenreTix.Services84.Wcf.WcfSaleService.GetSummaryByContactRequest request);
    }
}
