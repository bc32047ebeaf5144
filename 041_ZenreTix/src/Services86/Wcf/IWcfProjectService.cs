namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Project web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Project", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfProjectService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Project")]
    public interface IWcfProjectService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse CreateDefaultProjectEntity(ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SaveProjectEntity(ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectEntity(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse CreateDefaultProjectEventEntity(ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SaveProjectEventEntity(ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectEventEntity(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse CreateDefaultProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SaveProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProject(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEntity(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse AddProjectMembers(ZenreTix.Services86.Wcf.WcfProjectService.AddProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectMembers(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectImage(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SetProjectImage(ZenreTix.Services86.Wcf.WcfProjectService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectMemberByIds(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetDuplicates(ZenreTix.Services86.Wcf.WcfProjectService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse CreateNewEntry(ZenreTix.Services86.Wcf.WcfProjectService.CreateNewEntryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SetDuplicateRulesStatus(ZenreTix.Services86.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetDuplicateRules(ZenreTix.Services86.Wcf.WcfProjectService.GetDuplicateRulesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse Merge(ZenreTix.Services86.Wcf.WcfProjectService.MergeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse IsNumberValid(ZenreTix.Services86.Wcf.WcfProjectService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse HasGuide(ZenreTix.Services86.Wcf.WcfProjectService.HasGuideRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetNextMilestone(ZenreTix.Services86.Wcf.WcfProjectService.GetNextMilestoneRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse OfferAutoNextStatusOnApppointmentCompleted(ZenreTix.Services86.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetNextProjectStatus(ZenreTix.Services86.Wcf.WcfProjectService.GetNextProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse HasGuideActivities(ZenreTix.Services86.Wcf.WcfProjectService.HasGuideActivitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEvent(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventOnPerson(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventEntity(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventEntityFromProjectId(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse DeleteProjectEventEntityFromProjectId(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventList(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetMyProjectEvents(ZenreTix.Services86.Wcf.WcfProjectService.GetMyProjectEventsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectEventsOnPerson(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectList(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetMyProjects(ZenreTix.Services86.Wcf.WcfProjectService.GetMyProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetMyMemberProjects(ZenreTix.Services86.Wcf.WcfProjectService.GetMyMemberProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectsFromPerson(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectsFromPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectsFromContact(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectsFromContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetPublishedProject(ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetPublishedProjects(ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetMyPublishedProjects(ZenreTix.Services86.Wcf.WcfProjectService.GetMyPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetPublishedProjectsOnPersonId(ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectMembers(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse UpdateProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.UpdateProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse GetProjectMembersById(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMembersByIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.wcfResponse SaveProjectMembersFunctionAndComment(ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request);
    }
}
