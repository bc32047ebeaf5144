/*
 * Declares the WCF contract published as "Associate" with seven two-way operations, each taking
 * one request and returning one response typed under WcfAssociateService. Each action is built
 * from the contract Namespace, "/Associate/" and the method name, so method names are part of the
 * wire format.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Associate web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Associate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfAssociateService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Associate")]
    public interface IWcfAssociateService
    {
        /// <summary>
        /// The action ends in "/Associate/GetAssociate". GetAssociateByPersonId is a separately
        /// named operation, not an overload, because WCF contracts cannot hold two operations with
        /// one name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAssociateService.GetAssociateResponse GetAssociate(ZenreTix.Services86.Wcf.WcfAssociateService.GetAssociateRequest request);

        /// <summary>
        /// The action ends in "/Associate/GetAssociateByPersonId" and has its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAssociateService.GetAssociateByPersonIdResponse GetAssociateByPersonId(ZenreTix.Services86.Wcf.WcfAssociateService.GetAssociateByPersonIdRequest request);

        /// <summary>
        /// The action ends in "/Associate/GetNote". GetNote and SaveNote are independent calls with
        /// no ordering set by the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAssociateService.GetNoteResponse GetNote(ZenreTix.Services86.Wcf.WcfAssociateService.GetNoteRequest request);

        /// <summary>
        /// The action ends in "/Associate/SaveNote". It is still two-way, so the caller waits for
        /// SaveNoteResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAssociateService.SaveNoteResponse SaveNote(ZenreTix.Services86.Wcf.WcfAssociateService.SaveNoteRequest request);

        /// <summary>
        /// The action ends in "/Associate/GetAssociateList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAssociateService.GetAssociateListResponse GetAssociateList(ZenreTix.Services86.Wcf.WcfAssociateService.GetAssociateListRequest request);

        /// <summary>
        /// The action ends in "/Associate/GetAssociatesByGroup", and the reply action adds
        /// "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAssociateService.GetAssociatesByGroupResponse GetAssociatesByGroup(ZenreTix.Services86.Wcf.WcfAssociateService.GetAssociatesByGroupRequest request);

        /// <summary>
        /// The action ends in "/Associate/LogOffWindowsUsers". The client blocks until
        /// LogOffWindowsUsersResponse or a fault is returned.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAssociateService.LogOffWindowsUsersResponse LogOffWindowsUsers(ZenreTix.Services86.Wcf.WcfAssociateService.LogOffWindowsUsersRequest request);
    }
}
