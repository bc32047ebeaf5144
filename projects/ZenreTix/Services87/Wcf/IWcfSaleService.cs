/*
 * Declares the Sale service contract as thirty-six request-reply operations over sale entities,
 * sale stakeholders, sale summaries, due dates, stages, guides and lists of sales. Each method
 * takes one request type and returns one response type, both nested in WcfSaleService. Because the
 * attribute is left at its defaults, the method name becomes the operation name and the final
 * segment of the action. Singular and plural stakeholder operations sit side by side as distinct
 * operations, since a contract cannot hold two operations of the same name.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Sale web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Sale", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfSaleService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Sale")]
    public interface IWcfSaleService
    {
        /// <summary>
        /// The default action is the contract namespace followed by /Sale/CreateDefaultSaleEntity,
        /// and the reply action appends Response to it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse CreateDefaultSaleEntity(ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleEntityResponse SaveSaleEntity(ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleEntityRequest request);

        /// <summary>
        /// Deletion is request-reply too, so the caller receives DeleteSaleEntityResponse or a
        /// fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleEntityResponse DeleteSaleEntity(ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleEntityRequest request);

        /// <summary>
        /// The single-stakeholder create, save and delete operations come here; AddSaleStakeholders
        /// and DeleteSaleStakeholders further down are separate operations with their own request
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse CreateDefaultSaleStakeholder(ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleStakeholderResponse SaveSaleStakeholder(ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholderResponse DeleteSaleStakeholder(ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholderRequest request);

        /// <summary>
        /// For summaries, this contract offers only a create-default operation plus the three reads
        /// GetSummaryByAssociate, GetSummaryByGroup and GetSummaryByContact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse CreateDefaultSaleSummary(ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleSummaryRequest request);

        /// <summary>
        /// GetSale and GetSaleEntity are separate operations with separate response types, so a
        /// client picks the shape it needs by choosing the operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSaleResponse GetSale(ZenreTix.Services87.Wcf.WcfSaleService.GetSaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSaleEntityResponse GetSaleEntity(ZenreTix.Services87.Wcf.WcfSaleService.GetSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.HasGuideResponse HasGuide(ZenreTix.Services87.Wcf.WcfSaleService.HasGuideRequest request);

        /// <summary>
        /// GetNextDueDate and BatchUpdateNextDueDate differ in name and request type; the batch
        /// form is a single call that carries its inputs in BatchUpdateNextDueDateRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetNextDueDateResponse GetNextDueDate(ZenreTix.Services87.Wcf.WcfSaleService.GetNextDueDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse BatchUpdateNextDueDate(ZenreTix.Services87.Wcf.WcfSaleService.BatchUpdateNextDueDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetNextSaleStageResponse GetNextSaleStage(ZenreTix.Services87.Wcf.WcfSaleService.GetNextSaleStageRequest request);

        /// <summary>
        /// HasGuide and HasGuideActivities are separate calls with separate request types, so
        /// calling one does not answer the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services87.Wcf.WcfSaleService.HasGuideActivitiesRequest request);

        /// <summary>
        /// The action for this operation ends with /Sale/OfferAutoNextStageOnApppointmentCompleted,
        /// so renaming the method would change that action for every client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse OfferAutoNextStageOnApppointmentCompleted(ZenreTix.Services87.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest request);

        /// <summary>
        /// Like all operations here, this one has exactly one parameter, so every input reaches the
        /// service inside GetProbabilityFromStageRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetProbabilityFromStageResponse GetProbabilityFromStage(ZenreTix.Services87.Wcf.WcfSaleService.GetProbabilityFromStageRequest request);

        /// <summary>
        /// IsNumberValid answers through IsNumberValidResponse rather than a bare Boolean, so the
        /// shape of its result is defined by that type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.IsNumberValidResponse IsNumberValid(ZenreTix.Services87.Wcf.WcfSaleService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.AddSaleStakeholdersResponse AddSaleStakeholders(ZenreTix.Services87.Wcf.WcfSaleService.AddSaleStakeholdersRequest request);

        /// <summary>
        /// DeleteSaleStakeholders must keep a name distinct from DeleteSaleStakeholder above, since
        /// WCF rejects a contract with two operations of the same name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse DeleteSaleStakeholders(ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.HasStakeholderSettingResponse HasStakeholderSetting(ZenreTix.Services87.Wcf.WcfSaleService.HasStakeholderSettingRequest request);

        /// <summary>
        /// The list operations from GetSaleList to GetOpenSalesForContact each take their own
        /// request type, so the inputs for one are declared separately from the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSaleListResponse GetSaleList(ZenreTix.Services87.Wcf.WcfSaleService.GetSaleListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetMyOpportunitiesResponse GetMyOpportunities(ZenreTix.Services87.Wcf.WcfSaleService.GetMyOpportunitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetRecentSalesResponse GetRecentSales(ZenreTix.Services87.Wcf.WcfSaleService.GetRecentSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetUpcomingSalesResponse GetUpcomingSales(ZenreTix.Services87.Wcf.WcfSaleService.GetUpcomingSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSalesByDateResponse GetSalesByDate(ZenreTix.Services87.Wcf.WcfSaleService.GetSalesByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetOpenSalesForContactResponse GetOpenSalesForContact(ZenreTix.Services87.Wcf.WcfSaleService.GetOpenSalesForContactRequest request);

        /// <summary>
        /// SetAsSold and SetAsLost are independent operations, and the contract imposes no order
        /// between them or with the stage operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.SetAsSoldResponse SetAsSold(ZenreTix.Services87.Wcf.WcfSaleService.SetAsSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.SetAsLostResponse SetAsLost(ZenreTix.Services87.Wcf.WcfSaleService.SetAsLostRequest request);

        /// <summary>
        /// GetSaleStakeholder, GetSaleStakeholderList, GetSaleStakeholders and
        /// GetSaleStakeholderById are four distinct operations, each with its own request and
        /// response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderResponse GetSaleStakeholder(ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderListResponse GetSaleStakeholderList(ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholdersResponse GetSaleStakeholders(ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholdersRequest request);

        /// <summary>
        /// UpdateSaleStakeholders completes the plural set alongside AddSaleStakeholders and
        /// DeleteSaleStakeholders, and all three take their inputs in a single request object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse UpdateSaleStakeholders(ZenreTix.Services87.Wcf.WcfSaleService.UpdateSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse GetSaleStakeholderById(ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderByIdRequest request);

        /// <summary>
        /// The three summary reads share a prefix but not their types: each has its own request and
        /// response, so adding a field to one leaves the others unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByAssociateResponse GetSummaryByAssociate(ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByGroupResponse GetSummaryByGroup(ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByGroupRequest request);

        /// <summary>
        /// The reply action of this last operation ends in /Sale/GetSummaryByContactResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByContactResponse GetSummaryByContact(ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByContactRequest request);
    }
}
