/*
 * Declares the Sale service contract, with thirty-six request-reply operations over sales, sale
 * stakeholders, stage and due-date queries, lists and summaries. Each method takes one request
 * object and returns one response object declared under WcfSaleService. The host routes an
 * incoming message to a method by the Action formed from the shared Namespace, /Sale/ and the
 * method name. Method names therefore act as wire identifiers, and renaming one breaks clients
 * that use the published name.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Sale web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Sale", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfSaleService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Sale")]
    public interface IWcfSaleService
    {
        /// <summary>
        /// Sale and sale stakeholder entities each get create-default, save and delete operations.
        /// Each of these is an independent round trip, and the contract carries no state from one
        /// call to the next.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse CreateDefaultSaleEntity(ZenreTix.Services85.Wcf.WcfSaleService.CreateDefaultSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.SaveSaleEntityResponse SaveSaleEntity(ZenreTix.Services85.Wcf.WcfSaleService.SaveSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.DeleteSaleEntityResponse DeleteSaleEntity(ZenreTix.Services85.Wcf.WcfSaleService.DeleteSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse CreateDefaultSaleStakeholder(ZenreTix.Services85.Wcf.WcfSaleService.CreateDefaultSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.SaveSaleStakeholderResponse SaveSaleStakeholder(ZenreTix.Services85.Wcf.WcfSaleService.SaveSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.DeleteSaleStakeholderResponse DeleteSaleStakeholder(ZenreTix.Services85.Wcf.WcfSaleService.DeleteSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse CreateDefaultSaleSummary(ZenreTix.Services85.Wcf.WcfSaleService.CreateDefaultSaleSummaryRequest request);

        /// <summary>
        /// GetSale and GetSaleEntity are distinct operations with distinct response types, so a
        /// caller chooses one by the shape of data it needs; neither is an alias of the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSaleResponse GetSale(ZenreTix.Services85.Wcf.WcfSaleService.GetSaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSaleEntityResponse GetSaleEntity(ZenreTix.Services85.Wcf.WcfSaleService.GetSaleEntityRequest request);

        /// <summary>
        /// HasGuide, HasGuideActivities, HasStakeholderSetting and IsNumberValid answer through a
        /// response object, so callers read the result from that object's members rather than from
        /// a bare return value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.HasGuideResponse HasGuide(ZenreTix.Services85.Wcf.WcfSaleService.HasGuideRequest request);

        /// <summary>
        /// GetNextDueDate and BatchUpdateNextDueDate are separate operations. A batch call is still
        /// one request message and one reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetNextDueDateResponse GetNextDueDate(ZenreTix.Services85.Wcf.WcfSaleService.GetNextDueDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse BatchUpdateNextDueDate(ZenreTix.Services85.Wcf.WcfSaleService.BatchUpdateNextDueDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetNextSaleStageResponse GetNextSaleStage(ZenreTix.Services85.Wcf.WcfSaleService.GetNextSaleStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services85.Wcf.WcfSaleService.HasGuideActivitiesRequest request);

        /// <summary>
        /// This operation's Action is built from the method name exactly as written, so the name
        /// must stay as it is for existing clients to reach it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse OfferAutoNextStageOnApppointmentCompleted(ZenreTix.Services85.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetProbabilityFromStageResponse GetProbabilityFromStage(ZenreTix.Services85.Wcf.WcfSaleService.GetProbabilityFromStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.IsNumberValidResponse IsNumberValid(ZenreTix.Services85.Wcf.WcfSaleService.IsNumberValidRequest request);

        /// <summary>
        /// AddSaleStakeholders, DeleteSaleStakeholders and UpdateSaleStakeholders are separate
        /// operations from the single-stakeholder Save and Delete calls. They are not overloads,
        /// and each has its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.AddSaleStakeholdersResponse AddSaleStakeholders(ZenreTix.Services85.Wcf.WcfSaleService.AddSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse DeleteSaleStakeholders(ZenreTix.Services85.Wcf.WcfSaleService.DeleteSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.HasStakeholderSettingResponse HasStakeholderSetting(ZenreTix.Services85.Wcf.WcfSaleService.HasStakeholderSettingRequest request);

        /// <summary>
        /// The list queries from GetSaleList through GetOpenSalesForContact each have their own
        /// request type, so each carries its own message shape and Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSaleListResponse GetSaleList(ZenreTix.Services85.Wcf.WcfSaleService.GetSaleListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetMyOpportunitiesResponse GetMyOpportunities(ZenreTix.Services85.Wcf.WcfSaleService.GetMyOpportunitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetRecentSalesResponse GetRecentSales(ZenreTix.Services85.Wcf.WcfSaleService.GetRecentSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetUpcomingSalesResponse GetUpcomingSales(ZenreTix.Services85.Wcf.WcfSaleService.GetUpcomingSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSalesByDateResponse GetSalesByDate(ZenreTix.Services85.Wcf.WcfSaleService.GetSalesByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetOpenSalesForContactResponse GetOpenSalesForContact(ZenreTix.Services85.Wcf.WcfSaleService.GetOpenSalesForContactRequest request);

        /// <summary>
        /// SetAsSold and SetAsLost are two operations rather than one operation with a flag, so
        /// each has its own Action and request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.SetAsSoldResponse SetAsSold(ZenreTix.Services85.Wcf.WcfSaleService.SetAsSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.SetAsLostResponse SetAsLost(ZenreTix.Services85.Wcf.WcfSaleService.SetAsLostRequest request);

        /// <summary>
        /// There are four stakeholder reads: GetSaleStakeholder, GetSaleStakeholderList,
        /// GetSaleStakeholders and GetSaleStakeholderById. Each is dispatched by its exact name,
        /// for example /Sale/GetSaleStakeholders versus /Sale/GetSaleStakeholderList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSaleStakeholderResponse GetSaleStakeholder(ZenreTix.Services85.Wcf.WcfSaleService.GetSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSaleStakeholderListResponse GetSaleStakeholderList(ZenreTix.Services85.Wcf.WcfSaleService.GetSaleStakeholderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSaleStakeholdersResponse GetSaleStakeholders(ZenreTix.Services85.Wcf.WcfSaleService.GetSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse UpdateSaleStakeholders(ZenreTix.Services85.Wcf.WcfSaleService.UpdateSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse GetSaleStakeholderById(ZenreTix.Services85.Wcf.WcfSaleService.GetSaleStakeholderByIdRequest request);

        /// <summary>
        /// The three summary operations, by associate, group and contact, close the contract.
        /// Adding a new operation after them adds a new Action and leaves these untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSummaryByAssociateResponse GetSummaryByAssociate(ZenreTix.Services85.Wcf.WcfSaleService.GetSummaryByAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSummaryByGroupResponse GetSummaryByGroup(ZenreTix.Services85.Wcf.WcfSaleService.GetSummaryByGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaleService.GetSummaryByContactResponse GetSummaryByContact(ZenreTix.Services85.Wcf.WcfSaleService.GetSummaryByContactRequest request);
    }
}
