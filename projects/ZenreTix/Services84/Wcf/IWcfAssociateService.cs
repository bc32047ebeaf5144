using ZenreTix.Services84;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for Associate
    /// </summary>
    [ServiceContract(Name = "Associate", Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services84", ConfigurationName = "WcfAssociateService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Associate")]
    public interface IWcfAssociateService
    {
        /// <summary>
        /// Gets a Associate object..
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets a Associate object..")]
        WcfAssociateService.GetAssociateResponse GetAssociate(WcfAssociateService.GetAssociateRequest request);
        /// <summary>
        /// Returns the associate that belongs to this person if the person is an associate.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Returns the associate that belongs to this person if the person is an associate.")]
        WcfAssociateService.GetAssociateByPersonIdResponse GetAssociateByPersonId(WcfAssociateService.GetAssociateByPersonIdRequest request);
        /// <summary>
        /// Returns an array of strings(notepad pages).
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Returns an array of strings(notepad pages).")]
        WcfAssociateService.GetNoteResponse GetNote(WcfAssociateService.GetNoteRequest request);
        /// <summary>
        /// Saves an array of strings(notepad pages).
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Saves an array of strings(notepad pages).")]
        WcfAssociateService.SaveNoteResponse SaveNote(WcfAssociateService.SaveNoteRequest request);
        /// <summary>
        /// Gets an array of Associate objects..
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Gets an array of Associate objects..")]
        WcfAssociateService.GetAssociateListResponse GetAssociateList(WcfAssociateService.GetAssociateListRequest request);
        /// <summary>
        /// Method that returns a array of associate , based on DiaryGroupType and groupId. The differernt types are, Userdefined, Usergroup and ResourceHeadings
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Method that returns a array of associate , based on DiaryGroupType and groupId. The differernt types are, Userdefined, Usergroup and ResourceHeadings")]
        WcfAssociateService.GetAssociatesByGroupResponse GetAssociatesByGroup(WcfAssociateService.GetAssociatesByGroupRequest request);
        /// <summary>
        /// Method that logs off associates that are logged on to the win client
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Method that logs off associates that are logged on to the win client")]
        WcfAssociateService.LogOffWindowsUsersResponse LogOffWindowsUsers(WcfAssociateService.LogOffWindowsUsersRequest request);
    }
}
