/*
 * Declares the WCF contract for Sale calls: creating, saving, validating and deleting sale
 * entities, managing stakeholders, stepping through stages and due dates, and listing or
 * summarising sales. Every operation takes one request object and returns one response object
 * nested in the WcfSaleService type, so changing the fields of those types changes the messages
 * without touching this interface. All calls are two-way and independent, and the contract
 * declares no session, so a caller carries any state between calls inside the request objects.
 * Endpoint configuration refers to the contract by the name WcfSaleService.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Sale web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Sale", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfSaleService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Sale")]
    public interface IWcfSaleService
    {
        /// <summary>
        /// With the bare attribute the wire operation is named after the method, and its action
        /// joins the contract namespace, the Name Sale and the method name, so this call's action
        /// ends in Sale/CreateDefaultSaleEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse CreateDefaultSaleEntity(ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleEntityResponse SaveSaleEntity(ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleEntityRequest request);

        /// <summary>
        /// DeleteSaleEntity, like the other deletes, is request-reply because IsOneWay defaults to
        /// false, so failures come back to the caller as faults instead of being dropped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleEntityResponse DeleteSaleEntity(ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleEntityRequest request);

        /// <summary>
        /// The singular stakeholder operations here and the plural AddSaleStakeholders,
        /// DeleteSaleStakeholders and UpdateSaleStakeholders below are separate contract operations
        /// with their own request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse CreateDefaultSaleStakeholder(ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleStakeholderResponse SaveSaleStakeholder(ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholderResponse DeleteSaleStakeholder(ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse CreateDefaultSaleSummary(ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleSummaryRequest request);

        /// <summary>
        /// GetSale and GetSaleEntity each need their own name because WCF rejects two operations of
        /// the same name in one contract, even when their request types differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSaleResponse GetSale(ZenreTix.Services88.Wcf.WcfSaleService.GetSaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSaleEntityResponse GetSaleEntity(ZenreTix.Services88.Wcf.WcfSaleService.GetSaleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.HasGuideResponse HasGuide(ZenreTix.Services88.Wcf.WcfSaleService.HasGuideRequest request);

        /// <summary>
        /// GetNextDueDate and BatchUpdateNextDueDate share no message types; each has its own
        /// request and response pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetNextDueDateResponse GetNextDueDate(ZenreTix.Services88.Wcf.WcfSaleService.GetNextDueDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse BatchUpdateNextDueDate(ZenreTix.Services88.Wcf.WcfSaleService.BatchUpdateNextDueDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetNextSaleStageResponse GetNextSaleStage(ZenreTix.Services88.Wcf.WcfSaleService.GetNextSaleStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services88.Wcf.WcfSaleService.HasGuideActivitiesRequest request);

        /// <summary>
        /// The method name, spelled exactly as it stands, is the wire operation name and ends the
        /// action, so changing any letter of it breaks clients that call it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse OfferAutoNextStageOnApppointmentCompleted(ZenreTix.Services88.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetProbabilityFromStageResponse GetProbabilityFromStage(ZenreTix.Services88.Wcf.WcfSaleService.GetProbabilityFromStageRequest request);

        /// <summary>
        /// Its reply action is the request action with Response appended, so it ends in
        /// IsNumberValidResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.IsNumberValidResponse IsNumberValid(ZenreTix.Services88.Wcf.WcfSaleService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.AddSaleStakeholdersResponse AddSaleStakeholders(ZenreTix.Services88.Wcf.WcfSaleService.AddSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse DeleteSaleStakeholders(ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.HasStakeholderSettingResponse HasStakeholderSetting(ZenreTix.Services88.Wcf.WcfSaleService.HasStakeholderSettingRequest request);

        /// <summary>
        /// The contract requires no order between ValidateSaleEntity and SaveSaleEntity, so a
        /// client may call either one alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.ValidateSaleEntityResponse ValidateSaleEntity(ZenreTix.Services88.Wcf.WcfSaleService.ValidateSaleEntityRequest request);

        /// <summary>
        /// Each of the list-style operations from here on is addressed by its own action, so adding
        /// another one means adding a new method with new request and response types rather than a
        /// parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSaleListResponse GetSaleList(ZenreTix.Services88.Wcf.WcfSaleService.GetSaleListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetMyOpportunitiesResponse GetMyOpportunities(ZenreTix.Services88.Wcf.WcfSaleService.GetMyOpportunitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetRecentSalesResponse GetRecentSales(ZenreTix.Services88.Wcf.WcfSaleService.GetRecentSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetUpcomingSalesResponse GetUpcomingSales(ZenreTix.Services88.Wcf.WcfSaleService.GetUpcomingSalesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSalesByDateResponse GetSalesByDate(ZenreTix.Services88.Wcf.WcfSaleService.GetSalesByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetOpenSalesForContactResponse GetOpenSalesForContact(ZenreTix.Services88.Wcf.WcfSaleService.GetOpenSalesForContactRequest request);

        /// <summary>
        /// SetAsSold and SetAsLost are separate operations rather than one call with a flag, so
        /// each has its own action and its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.SetAsSoldResponse SetAsSold(ZenreTix.Services88.Wcf.WcfSaleService.SetAsSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.SetAsLostResponse SetAsLost(ZenreTix.Services88.Wcf.WcfSaleService.SetAsLostRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromContactResponse GetSalesFromContact(ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromPersonResponse GetSalesFromPerson(ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromPersonRequest request);

        /// <summary>
        /// GetSaleStakeholder, GetSaleStakeholderList, GetSaleStakeholders and
        /// GetSaleStakeholderById are four distinct operations. Their names must stay unique within
        /// the contract, which WCF checks when it builds the contract description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderResponse GetSaleStakeholder(ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderListResponse GetSaleStakeholderList(ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholdersResponse GetSaleStakeholders(ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse UpdateSaleStakeholders(ZenreTix.Services88.Wcf.WcfSaleService.UpdateSaleStakeholdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse GetSaleStakeholderById(ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderByIdRequest request);

        /// <summary>
        /// The three GetSummaryBy operations each return their own response type nested in
        /// WcfSaleService.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByAssociateResponse GetSummaryByAssociate(ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByGroupResponse GetSummaryByGroup(ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByGroupRequest request);

        /// <summary>
        /// Declaration order does not enter any action, so appending or reordering methods leaves
        /// existing calls unchanged, while renaming a method does not.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByContactResponse GetSummaryByContact(ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByContactRequest request);
    }
}
