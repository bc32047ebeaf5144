namespace ZenreTix.Services86 {
    using System;
    using Converters;
    using ZenreTix.CRM;
    using ZenreTix.CRM.Services;
    using ZenreTix.Services;


    /// <summary>
    /// Projects or formerly known as proposals
    /// </summary>
    public class ProjectAgent : AgentBase<ZenreTix.CRM.Services.IProjectAgent>, IProjectAgent {
        /// <summary>
        /// Create a new project. <see cref="ProjectEntity.Save"/> to save the new project to the system and index it.
        /// </summary>
        /// <returns>The newly created project</returns>
        public Services86.ProjectEntity CreateDefaultProjectEntity()
        {
            // The default entity comes from the current service and is only converted here.
            // Nothing is stored until SaveProjectEntity is called.
            return (ZenreTix.Services86.Converters.ProjectEntityConverter.ToServices86(this.InnerAgent.CreateDefaultProjectEntity()));
        }


        /// <summary>
        /// Save a project. Either saving new or updating.
        /// </summary>
        /// <param name="projectEntity">The project to save</param>
        /// <returns>The saved project entity</returns>
        public Services86.ProjectEntity SaveProjectEntity(Services86.ProjectEntity projectEntity)
        {
            // The entity is converted to the current contract before the save, and the saved
            // result is converted back, so the caller gets the entity as the current service
            // returned it rather than the object it passed in. Callers should use the returned
            // entity and not keep the one they sent.
            return (ZenreTix.Services86.Converters.ProjectEntityConverter.ToServices86(this.InnerAgent.SaveProjectEntity(ZenreTix.Services86.Converters.ProjectEntityConverter.FromServices86(projectEntity))));
        }


        /// <summary>
        /// Deletes the project. A user can only delete projects they've created or own.
        /// </summary>
        /// <param name="projectEntityId">The project to delete.</param>
        public void DeleteProjectEntity(int projectEntityId)
        {
            // The id is forwarded unchanged. Permission rules are applied by the current service,
            // not by this layer.
            this.InnerAgent.DeleteProjectEntity(projectEntityId);
        }


        /// <summary>
        /// Creates a new project event.
        /// </summary>
        /// <returns>The project event you just created. This does not mean it is saved in the system!</returns>
        public Services86.ProjectEventEntity CreateDefaultProjectEventEntity()
        {
            // The event is only created and converted. It must be passed to SaveProjectEventEntity
            // before it exists in the system.
            return (ZenreTix.Services86.Converters.ProjectEventEntityConverter.ToServices86(this.InnerAgent.CreateDefaultProjectEventEntity()));
        }


        /// <summary>
        /// Saves the project event. It can be either a new project event or an updated one.
        /// </summary>
        /// <param name="projectEventEntity">The project event you want to save.</param>
        /// <returns>The saved project event entity</returns>
        public Services86.ProjectEventEntity SaveProjectEventEntity(Services86.ProjectEventEntity projectEventEntity)
        {
            // The event entity passes through the converters both ways, like SaveProjectEntity.
            // The returned entity is a new conversion of the service's result, not the argument
            // that was passed in.
            return (ZenreTix.Services86.Converters.ProjectEventEntityConverter.ToServices86(this.InnerAgent.SaveProjectEventEntity(ZenreTix.Services86.Converters.ProjectEventEntityConverter.FromServices86(projectEventEntity))));
        }


        /// <summary>
        /// Deletes the project event with the id. A user need to be member of the project to delete events.
        /// </summary>
        /// <param name="projectEventEntityId">The project event id to delete</param>
        public void DeleteProjectEventEntity(int projectEventEntityId)
        {
            // The id is forwarded unchanged. Membership checks are done by the current service.
            this.InnerAgent.DeleteProjectEventEntity(projectEventEntityId);
        }


        /// <summary>
        /// Creates a new default project member.
        /// </summary>
        /// <returns>A project member</returns>
        public Services86.ProjectMember CreateDefaultProjectMember()
        {
            // This converts the current service's default member. Nothing is saved here.
            return (ZenreTix.Services86.Converters.ProjectMemberConverter.ToServices86(this.InnerAgent.CreateDefaultProjectMember()));
        }


        /// <summary>
        /// Saves the project member
        /// </summary>
        /// <param name="projectMember">Project member</param>
        /// <returns>Saved project member</returns>
        public Services86.ProjectMember SaveProjectMember(Services86.ProjectMember projectMember)
        {
            // The member is converted to the current contract before saving. The saved member is
            // converted back before it is returned.
            return (ZenreTix.Services86.Converters.ProjectMemberConverter.ToServices86(this.InnerAgent.SaveProjectMember(ZenreTix.Services86.Converters.ProjectMemberConverter.FromServices86(projectMember))));
        }


        /// <summary>
        /// Deletes the project member
        /// </summary>
        /// <param name="projectMemberId">Project member id</param>
        public void DeleteProjectMember(int projectMemberId)
        {
            this.InnerAgent.DeleteProjectMember(projectMemberId);
        }


        /// <summary>
        /// Gets a project based on its id
        /// </summary>
        /// <param name="projectId">The id of the project</param>
        /// <returns>The project or null if not found</returns>
        public Services86.Project GetProject(int projectId)
        {
            // The converter result is returned directly, so a missing project reaches the caller
            // in whatever form ProjectConverter gives for the current service's result.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetProject(projectId)));
        }


        /// <summary>
        /// Gets a project entity based on its id
        /// </summary>
        /// <param name="projectEntityId">Project entity</param>
        /// <returns>Project entity</returns>
        public Services86.ProjectEntity GetProjectEntity(int projectEntityId)
        {
            // The entity form of the project is returned, converted with ProjectEntityConverter.
            return (ZenreTix.Services86.Converters.ProjectEntityConverter.ToServices86(this.InnerAgent.GetProjectEntity(projectEntityId)));
        }


        /// <summary>
        /// Adds the project members.
        /// </summary>
        /// <param name="projectEntityId">Project entity</param>
        /// <param name="projectMembers">Project member</param>
        public void AddProjectMembers(int projectEntityId, Services86.ProjectMember[] projectMembers)
        {
            // Only the member array is converted. The project entity id is an int and passes
            // through unchanged. The array converter is used here, so the whole list reaches the
            // current service in one call.
            this.InnerAgent.AddProjectMembers(projectEntityId, ZenreTix.Services86.Converters.ProjectMemberConverter.FromServices86(projectMembers));
        }


        /// <summary>
        /// Deletes a project member
        /// </summary>
        /// <param name="projectEntityId">Project entity</param>
        /// <param name="memberIds">Person filter id</param>
        public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
        {
            // The member ids here are scoped to the given project entity. DeleteProjectMemberByIds
            // takes member ids without a project.
            this.InnerAgent.DeleteProjectMembers(projectEntityId, memberIds);
        }


        /// <summary>
        /// Gets a project image
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <returns>Project image</returns>
        public System.Drawing.Image GetProjectImage(int projectId)
        {
            // The image is returned as the current service gives it. No converter exists for
            // System.Drawing.Image because both contracts use the same type.
            return (this.InnerAgent.GetProjectImage(projectId));
        }


        /// <summary>
        /// Sets the project image
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="image">Image</param>
        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
            // The image is passed on without conversion for the same reason as GetProjectImage.
            // This layer does not copy or dispose it.
            this.InnerAgent.SetProjectImage(projectId, image);
        }


        /// <summary>
        /// Deletes a project member or several
        /// </summary>
        /// <param name="projectMemberIds">Project member id</param>
        public void DeleteProjectMemberByIds(int[] projectMemberIds)
        {
            // The ids are forwarded without a project id. Compare with DeleteProjectMembers, which
            // scopes the ids to one project.
            this.InnerAgent.DeleteProjectMemberByIds(projectMemberIds);
        }


        /// <summary>
        /// Gets the project duplicates
        /// </summary>
        /// <param name="name">Name</param>
        /// <returns>Duplicate entries</returns>
        public Services86.DuplicateEntry[] GetDuplicates(string name)
        {
            // The name is forwarded unchanged. Only the resulting duplicate entries are converted
            // to the older contract.
            return (ZenreTix.Services86.Converters.DuplicateEntryConverter.ToServices86(this.InnerAgent.GetDuplicates(name)));
        }


        /// <summary>
        /// Creates the new duplicate entry
        /// </summary>
        /// <param name="duplicate">Duplicate</param>
        /// <returns>Duplicate entry</returns>
        public int CreateNewEntry(Services86.DuplicateEntry duplicate)
        {
            // The entry is converted to the current contract before the call. The int result is
            // returned as is because an id needs no conversion.
            return (this.InnerAgent.CreateNewEntry(ZenreTix.Services86.Converters.DuplicateEntryConverter.FromServices86(duplicate)));
        }


        /// <summary>
        /// Sets the duplicate entry (project rule) status
        /// </summary>
        /// <param name="rules">Status rule for particular duplicate entry</param>
        public void SetDuplicateRulesStatus(Services86.DuplicateRule[] rules)
        {
            // The rules array is converted as a whole before being handed on. Any status values it
            // carries reach the current service only through DuplicateRuleConverter.
            this.InnerAgent.SetDuplicateRulesStatus(ZenreTix.Services86.Converters.DuplicateRuleConverter.FromServices86(rules));
        }


        /// <summary>
        /// Gets the duplicate entries rules.
        /// </summary>
        /// <returns>Duplicate entry rule.</returns>
        public Services86.DuplicateRule[] GetDuplicateRules()
        {
            // The rules come back from the current service and are converted to the older contract
            // as one array.
            return (ZenreTix.Services86.Converters.DuplicateRuleConverter.ToServices86(this.InnerAgent.GetDuplicateRules()));
        }


        /// <summary>
        /// Merges the projects
        /// </summary>
        /// <param name="sourceProjectId">Project entity id of source project</param>
        /// <param name="destinationProjectId">Project entity id to merge with</param>
        /// <param name="replaceEmptyFieldsOnDestination">If TRUE, replaces null fields of destination's project entity with source's project entity data</param>
        public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
        {
            // All three arguments are forwarded unchanged. Source and destination are entity ids,
            // and their order decides which project receives the data.
            this.InnerAgent.Merge(sourceProjectId, destinationProjectId, replaceEmptyFieldsOnDestination);
        }


        /// <summary>
        /// Verifies if a specified phone or mobile number is valid for the associated contact
        /// </summary>
        /// <param name="contactId">the contact id</param>
        /// <param name="number">the phone or mobile number</param>
        /// <returns>true or false</returns>
        public bool IsNumberValid(int contactId, string number)
        {
            // Both arguments and the result pass through unchanged.
            return (this.InnerAgent.IsNumberValid(contactId, number));
        }


        /// <summary>
        /// Verifies if there are workflows available to create milestones on basis of the current project
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <returns>true or false</returns>
        public bool HasGuide(int projectId)
        {
            // Both the argument and the result pass through unchanged.
            return (this.InnerAgent.HasGuide(projectId));
        }


        /// <summary>
        /// Gets the next milestone.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <returns>Next milestone</returns>
        public Services86.Appointment GetNextMilestone(int projectId)
        {
            // The milestone is an appointment in both contracts, so AppointmentConverter is used
            // rather than a project converter.
            return (ZenreTix.Services86.Converters.AppointmentConverter.ToServices86(this.InnerAgent.GetNextMilestone(projectId)));
        }


        /// <summary>
        /// Completes the current appointment and shows a dialog where the user can automatically select the next status for the project
        /// </summary>
        /// <param name="appointmentId">Appointment id</param>
        /// <returns>true if the dialog was shown, false otherwise</returns>
        public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
        {
            // The bool from the current service is returned as is, and the method name is kept
            // exactly as the inner interface spells it.
            return (this.InnerAgent.OfferAutoNextStatusOnApppointmentCompleted(appointmentId));
        }


        /// <summary>
        /// Gets the next project status
        /// </summary>
        /// <param name="projectId">projectId</param>
        /// <returns>Next project status</returns>
        public int GetNextProjectStatus(int projectId)
        {
            // The status is an int in both contracts, so no conversion is needed.
            return (this.InnerAgent.GetNextProjectStatus(projectId));
        }


        /// <summary>
        /// Check if project has appointment created by guide
        /// </summary>
        /// <param name="projectId">projectId</param>
        /// <returns>Does project has guide activities</returns>
        public bool HasGuideActivities(int projectId)
        {
            // Both the argument and the result pass through unchanged.
            return (this.InnerAgent.HasGuideActivities(projectId));
        }


        /// <summary>
        /// Gets a project event based on it's id.
        /// </summary>
        /// <param name="projectEventId">Project event id</param>
        /// <returns>Project event</returns>
        public Services86.ProjectEvent GetProjectEvent(int projectEventId)
        {
            // A project event and a project event entity use different converters. This method
            // returns the lighter ProjectEvent type.
            return (ZenreTix.Services86.Converters.ProjectEventConverter.ToServices86(this.InnerAgent.GetProjectEvent(projectEventId)));
        }


        /// <summary>
        /// Gets the project event based on a person and  project
        /// </summary>
        /// <param name="projectId">the associated project</param>
        /// <param name="personId">the person associated with the project</param>
        public Services86.ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
        {
            // The lookup needs both the project and the person. The result is a single converted
            // event.
            return (ZenreTix.Services86.Converters.ProjectEventConverter.ToServices86(this.InnerAgent.GetProjectEventOnPerson(projectId, personId)));
        }


        /// <summary>
        /// Gets a project event entity based on it's id.
        /// </summary>
        /// <param name="projectEventEntityId">Project event id</param>
        /// <returns>Project event</returns>
        public Services86.ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
        {
            // This uses ProjectEventEntityConverter, not ProjectEventConverter, because the entity
            // type is returned here.
            return (ZenreTix.Services86.Converters.ProjectEventEntityConverter.ToServices86(this.InnerAgent.GetProjectEventEntity(projectEventEntityId)));
        }


        /// <summary>
        /// Gets the project event entity of a project id
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <returns>Project event entity</returns>
        public Services86.ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
        {
            // The lookup goes by project id and returns the entity form of the event.
            return (ZenreTix.Services86.Converters.ProjectEventEntityConverter.ToServices86(this.InnerAgent.GetProjectEventEntityFromProjectId(projectId)));
        }


        /// <summary>
        /// Deletes a project event entity of a project
        /// </summary>
        /// <param name="projectId">Project id</param>
        public void DeleteProjectEventEntityFromProjectId(int projectId)
        {
            // Deletion goes by project id here, not by event entity id as in
            // DeleteProjectEventEntity.
            this.InnerAgent.DeleteProjectEventEntityFromProjectId(projectId);
        }


        /// <summary>
        /// Gets a number of project events based on their ids.
        /// </summary>
        /// <param name="projectEventIds">Project event ids</param>
        /// <returns>Project events</returns>
        public Services86.ProjectEvent[] GetProjectEventList(int[] projectEventIds)
        {
            // The ids are forwarded as given. The events returned are converted as one array.
            return (ZenreTix.Services86.Converters.ProjectEventConverter.ToServices86(this.InnerAgent.GetProjectEventList(projectEventIds)));
        }


        /// <summary>
        /// Gets a list of all associated ProjectEvents
        /// </summary>
        public Services86.ProjectEvent[] GetMyProjectEvents()
        {
            // The result of the current service is converted to the older event type, so this
            // method depends on ProjectEventConverter supporting arrays.
            return (ZenreTix.Services86.Converters.ProjectEventConverter.ToServices86(this.InnerAgent.GetMyProjectEvents()));
        }


        /// <summary>
        /// Returns the project events tied to the given person, converted to the older contract.
        /// Apart from the argument and the source call, it works like GetMyProjectEvents.
        /// </summary>
        public Services86.ProjectEvent[] GetProjectEventsOnPerson(int personId)
        {
            return (ZenreTix.Services86.Converters.ProjectEventConverter.ToServices86(this.InnerAgent.GetProjectEventsOnPerson(personId)));
        }


        /// <summary>
        /// Gets a number of projects. This can only be called by administrators.
        /// </summary>
        /// <param name="projectIds">The list of project ids</param>
        /// <returns>An array of projects where the index in ProjectIds is the same as the index in Projects. If a project was not found, null is returned for that project.</returns>
        public Services86.Project[] GetProjectList(int[] projectIds)
        {
            // The array converter is applied to the whole result. Callers rely on the result
            // keeping the same index as in projectIds, so any change to this mapping must keep the
            // order and length.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetProjectList(projectIds)));
        }


        /// <summary>
        /// Gets all the project entities which was created by the associated employee
        /// </summary>
        /// <param name="includeMemberProjects">bool param to specify of member projects should be included or not</param>
        /// <returns>Project Entities</returns>
        public Services86.Project[] GetMyProjects(bool includeMemberProjects)
        {
            // The flag is forwarded unchanged. The converted result uses the Project type, not
            // ProjectEntity.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetMyProjects(includeMemberProjects)));
        }


        /// <summary>
        /// Gets all the project entities for which the current associated employee is a project member
        /// </summary>
        /// <returns>Project Entities</returns>
        public Services86.Project[] GetMyMemberProjects()
        {
            // The converted result uses the Project type.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetMyMemberProjects()));
        }


        /// <summary>
        /// Gets all project entities present in a person's person filter
        /// </summary>
        /// <param name="personId">personId</param>
        /// <returns>Project Entities</returns>
        public Services86.Project[] GetProjectsFromPerson(int personId)
        {
            // The person id is forwarded unchanged, and the result is converted as an array.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetProjectsFromPerson(personId)));
        }


        /// <summary>
        /// Gets all the Project entities present in a contact's person filter
        /// </summary>
        /// <param name="contactId">contactId</param>
        /// <returns>Project Entities</returns>
        public Services86.Project[] GetProjectsFromContact(int contactId)
        {
            // The contact id is forwarded unchanged, and the result is converted as an array.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetProjectsFromContact(contactId)));
        }


        /// <summary>
        /// Gets a project in the search database installed on the server.
        /// </summary>
        /// <param name="projectId">The id of the project</param>
        /// <returns>The project or null if not found</returns>
        public Services86.Project GetPublishedProject(int projectId)
        {
            // This works like GetProject but reads from the published search database, and the
            // result passes through the same converter.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetPublishedProject(projectId)));
        }


        /// <summary>
        /// Searches the search database for projects.
        /// </summary>
        /// <param name="projectIds">The list of project ids</param>
        /// <returns>An array of projects where the index in ProjectIds is the same as the index in Projects. If a project was not found, null is returned for that project.</returns>
        public Services86.Project[] GetPublishedProjects(int[] projectIds)
        {
            // Same index rule as GetProjectList: the position in the result must match the
            // position in projectIds.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetPublishedProjects(projectIds)));
        }


        /// <summary>
        /// Gets a list of all associated PublishedProjects
        /// </summary>
        public Services86.Project[] GetMyPublishedProjects()
        {
            // The converted array uses the same Project type as the other published lookups.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetMyPublishedProjects()));
        }


        /// <summary>
        /// Gets all the projects that have been published in the search database present in a person's person filter
        /// </summary>
        /// <param name="personId">personId</param>
        /// <returns>Published Projects</returns>
        public Services86.Project[] GetPublishedProjectsOnPersonId(int personId)
        {
            // The person id is forwarded unchanged, and the result is converted as an array.
            return (ZenreTix.Services86.Converters.ProjectConverter.ToServices86(this.InnerAgent.GetPublishedProjectsOnPersonId(personId)));
        }


        /// <summary>
        /// Gets a project member based on its ID
        /// </summary>
        /// <param name="projectMemberId">Project member id</param>
        /// <returns>Project member</returns>
        public Services86.ProjectMember GetProjectMember(int projectMemberId)
        {
            // A single member goes through the same converter as the array methods.
            return (ZenreTix.Services86.Converters.ProjectMemberConverter.ToServices86(this.InnerAgent.GetProjectMember(projectMemberId)));
        }


        /// <summary>
        /// Gets the project members
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <returns>Project member</returns>
        public Services86.ProjectMember[] GetProjectMembers(int projectId)
        {
            // The member array is converted in one call.
            return (ZenreTix.Services86.Converters.ProjectMemberConverter.ToServices86(this.InnerAgent.GetProjectMembers(projectId)));
        }


        /// <summary>
        /// Update a Project Member.
        /// </summary>
        /// <param name="projectMember">Project member</param>
        /// <returns>Updated project member</returns>
        public Services86.ProjectMember UpdateProjectMember(Services86.ProjectMember projectMember)
        {
            // This follows the same round trip as SaveProjectMember. The returned member comes
            // from the current service's result, so callers should read values from it rather than
            // from the argument.
            return (ZenreTix.Services86.Converters.ProjectMemberConverter.ToServices86(this.InnerAgent.UpdateProjectMember(ZenreTix.Services86.Converters.ProjectMemberConverter.FromServices86(projectMember))));
        }


        /// <summary>
        /// Gets The Project Members By Id.
        /// </summary>
        /// <param name="projectMemberIds">Project member id</param>
        /// <returns>Array of Project Members</returns>
        public Services86.ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
        {
            // The ids are forwarded unchanged, and the member array is converted.
            return (ZenreTix.Services86.Converters.ProjectMemberConverter.ToServices86(this.InnerAgent.GetProjectMembersById(projectMemberIds)));
        }


        /// <summary>
        /// Save the selected project members function/role and comment
        /// </summary>
        /// <param name="projectMemberIds">projectMemberIds</param>
        /// <param name="roleId">roleId</param>
        /// <param name="comment">comment</param>
        public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
        {
            // All selected members get the same role id and comment in one forwarded call.
            this.InnerAgent.SaveProjectMembersFunctionAndComment(projectMemberIds, roleId, comment);
        }
    }
}
