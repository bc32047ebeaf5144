/*
 * Declares the WCF request-reply contract for the Associate endpoint, published as Associate in
 * the same namespace as the other Services88 contracts and bound in configuration through the name
 * WcfAssociateService. Each operation wraps its input and output in request and response types
 * nested in WcfAssociateService.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Associate web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Associate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfAssociateService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Associate")]
    public interface IWcfAssociateService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAssociateService.GetAssociateResponse GetAssociate(ZenreTix.Services88.Wcf.WcfAssociateService.GetAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAssociateService.GetAssociateByPersonIdResponse GetAssociateByPersonId(ZenreTix.Services88.Wcf.WcfAssociateService.GetAssociateByPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAssociateService.GetNoteResponse GetNote(ZenreTix.Services88.Wcf.WcfAssociateService.GetNoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAssociateService.SaveNoteResponse SaveNote(ZenreTix.Services88.Wcf.WcfAssociateService.SaveNoteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAssociateService.GetAssociateListResponse GetAssociateList(ZenreTix.Services88.Wcf.WcfAssociateService.GetAssociateListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAssociateService.GetAssociatesByGroupResponse GetAssociatesByGroup(ZenreTix.Services88.Wcf.WcfAssociateService.GetAssociatesByGroupRequest request);

        /// <summary>
        /// Like every operation here this one is request-reply, so the caller waits for its
        /// response object. Its action ends in /Associate/LogOffWindowsUsers, which keeps it apart
        /// from the Archive and Audience actions even though all three contracts share one
        /// namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAssociateService.LogOffWindowsUsersResponse LogOffWindowsUsers(ZenreTix.Services88.Wcf.WcfAssociateService.LogOffWindowsUsersRequest request);
    }
}
