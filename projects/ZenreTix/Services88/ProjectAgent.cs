using System.Drawing;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Exposes the older project interface by delegating to the current project agent in
    /// InnerAgent. Each entity type is mapped by its own converter, in both directions.
    /// </summary>
    public class ProjectAgent : AgentBase<ZenreTix.CRM.Services.IProjectAgent>, IProjectAgent, IAgent
    {
        /// <summary>
        /// The default entity comes from the inner agent and is converted, and it is not stored
        /// until it is saved.
        /// </summary>
        public ProjectEntity CreateDefaultProjectEntity()
        {
        
            return ProjectEntityConverter.ToServices88(
                InnerAgent.CreateDefaultProjectEntity());
        }
    
        /// <summary>
        /// Saves the supplied ProjectEntity.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        /// <returns>
        /// Returns a Most Updated ProjectEntity.
        /// </returns>
        /// <param name="projectEntity">
        /// The ProjectEntity to save.
        /// </param>
        public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
        {
        
            // The entity is converted before the save and the inner result is converted after it.
            // The caller must use the return value to see saved state.
            return ProjectEntityConverter.ToServices88(
                InnerAgent.SaveProjectEntity(
                ProjectEntityConverter.FromServices88(projectEntity)));
        }

        /// <summary>
        /// Deletes a ProjectEntity by supplying its database key.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        /// <remarks>
        /// <para>
        /// If the ProjectEntity ID is not found in the database, this method fails silently.
        /// </para>
        /// <para>
        /// If other database entries reference this project, an InvalidOperationException will be thrown.
        /// </para>
        /// </remarks>
        public void DeleteProjectEntity(int projectEntityId)
        {
        
            // The id goes through unchanged, so the behaviour for missing or referenced ids is
            // entirely the inner agent's.
            InnerAgent.DeleteProjectEntity(
                projectEntityId);
        }

        /// <summary>
        /// Creates a default ProjectEventEntity object.
        /// </summary>
        /// <remarks>
        /// This may be used by callers to create a ProjectEventEntity object with some default values, then make any changees and
        /// submit the object to SaveProjectEventEntity(). The returned object do not exist in the database until it has been saved via
        /// SaveProjectEventEntity.
        /// </remarks>
        public ProjectEventEntity CreateDefaultProjectEventEntity()
        {
        
            // The default comes from the inner agent and is mapped to the old type.
            return ProjectEventEntityConverter.ToServices88(
                InnerAgent.CreateDefaultProjectEventEntity());
        }
    
        /// <summary>
        /// Saves the supplied ProjectEventEntity.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        /// <remarks>
        /// <para>
        /// If the ProjectEventEntity ID is 0, it is saved. Otherwise it is updated in the database.
        /// </para>
        /// <para>
        /// The most updated ProjectEventEntity is returned.
        /// </para>
        /// </remarks>
        public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
        {
        
            // The same two-step conversion is used here. The returned object, not the argument,
            // reflects the saved state.
            return ProjectEventEntityConverter.ToServices88(
                InnerAgent.SaveProjectEventEntity(
                ProjectEventEntityConverter.FromServices88(projectEventEntity)));
        }

        /// <summary>
        /// Deletes a ProjectEventEntity by supplying its database key.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        public void DeleteProjectEventEntity(int projectEventEntityId)
        {
        
            // The id is passed through unchanged.
            InnerAgent.DeleteProjectEventEntity(
                projectEventEntityId);
        }

        /// <summary>
        /// Creates a default ProjectMember object.
        /// </summary>
        /// <remarks>
        /// This may be used by callers to create a ProjectMember object with some default values, then make any changes and
        /// submit the object to SaveProjectMember(). The returned object do not exist in the database until it has been saved via
        /// SaveProjectMember.
        /// </remarks>
        public ProjectMember CreateDefaultProjectMember()
        {
        
            // The default comes from the inner agent and is mapped to the old type.
            return ProjectMemberConverter.ToServices88(
                InnerAgent.CreateDefaultProjectMember());
        }
    
        /// <summary>
        /// Saves the supplied ProjectMember.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        /// <remarks>
        /// <para>
        /// If the ProjectMember ID is 0, it is saved. Otherwise it is updated in the database.
        /// </para>
        /// <para>
        /// The most updated ProjectMember is returned.
        /// </para>
        /// </remarks>
        public ProjectMember SaveProjectMember(ProjectMember projectMember)
        {
        
            // The member is converted in both directions around the inner save.
            return ProjectMemberConverter.ToServices88(
                InnerAgent.SaveProjectMember(
                ProjectMemberConverter.FromServices88(projectMember)));
        }

        /// <summary>
        /// Deletes a ProjectMember.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        public void DeleteProjectMember(int projectMemberId)
        {
        
            // The id is passed through unchanged.
            InnerAgent.DeleteProjectMember(
                projectMemberId);
        }

        /// <summary>
        /// Gets a Project entity.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        public Project GetProject(int projectId)
        {
        
            // Project and ProjectEntity use separate converters because they are distinct types on
            // both sides.
            return ProjectConverter.ToServices88(
                InnerAgent.GetProject(
                projectId));
        }

        /// <summary>
        /// Gets a ProjectEntity.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        public ProjectEntity GetProjectEntity(int projectEntityId)
        {
        
            // The id goes through unchanged, and only the result is converted.
            return ProjectEntityConverter.ToServices88(
                InnerAgent.GetProjectEntity(
                projectEntityId));
        }

        /// <summary>
        /// Only the member array is converted. The project id is forwarded as given, and nothing is
        /// returned.
        /// </summary>
        public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
        {
        
            InnerAgent.AddProjectMembers(
                projectEntityId, 
                ProjectMemberConverter.FromServices88(projectMembers));
        }

        /// <summary>
        /// Both the project id and the member ids are forwarded unchanged.
        /// </summary>
        public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
        {
        
            InnerAgent.DeleteProjectMembers(
                projectEntityId, 
                memberIds);
        }

        /// <summary>
        /// No converter is used because both interfaces share the System.Drawing Image type. The
        /// image is returned exactly as the inner agent produced it.
        /// </summary>
        public Image GetProjectImage(int projectId)
        {
        
            return InnerAgent.GetProjectImage(
                projectId);
        }

        /// <summary>
        /// The image object is handed to the inner agent as received, with no conversion.
        /// </summary>
        public void SetProjectImage(int projectId, Image image)
        {
        
            InnerAgent.SetProjectImage(
                projectId, 
                image);
        }

        /// <summary>
        /// The id array is forwarded unchanged.
        /// </summary>
        public void DeleteProjectMemberByIds(int[] projectMemberIds)
        {
        
            InnerAgent.DeleteProjectMemberByIds(
                projectMemberIds);
        }
    
    /// <summary>
    /// Retrieves potential duplicates based on the project name.
    /// </summary>
    /// <remarks>
    /// This method uses the name to check if a project with matching name exists in the system.
    /// </remarks>
        public DuplicateEntry[] GetDuplicates(string name)
        {
        
            // The name is forwarded as given, and the matches are converted back to the old
            // DuplicateEntry type.
            return DuplicateEntryConverter.ToServices88(
                InnerAgent.GetDuplicates(
                name));
        }
    
    /// <summary>
    /// Register a new project in the database.
    /// </summary>
    /// <remarks>
    /// The database checks for duplicates before the record is registered into the database. If
    /// the record contains duplicates based on the duplicate rules, an OfficeException is thrown.
    /// </remarks>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
        
            // Only the entry is converted. The int result comes straight from the inner agent, and
            // any exception from the duplicate check propagates from it.
            return InnerAgent.CreateNewEntry(
                DuplicateEntryConverter.FromServices88(duplicate));
        }
    
    /// <summary>
    /// Sets the duplicate rules. For future use.
    /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
        
            // The rule array is converted to the current format before forwarding.
            InnerAgent.SetDuplicateRulesStatus(
                DuplicateRuleConverter.FromServices88(rules));
        }
    
    /// <summary>
    /// Retrieves a collection of rules applied to duplicates process .  For future use.
    /// </summary>
        public DuplicateRule[] GetDuplicateRules()
        {
        
            // The inner rules are mapped back through the rule converter.
            return DuplicateRuleConverter.ToServices88(
                InnerAgent.GetDuplicateRules());
        }
    
    /// <summary>
    /// Merges all information in the source entry onto the destination entry. 
    /// </summary>
    /// <remarks>
    /// Depending on the the value of replaceEmptyFieldsOnDestination, the method replaces all empty fields in the destination entry with the contents of the source, or it completely
    /// overwrites any non empty fields on the destination entry with equivalent fields on the source entry. The merge combines any fields that are sets, for example, the target entry's Participant collection would
    /// contain its original participants and also the source's participants after the merge operation. After the merge operation, the method then deletes the source entry permanently.
    /// </remarks>
        public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
        {
        
            // All three arguments are forwarded unchanged. The merge and the deletion of the
            // source happen in the inner agent.
            InnerAgent.Merge(
                sourceProjectId, 
                destinationProjectId, 
                replaceEmptyFieldsOnDestination);
        }

        public bool IsNumberValid(int contactId, string number)
        {
        
            // Both values are forwarded as given, and the bool result is returned directly.
            return InnerAgent.IsNumberValid(
                contactId, 
                number);
        }

        public bool HasGuide(int projectId)
        {
        
            // The id goes through unchanged, and the bool is returned directly.
            return InnerAgent.HasGuide(
                projectId);
        }

        public Appointment GetNextMilestone(int projectId)
        {
        
            // The milestone comes back as an appointment, so the appointment converter maps it
            // rather than a project converter.
            return AppointmentConverter.ToServices88(
                InnerAgent.GetNextMilestone(
                projectId));
        }

        public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
        {
        
            // The id goes through unchanged, and the bool is returned directly.
            return InnerAgent.OfferAutoNextStatusOnApppointmentCompleted(
                appointmentId);
        }

        public int GetNextProjectStatus(int projectId)
        {
        
            // The status id is returned as a plain int, with no conversion.
            return InnerAgent.GetNextProjectStatus(
                projectId);
        }

        public bool HasGuideActivities(int projectId)
        {
        
            // The id goes through unchanged, and the bool is returned directly.
            return InnerAgent.HasGuideActivities(
                projectId);
        }
    
    /// <summary>
    /// Validates a ProjectEntity object.
    /// </summary>
    /// <remarks>
    /// The validation process mainly examines the Project.ProjectType and ProjectEntity.CurrentStatus values. It returns a collection of error information. This method
    /// does not throw errors; to obtain detailed error information, you must use the object that is returned to you.
    /// </remarks>
        public StringDictionary ValidateProjectEntity(ProjectEntity projectEntity)
        {
        
            
            // The validation result type has no generated converter, so CustomConverters maps it.
            // The entity itself goes through the regular entity converter first.
            return CustomConverters.ToServices88(InnerAgent.ValidateProjectEntity(ProjectEntityConverter.FromServices88(projectEntity)));
        }

        public ProjectEvent GetProjectEvent(int projectEventId)
        {
        
            // The id goes through unchanged, and the event is converted back.
            return ProjectEventConverter.ToServices88(
                InnerAgent.GetProjectEvent(
                projectEventId));
        }

        public ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
        {
        
            // Both ids are forwarded as given.
            return ProjectEventConverter.ToServices88(
                InnerAgent.GetProjectEventOnPerson(
                projectId, 
                personId));
        }

        public ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
        {
        
            // ProjectEventEntity and ProjectEvent are mapped by different converters.
            return ProjectEventEntityConverter.ToServices88(
                InnerAgent.GetProjectEventEntity(
                projectEventEntityId));
        }

        public ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
        {
        
            // This looks the entity up by project id rather than by its own key. Only the result
            // is converted.
            return ProjectEventEntityConverter.ToServices88(
                InnerAgent.GetProjectEventEntityFromProjectId(
                projectId));
        }

        public void DeleteProjectEventEntityFromProjectId(int projectId)
        {
        
            // The project id is passed through unchanged.
            InnerAgent.DeleteProjectEventEntityFromProjectId(
                projectId);
        }

        public ProjectEvent[] GetProjectEventList(int[] projectEventIds)
        {
        
            // The id array goes through unchanged, and the result array is converted element by
            // element.
            return ProjectEventConverter.ToServices88(
                InnerAgent.GetProjectEventList(
                projectEventIds));
        }

        public ProjectEvent[] GetMyProjectEvents()
        {
        
            // No arguments are sent; the inner agent decides whose events are returned.
            return ProjectEventConverter.ToServices88(
                InnerAgent.GetMyProjectEvents());
        }

        public ProjectEvent[] GetProjectEventsOnPerson(int personId)
        {
        
            // The person id is forwarded as given.
            return ProjectEventConverter.ToServices88(
                InnerAgent.GetProjectEventsOnPerson(
                personId));
        }

        public Project[] GetProjectList(int[] projectIds)
        {
        
            // The id array is forwarded without copying or checking.
            return ProjectConverter.ToServices88(
                InnerAgent.GetProjectList(
                projectIds));
        }

        public Project[] GetMyProjects(bool includeMemberProjects)
        {
        
            // The flag is forwarded unchanged, and the result is converted.
            return ProjectConverter.ToServices88(
                InnerAgent.GetMyProjects(
                includeMemberProjects));
        }

        public Project[] GetMyMemberProjects()
        {
        
            // No arguments are sent; only the result is converted.
            return ProjectConverter.ToServices88(
                InnerAgent.GetMyMemberProjects());
        }

        public Project[] GetProjectsFromPerson(int personId)
        {
        
            // The id is passed through, and the result array is converted.
            return ProjectConverter.ToServices88(
                InnerAgent.GetProjectsFromPerson(
                personId));
        }

        public Project[] GetProjectsFromContact(int contactId)
        {
        
            // The id is passed through, and the result array is converted.
            return ProjectConverter.ToServices88(
                InnerAgent.GetProjectsFromContact(
                contactId));
        }

        /// <summary>
        /// Retrieves the project with the specified Id which is owned by the currently logged in user.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        /// <param name="projectId">
        /// The unique PrimaryKey value in the projectTable database table.
        /// </param>
        public Project GetPublishedProject(int projectId)
        {
        
            // The id goes through unchanged, and the result is mapped back.
            return ProjectConverter.ToServices88(
                InnerAgent.GetPublishedProject(
                projectId));
        }
    
        /// <summary>
        /// Retrieves multiple projects with the specified Ids which is owned by the currently logged in user.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        /// <param name="projectIds">
        /// The unique Id array in the projectTable database table.
        /// </param>
        public Project[] GetPublishedProjects(int[] projectIds)
        {
        
            // The id array is forwarded without copying or checking.
            return ProjectConverter.ToServices88(
                InnerAgent.GetPublishedProjects(
                projectIds));
        }
    
        /// <summary>
        /// Retrieves all the projects owned by the currently logged in user.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        public Project[] GetMyPublishedProjects()
        {
        
            // No arguments are sent; only the result is converted.
            return ProjectConverter.ToServices88(
                InnerAgent.GetMyPublishedProjects());
        }
    
    /// <summary>
    /// Retrieves all the projects of the specified person id, without any optional security checks.
    /// 
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>
    /// <param name="personId">
    /// The unique PrimaryKey value of the person.
    /// </param>
        public Project[] GetPublishedProjectsOnPersonId(int personId)
        {
        
            // The person id is forwarded as given, and the result is converted.
            return ProjectConverter.ToServices88(
                InnerAgent.GetPublishedProjectsOnPersonId(
                personId));
        }

        public ProjectMember GetProjectMember(int projectMemberId)
        {
        
            // The id goes through unchanged, and the member is converted back.
            return ProjectMemberConverter.ToServices88(
                InnerAgent.GetProjectMember(
                projectMemberId));
        }

        public ProjectMember[] GetProjectMembers(int projectId)
        {
        
            // The project id is forwarded, and the member array is converted.
            return ProjectMemberConverter.ToServices88(
                InnerAgent.GetProjectMembers(
                projectId));
        }
    
    /// <summary>
    /// Updates an project member in the project member table on the server.
    /// </summary>
    /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
    /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
    /// </exception>	
    /// <returns>
    /// Returns the most recent version of this ProjectMember.
    /// </returns>
    /// <param name="projectMember">
    /// A Project Member entry created from the Project Member Class.
    /// </param>
        public ProjectMember UpdateProjectMember(ProjectMember projectMember)
        {
        
            // The member is converted in both directions around the inner update. The caller gets
            // the converted inner result back.
            return ProjectMemberConverter.ToServices88(
                InnerAgent.UpdateProjectMember(
                ProjectMemberConverter.FromServices88(projectMember)));
        }
    
        /// <summary>
        /// Retrieves the project members with the specified Ids which is owned by the currently logged in user.
        /// </summary>
        /// <exception cref="System.ServiceModel.FaultException&lt;ZenreTix.Services.ServiceSecurityFault&gt;">
        /// FaultException&lt;ServiceSecurityFault&gt; when the executing role has no access to call the method.
        /// </exception>
        /// <param name="projectMemberIds">
        /// An array of primary keys in the projectMemberTable
        /// </param>
        public ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
        {
        
            // The id array is forwarded unchanged.
            return ProjectMemberConverter.ToServices88(
                InnerAgent.GetProjectMembersById(
                projectMemberIds));
        }

        public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
        {
        
            // The ids, role id and comment are all forwarded unchanged, and nothing is returned.
            InnerAgent.SaveProjectMembersFunctionAndComment(
                projectMemberIds, 
                roleId, 
                comment);
        }
    }
}
