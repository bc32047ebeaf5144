// DO NOT CHANGE THIS CODE
// -----------------------
// Please make your changes on the contract, and re-run the code generator.
namespace ZenreTix.Services85.Wcf
{
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.Web.Services;
    using System.Xml.Serialization;
    using ZenreTix;
    using ZenreTix.Services;
    using ZenreTix.Services85;

    /// <summary>
    /// This contract uses the same XML namespace as the other service contracts here. Its clients
    /// see it as Associate, and endpoint configuration refers to it as WcfAssociateService.
    /// </summary>
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for Associate")]
    [ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfAssociateService", Name="Associate")]
    public interface IWcfAssociateService
    {
        
        // Methods

        [WsdlDocumentationAttribute(@"Gets a Associate object..")]
        [OperationContractAttribute()]
        WcfAssociateService.GetAssociateResponse GetAssociate(WcfAssociateService.GetAssociateRequest request);

        /// <summary>
        /// The lookup is by person id. The documentation limits a result to persons who are
        /// associates.
        /// </summary>
        [WsdlDocumentationAttribute(@"Returns the associate that belongs to this person if the person is an associate.")]
        [OperationContractAttribute()]
        WcfAssociateService.GetAssociateByPersonIdResponse GetAssociateByPersonId(WcfAssociateService.GetAssociateByPersonIdRequest request);

        /// <summary>
        /// The note is a sequence of pages, each page one string in the returned array.
        /// </summary>
        [WsdlDocumentationAttribute(@"Returns an array of strings(notepad pages).")]
        [OperationContractAttribute()]
        WcfAssociateService.GetNoteResponse GetNote(WcfAssociateService.GetNoteRequest request);

        /// <summary>
        /// This is the write side of GetNote. It takes the same array-of-pages shape, one string
        /// per page.
        /// </summary>
        [WsdlDocumentationAttribute(@"Saves an array of strings(notepad pages).")]
        [OperationContractAttribute()]
        WcfAssociateService.SaveNoteResponse SaveNote(WcfAssociateService.SaveNoteRequest request);

        /// <summary>
        /// This returns an array of associates where GetAssociate returns one. Both use request and
        /// response messages from WcfAssociateService.
        /// </summary>
        [WsdlDocumentationAttribute(@"Gets an array of Associate objects..")]
        [OperationContractAttribute()]
        WcfAssociateService.GetAssociateListResponse GetAssociateList(WcfAssociateService.GetAssociateListRequest request);

        /// <summary>
        /// The DiaryGroupType in the request decides how groupId is read: as a user-defined group,
        /// a user group or a resource heading.
        /// </summary>
        [WsdlDocumentationAttribute(@"Method that returns a array of associate , based on DiaryGroupType and groupId. The differernt types are, Userdefined, Usergroup and ResourceHeadings")]
        [OperationContractAttribute()]
        WcfAssociateService.GetAssociatesByGroupResponse GetAssociatesByGroup(WcfAssociateService.GetAssociatesByGroupRequest request);

        /// <summary>
        /// This acts only on associates logged on through the win client, as documented.
        /// </summary>
        [WsdlDocumentationAttribute(@"Method that logs off associates that are logged on to the win client")]
        [OperationContractAttribute()]
        WcfAssociateService.LogOffWindowsUsersResponse LogOffWindowsUsers(WcfAssociateService.LogOffWindowsUsersRequest request);
    }
}
