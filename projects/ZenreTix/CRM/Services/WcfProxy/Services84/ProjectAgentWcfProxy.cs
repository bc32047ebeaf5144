/*
 * Implements IProjectAgent for the 8.4 service version by forwarding each call to the
 * Wcf.IWcfProjectService contract through Execute, which is inherited from SoWcfClient. Each
 * method passes Execute two delegates. The first copies the arguments into a typed request,
 * converting agent objects with a Converters ToServices84 call or an image with TypeConversion.
 * The second invokes the matching contract operation. The result in response.Response is mapped
 * back with FromServices84, returned as is for bool and int results, or dropped for void methods.
 * The class declares no fields, so calls share no state here and need no order, and
 * ValidateProjectEntity has no remote route and throws.
 */
using System;
using System.Xml.Serialization;

using ZenreTix;
using ZenreTix.Services84;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Project service for 8.4 version
    /// </summary>
    [AgentRemote(typeof(IProjectAgent), ServiceAgentVersion.Services84)]
    public class ProjectAgentWcfProxy : SoWcfClient<Wcf.IWcfProjectService>, IProjectAgent
    {
        /// <summary>
        /// Proxy for ProjectAgent.CreateDefaultProjectEntity()
        /// </summary>
        /// <returns>ProjectEntity value</returns>
        public ProjectEntity CreateDefaultProjectEntity()
        {
            // Execute is given two anonymous delegates and yields a typed response. The first
            // fills a CreateDefaultProjectEntityRequest and is empty here because the operation
            // takes no arguments. The second sends a request through the service contract. The
            // delegates and the response variable are all typed to the same request and response
            // pair, so pairing a request with the wrong contract operation fails to compile rather
            // than failing at run time.
            Wcf.WcfProjectService.CreateDefaultProjectEntityResponse response = Execute(
                delegate(Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request)
                {
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request)
                {
                    // The second delegate is the only place where the contract operation is named.
                    // Its return type fixes the response type that Execute yields, so the local on
                    // the left must name the same response class.
                    return service.CreateDefaultProjectEntity(request);
                });

			// The wire object in response.Response is never handed out directly.
			// ProjectEntityConverter.FromServices84 maps it to the agent-side ProjectEntity, so a
			// field added to the 8.4 type reaches callers only if the converter copies it.
			return Converters.ProjectEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Proxy for ProjectAgent.SaveProjectEntity(ProjectEntity)
        /// </summary>
        /// <param name="projectEntity">projectEntity value</param>
        /// <returns>ProjectEntity value</returns>
        public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
        {
            // Saving uses the same two-delegate Execute call as the create call above, but here
            // the fill delegate has work to do, and the result comes back through the same
            // converter.
            Wcf.WcfProjectService.SaveProjectEntityResponse response = Execute(
                delegate(Wcf.WcfProjectService.SaveProjectEntityRequest request)
                {
                    // The outgoing entity is converted inside the fill delegate. The ToServices84
                    // conversion therefore runs as part of the Execute call, and any exception it
                    // raises surfaces from Execute, with no separate conversion step before it.
                    request.ProjectEntity = Converters.ProjectEntityConverter.ToServices84(projectEntity);
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.SaveProjectEntityRequest request)
                {
                    return service.SaveProjectEntity(request);
                });

			// The caller gets an entity built from the service response, not the argument it
			// passed in. Any value in the response that differs from the argument shows up only in
			// this returned object, so callers should keep using the returned entity.
			return Converters.ProjectEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Proxy for ProjectAgent.DeleteProjectEntity(int)
        /// </summary>
        /// <param name="projectEntityId">projectEntityId value</param>
        public void DeleteProjectEntity(int projectEntityId)
        {
            // For a void operation, Execute is still called for its effect, and nothing from the
            // response reaches the caller. There is no try/catch here, so any exception from
            // Execute or from the delegates propagates to the caller as is.
            Wcf.WcfProjectService.DeleteProjectEntityResponse response = Execute(
                delegate(Wcf.WcfProjectService.DeleteProjectEntityRequest request)
                {
                    // The id is copied as is. Zero, negative or unknown ids are not checked in
                    // this method and go to the service unchanged, so how they are treated depends
                    // entirely on the service's reply.
                    request.ProjectEntityId = projectEntityId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.DeleteProjectEntityRequest request)
                {
                    return service.DeleteProjectEntity(request);
                });

        }

        /// <summary>
        /// Proxy for ProjectAgent.CreateDefaultProjectEventEntity()
        /// </summary>
        /// <returns>ProjectEventEntity value</returns>
        public ProjectEventEntity CreateDefaultProjectEventEntity()
        {
            // The empty fill delegate leaves the request in whatever state it starts in. The
            // create-default calls for entities, event entities and members all share this shape,
            // differing only in request type and converter.
            Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse response = Execute(
                delegate(Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request)
                {
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request)
                {
                    return service.CreateDefaultProjectEventEntity(request);
                });

			// ProjectEventEntityConverter is used here and in the save, get and
			// get-from-project-id calls, so all four methods agree on how an event entity is
			// represented on each side.
			return Converters.ProjectEventEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Proxy for ProjectAgent.SaveProjectEventEntity(ProjectEventEntity)
        /// </summary>
        /// <param name="projectEventEntity">projectEventEntity value</param>
        /// <returns>ProjectEventEntity value</returns>
        public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
        {
            Wcf.WcfProjectService.SaveProjectEventEntityResponse response = Execute(
                delegate(Wcf.WcfProjectService.SaveProjectEventEntityRequest request)
                {
                    // This mirrors SaveProjectEntity. ToServices84 produces the 8.4 form of the
                    // event entity inside the fill delegate, and the reply is converted back at
                    // the return below.
                    request.ProjectEventEntity = Converters.ProjectEventEntityConverter.ToServices84(projectEventEntity);
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.SaveProjectEventEntityRequest request)
                {
                    return service.SaveProjectEventEntity(request);
                });

			// The returned event entity is read from the response rather than from the argument,
			// just as with SaveProjectEntity.
			return Converters.ProjectEventEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Proxy for ProjectAgent.DeleteProjectEventEntity(int)
        /// </summary>
        /// <param name="projectEventEntityId">projectEventEntityId value</param>
        public void DeleteProjectEventEntity(int projectEventEntityId)
        {
            // This deletes by the event entity's own id. DeleteProjectEventEntityFromProjectId
            // further down takes a project id instead, so the two must not be swapped when the
            // caller only knows one of the ids.
            Wcf.WcfProjectService.DeleteProjectEventEntityResponse response = Execute(
                delegate(Wcf.WcfProjectService.DeleteProjectEventEntityRequest request)
                {
                    request.ProjectEventEntityId = projectEventEntityId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.DeleteProjectEventEntityRequest request)
                {
                    return service.DeleteProjectEventEntity(request);
                });

        }

        /// <summary>
        /// Proxy for ProjectAgent.CreateDefaultProjectMember()
        /// </summary>
        /// <returns>ProjectMember value</returns>
        public ProjectMember CreateDefaultProjectMember()
        {
            // This has the same empty-request shape as the other create-default calls, with
            // ProjectMemberConverter on the way back.
            Wcf.WcfProjectService.CreateDefaultProjectMemberResponse response = Execute(
                delegate(Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request)
                {
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request)
                {
                    return service.CreateDefaultProjectMember(request);
                });

			// The same FromServices84 name is called with a single member here and with member
			// arrays in GetProjectMembers and GetProjectMembersById. Which form runs is settled at
			// compile time by the declared type of response.Response.
			return Converters.ProjectMemberConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Proxy for ProjectAgent.SaveProjectMember(ProjectMember)
        /// </summary>
        /// <param name="projectMember">projectMember value</param>
        /// <returns>ProjectMember value</returns>
        public ProjectMember SaveProjectMember(ProjectMember projectMember)
        {
            Wcf.WcfProjectService.SaveProjectMemberResponse response = Execute(
                delegate(Wcf.WcfProjectService.SaveProjectMemberRequest request)
                {
                    // This is the single-member ToServices84 conversion. UpdateProjectMember
                    // builds its request the same way, so a change to how members are sent affects
                    // both methods.
                    request.ProjectMember = Converters.ProjectMemberConverter.ToServices84(projectMember);
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.SaveProjectMemberRequest request)
                {
                    return service.SaveProjectMember(request);
                });

			// The member from the service reply is what the caller receives, not the instance it
			// passed in.
			return Converters.ProjectMemberConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Proxy for ProjectAgent.DeleteProjectMember(int)
        /// </summary>
        /// <param name="projectMemberId">projectMemberId value</param>
        public void DeleteProjectMember(int projectMemberId)
        {
            // This is a void delete, keyed by one member id.
            Wcf.WcfProjectService.DeleteProjectMemberResponse response = Execute(
                delegate(Wcf.WcfProjectService.DeleteProjectMemberRequest request)
                {
                    // The member is identified by its own id alone, with no project entity id in
                    // the request, unlike DeleteProjectMembers.
                    request.ProjectMemberId = projectMemberId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.DeleteProjectMemberRequest request)
                {
                    return service.DeleteProjectMember(request);
                });

        }

        /// <summary>
        /// Proxy for ProjectAgent.GetProject(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>Project value</returns>
        public Project GetProject(int projectId)
        {
            // This reads one project by id as a Project. GetProjectEntity below returns a
            // ProjectEntity through a different converter, so the two reads yield different agent
            // types.
            Wcf.WcfProjectService.GetProjectResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectRequest request)
                {
                    return service.GetProject(request);
                });

			// ProjectConverter.FromServices84 turns the 8.4 Project into the agent Project. The
			// list, my-projects and published-project calls further down reuse the same converter
			// name with arrays.
			return Converters.ProjectConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Proxy for ProjectAgent.GetProjectEntity(int)
        /// </summary>
        /// <param name="projectEntityId">projectEntityId value</param>
        /// <returns>ProjectEntity value</returns>
        public ProjectEntity GetProjectEntity(int projectEntityId)
        {
            // The ProjectEntity this returns has the same type that SaveProjectEntity accepts. A
            // read-change-save cycle can therefore pass it straight back, and should then keep the
            // entity that the save returns.
            Wcf.WcfProjectService.GetProjectEntityResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectEntityRequest request)
                {
                    request.ProjectEntityId = projectEntityId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectEntityRequest request)
                {
                    return service.GetProjectEntity(request);
                });

			// The event-entity and member reads use the same pattern, each with its own converter.
			return Converters.ProjectEntityConverter.FromServices84(response.Response);
        }
		
        /// <summary>
        /// Proxy for ProjectAgent.AddProjectMembers(int, ProjectMember[])
        /// </summary>
        /// <param name="projectEntityId">projectEntityId value</param>
        /// <param name="projectMembers">projectMembers value</param>
        public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
        {
            // This void call puts two values in one request, and nothing comes back to the caller.
            Wcf.WcfProjectService.AddProjectMembersResponse response = Execute(
                delegate(Wcf.WcfProjectService.AddProjectMembersRequest request)
                {
                    // The project entity id and the members travel together in a single request
                    // rather than one call per member.
                    request.ProjectEntityId = projectEntityId;
                    // The array form of ProjectMemberConverter.ToServices84 is chosen here by the
                    // ProjectMember[] argument type. It is a different form from the single-member
                    // one used in SaveProjectMember.
                    request.ProjectMembers = Converters.ProjectMemberConverter.ToServices84(projectMembers);
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.AddProjectMembersRequest request)
                {
                    return service.AddProjectMembers(request);
                });

        }
        /// <summary>
        /// Proxy for ProjectAgent.DeleteProjectMembers(int, int[])
        /// </summary>
        /// <param name="projectEntityId">projectEntityId value</param>
        /// <param name="memberIds">memberIds value</param>
        public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
        {
            // This is keyed by both a project entity id and a list of member ids.
            Wcf.WcfProjectService.DeleteProjectMembersResponse response = Execute(
                delegate(Wcf.WcfProjectService.DeleteProjectMembersRequest request)
                {
                    request.ProjectEntityId = projectEntityId;
                    // Member ids are plain ints, so the array needs no converter and is assigned
                    // straight to the request. A null or empty array is passed on without a check
                    // in this method.
                    request.MemberIds = memberIds;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.DeleteProjectMembersRequest request)
                {
                    return service.DeleteProjectMembers(request);
                });

        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectImage(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>Image value</returns>
        public System.Drawing.Image GetProjectImage(int projectId)
        {
            // This fetches the image for one project id. The wire form is turned into an Image
            // only after Execute returns.
            Wcf.WcfProjectService.GetProjectImageResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectImageRequest request)
                {
                    return service.GetProjectImage(request);
                });

			// TypeConversion.ConvertToImage builds the System.Drawing.Image from the response
			// payload. It is the counterpart of ConvertToBase64String in SetProjectImage, so
			// images leave and arrive through the same helper class.
			return TypeConversion.ConvertToImage(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.SetProjectImage(int, Image)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <param name="image">image value</param>
        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
            // This sends an image for a project and returns nothing.
            Wcf.WcfProjectService.SetProjectImageResponse response = Execute(
                delegate(Wcf.WcfProjectService.SetProjectImageRequest request)
                {
                    request.ProjectId = projectId;
                    // The request's Image field is filled from
                    // TypeConversion.ConvertToBase64String, so encoding happens inside the fill
                    // delegate as part of the Execute call, and any failure to encode surfaces
                    // from Execute.
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.SetProjectImageRequest request)
                {
                    return service.SetProjectImage(request);
                });

        }
        /// <summary>
        /// Proxy for ProjectAgent.DeleteProjectMemberByIds(int[])
        /// </summary>
        /// <param name="projectMemberIds">projectMemberIds value</param>
        public void DeleteProjectMemberByIds(int[] projectMemberIds)
        {
            // This takes member ids alone, with no project entity id, which sets it apart from
            // DeleteProjectMembers.
            Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse response = Execute(
                delegate(Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request)
                {
                    // The int array goes through without conversion, like the other id arrays in
                    // this class.
                    request.ProjectMemberIds = projectMemberIds;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request)
                {
                    return service.DeleteProjectMemberByIds(request);
                });

        }
        /// <summary>
        /// Proxy for ProjectAgent.GetDuplicates(string)
        /// </summary>
        /// <param name="name">name value</param>
        /// <returns>DuplicateEntry[] value</returns>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            // This sends one name string and gets back an array of entries.
            Wcf.WcfProjectService.GetDuplicatesResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetDuplicatesRequest request)
                {
                    // The name is not trimmed, checked for null or checked for being empty here.
                    // It reaches the service exactly as the caller passed it.
                    request.Name = name;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetDuplicatesRequest request)
                {
                    return service.GetDuplicates(request);
                });

			// DuplicateEntryConverter maps the 8.4 entries to agent DuplicateEntry objects.
			// CreateNewEntry sends one of these back through the same converter's ToServices84, so
			// entries read here can be passed there.
			return Converters.DuplicateEntryConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.CreateNewEntry(DuplicateEntry)
        /// </summary>
        /// <param name="duplicate">duplicate value</param>
        /// <returns>int value</returns>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            Wcf.WcfProjectService.CreateNewEntryResponse response = Execute(
                delegate(Wcf.WcfProjectService.CreateNewEntryRequest request)
                {
                    // The single DuplicateEntry is converted to its 8.4 form inside the fill
                    // delegate.
                    request.Duplicate = Converters.DuplicateEntryConverter.ToServices84(duplicate);
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.CreateNewEntryRequest request)
                {
                    return service.CreateNewEntry(request);
                });

			// The result is a plain int read straight from response.Response, so no converter is
			// involved on the way back.
			return response.Response;
        }
        /// <summary>
        /// Proxy for ProjectAgent.SetDuplicateRulesStatus(DuplicateRule[])
        /// </summary>
        /// <param name="rules">rules value</param>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // This is a void call that sends a whole rule array in one request.
            Wcf.WcfProjectService.SetDuplicateRulesStatusResponse response = Execute(
                delegate(Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request)
                {
                    // The rules are converted as a whole array by
                    // DuplicateRuleConverter.ToServices84. GetDuplicateRules uses the same
                    // converter's FromServices84, so rules read there can be changed and sent back
                    // here.
                    request.Rules = Converters.DuplicateRuleConverter.ToServices84(rules);
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request)
                {
                    return service.SetDuplicateRulesStatus(request);
                });

        }
        /// <summary>
        /// Proxy for ProjectAgent.GetDuplicateRules()
        /// </summary>
        /// <returns>DuplicateRule[] value</returns>
        public DuplicateRule[] GetDuplicateRules()
        {
            // This has the same empty-request shape as the create-default calls. No filter is
            // sent, and the returned array is whatever the response carries.
            Wcf.WcfProjectService.GetDuplicateRulesResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetDuplicateRulesRequest request)
                {
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetDuplicateRulesRequest request)
                {
                    return service.GetDuplicateRules(request);
                });

			// The array form of DuplicateRuleConverter.FromServices84 is chosen by the response's
			// array type.
			return Converters.DuplicateRuleConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.Merge(int, int, bool)
        /// </summary>
        /// <param name="sourceProjectId">sourceProjectId value</param>
        /// <param name="destinationProjectId">destinationProjectId value</param>
        /// <param name="replaceEmptyFieldsOnDestination">replaceEmptyFieldsOnDestination value</param>
        public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
        {
            // Three values go in one request, and the call returns nothing.
            Wcf.WcfProjectService.MergeResponse response = Execute(
                delegate(Wcf.WcfProjectService.MergeRequest request)
                {
                    // Both ids are ints, so swapping the arguments still compiles but swaps source
                    // and destination. For example, Merge(12, 34, true) sends SourceProjectId 12,
                    // DestinationProjectId 34 and ReplaceEmptyFieldsOnDestination true, each
                    // copied without change.
                    request.SourceProjectId = sourceProjectId;
                    request.DestinationProjectId = destinationProjectId;
                    // The bool is forwarded as is; this method applies nothing based on it.
                    request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.MergeRequest request)
                {
                    return service.Merge(request);
                });

        }
        /// <summary>
        /// Proxy for ProjectAgent.IsNumberValid(int, string)
        /// </summary>
        /// <param name="contactId">contactId value</param>
        /// <param name="number">number value</param>
        /// <returns>bool value</returns>
        public bool IsNumberValid(int contactId, string number)
        {
            // This has a bool result, and the argument order is fixed to the contact id first,
            // then the number.
            Wcf.WcfProjectService.IsNumberValidResponse response = Execute(
                delegate(Wcf.WcfProjectService.IsNumberValidRequest request)
                {
                    // A contact id and a number string form the request. The number is not checked
                    // or normalised before it is sent.
                    request.ContactId = contactId;
                    request.Number = number;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.IsNumberValidRequest request)
                {
                    return service.IsNumberValid(request);
                });

			// The bool is returned exactly as response.Response holds it, with no converter in
			// between.
			return response.Response;
        }
        /// <summary>
        /// Proxy for ProjectAgent.HasGuide(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>bool value</returns>
        public bool HasGuide(int projectId)
        {
            // This is one of the three project-id queries in this class that return a bool
            // straight from the response.
            Wcf.WcfProjectService.HasGuideResponse response = Execute(
                delegate(Wcf.WcfProjectService.HasGuideRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.HasGuideRequest request)
                {
                    return service.HasGuide(request);
                });

			// As with IsNumberValid, no conversion is applied to the bool result.
			return response.Response;
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetNextMilestone(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>Appointment value</returns>
        public Appointment GetNextMilestone(int projectId)
        {
            // This is a project-id query whose result is an appointment rather than a project
            // type.
            Wcf.WcfProjectService.GetNextMilestoneResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetNextMilestoneRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetNextMilestoneRequest request)
                {
                    return service.GetNextMilestone(request);
                });

			// AppointmentConverter.FromServices84 appears only here in this class and maps the 8.4
			// appointment to the agent Appointment.
			return Converters.AppointmentConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.OfferAutoNextStatusOnApppointmentCompleted(int)
        /// </summary>
        /// <param name="appointmentId">appointmentId value</param>
        /// <returns>bool value</returns>
        public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
        {
            // The name OfferAutoNextStatusOnApppointmentCompleted is spelled the same in the agent
            // method, the request and response types and the contract call. A rename must change
            // all of them together or the code stops compiling.
            Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse response = Execute(
                delegate(Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request)
                {
                    // This is keyed by an appointment id, not a project id, unlike its neighbours.
                    request.AppointmentId = appointmentId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request)
                {
                    return service.OfferAutoNextStatusOnApppointmentCompleted(request);
                });

			return response.Response;
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetNextProjectStatus(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>int value</returns>
        public int GetNextProjectStatus(int projectId)
        {
            // This is an int-valued query, with the project id as its only input.
            Wcf.WcfProjectService.GetNextProjectStatusResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetNextProjectStatusRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetNextProjectStatusRequest request)
                {
                    return service.GetNextProjectStatus(request);
                });

			// The int comes straight from response.Response, like CreateNewEntry, so no converter
			// is needed.
			return response.Response;
        }
        /// <summary>
        /// Proxy for ProjectAgent.HasGuideActivities(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>bool value</returns>
        public bool HasGuideActivities(int projectId)
        {
            // This shares its shape with HasGuide; only the request type and contract operation
            // differ.
            Wcf.WcfProjectService.HasGuideActivitiesResponse response = Execute(
                delegate(Wcf.WcfProjectService.HasGuideActivitiesRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.HasGuideActivitiesRequest request)
                {
                    return service.HasGuideActivities(request);
                });

			return response.Response;
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectEvent(int)
        /// </summary>
        /// <param name="projectEventId">projectEventId value</param>
        /// <returns>ProjectEvent value</returns>
        public ProjectEvent GetProjectEvent(int projectEventId)
        {
            // This reads one event by its own id.
            Wcf.WcfProjectService.GetProjectEventResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectEventRequest request)
                {
                    request.ProjectEventId = projectEventId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectEventRequest request)
                {
                    return service.GetProjectEvent(request);
                });

			// This is the single-event form of ProjectEventConverter.FromServices84.
			// GetProjectEventList and the two list calls after it use the array form.
			return Converters.ProjectEventConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectEventOnPerson(int, int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <param name="personId">personId value</param>
        /// <returns>ProjectEvent value</returns>
        public ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
        {
            // Two ids pick the event. ProjectId and PersonId are both ints, so their order in the
            // call matters in the same way as in Merge.
            Wcf.WcfProjectService.GetProjectEventOnPersonResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectEventOnPersonRequest request)
                {
                    // Project id first, then person id, matching the method's parameter order.
                    request.ProjectId = projectId;
                    request.PersonId = personId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectEventOnPersonRequest request)
                {
                    return service.GetProjectEventOnPerson(request);
                });

			return Converters.ProjectEventConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectEventEntity(int)
        /// </summary>
        /// <param name="projectEventEntityId">projectEventEntityId value</param>
        /// <returns>ProjectEventEntity value</returns>
        public ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
        {
            // This reads an event entity by its own id, through the same converter as the create
            // and save calls.
            Wcf.WcfProjectService.GetProjectEventEntityResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectEventEntityRequest request)
                {
                    request.ProjectEventEntityId = projectEventEntityId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectEventEntityRequest request)
                {
                    return service.GetProjectEventEntity(request);
                });

			return Converters.ProjectEventEntityConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectEventEntityFromProjectId(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>ProjectEventEntity value</returns>
        public ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
        {
            // This looks up the event entity by project id rather than by the event entity id used
            // in GetProjectEventEntity, and both return through ProjectEventEntityConverter.
            Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request)
                {
                    return service.GetProjectEventEntityFromProjectId(request);
                });

			return Converters.ProjectEventEntityConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.DeleteProjectEventEntityFromProjectId(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        public void DeleteProjectEventEntityFromProjectId(int projectId)
        {
            // The delete is keyed by project id, like the lookup just above it, and nothing is
            // returned.
            Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse response = Execute(
                delegate(Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request)
                {
                    return service.DeleteProjectEventEntityFromProjectId(request);
                });

        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectEventList(int[])
        /// </summary>
        /// <param name="projectEventIds">projectEventIds value</param>
        /// <returns>ProjectEvent[] value</returns>
        public ProjectEvent[] GetProjectEventList(int[] projectEventIds)
        {
            // This takes an array of event ids and returns an array, with no conversion of the
            // ids.
            Wcf.WcfProjectService.GetProjectEventListResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectEventListRequest request)
                {
                    request.ProjectEventIds = projectEventIds;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectEventListRequest request)
                {
                    return service.GetProjectEventList(request);
                });

			// The array form of ProjectEventConverter.FromServices84 is chosen here by the
			// ProjectEvent[] response type. GetMyProjectEvents and GetProjectEventsOnPerson rely
			// on the same form.
			return Converters.ProjectEventConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetMyProjectEvents()
        /// </summary>
        /// <returns>ProjectEvent[] value</returns>
        public ProjectEvent[] GetMyProjectEvents()
        {
            // No user id is sent because the request is empty. Whatever decides whose events come
            // back lies outside this method.
            Wcf.WcfProjectService.GetMyProjectEventsResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetMyProjectEventsRequest request)
                {
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetMyProjectEventsRequest request)
                {
                    return service.GetMyProjectEvents(request);
                });

			return Converters.ProjectEventConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectEventsOnPerson(int)
        /// </summary>
        /// <param name="personId">personId value</param>
        /// <returns>ProjectEvent[] value</returns>
        public ProjectEvent[] GetProjectEventsOnPerson(int personId)
        {
            // The person id is the only input.
            Wcf.WcfProjectService.GetProjectEventsOnPersonResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request)
                {
                    request.PersonId = personId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request)
                {
                    return service.GetProjectEventsOnPerson(request);
                });

			return Converters.ProjectEventConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectList(int[])
        /// </summary>
        /// <param name="projectIds">projectIds value</param>
        /// <returns>Project[] value</returns>
        public Project[] GetProjectList(int[] projectIds)
        {
            // This has the same id-array shape as GetProjectEventList, but for projects.
            Wcf.WcfProjectService.GetProjectListResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectListRequest request)
                {
                    request.ProjectIds = projectIds;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectListRequest request)
                {
                    return service.GetProjectList(request);
                });

			// The array form of ProjectConverter.FromServices84 is used, as in every project-list
			// call below.
			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetMyProjects(bool)
        /// </summary>
        /// <param name="includeMemberProjects">includeMemberProjects value</param>
        /// <returns>Project[] value</returns>
        public Project[] GetMyProjects(bool includeMemberProjects)
        {
            // Only a bool goes into the request.
            Wcf.WcfProjectService.GetMyProjectsResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetMyProjectsRequest request)
                {
                    // The flag is copied to the request as is. This method does no filtering of
                    // its own on the projects that come back.
                    request.IncludeMemberProjects = includeMemberProjects;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetMyProjectsRequest request)
                {
                    return service.GetMyProjects(request);
                });

			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetMyMemberProjects()
        /// </summary>
        /// <returns>Project[] value</returns>
        public Project[] GetMyMemberProjects()
        {
            // Like GetMyProjectEvents, the request is empty, so no user or flag is sent from here.
            Wcf.WcfProjectService.GetMyMemberProjectsResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetMyMemberProjectsRequest request)
                {
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetMyMemberProjectsRequest request)
                {
                    return service.GetMyMemberProjects(request);
                });

			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectsFromPerson(int)
        /// </summary>
        /// <param name="personId">personId value</param>
        /// <returns>Project[] value</returns>
        public Project[] GetProjectsFromPerson(int personId)
        {
            // This is keyed by a person id.
            Wcf.WcfProjectService.GetProjectsFromPersonResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectsFromPersonRequest request)
                {
                    request.PersonId = personId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectsFromPersonRequest request)
                {
                    return service.GetProjectsFromPerson(request);
                });

			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectsFromContact(int)
        /// </summary>
        /// <param name="contactId">contactId value</param>
        /// <returns>Project[] value</returns>
        public Project[] GetProjectsFromContact(int contactId)
        {
            // This is keyed by a contact id instead of a person id; the request and response types
            // keep the two apart.
            Wcf.WcfProjectService.GetProjectsFromContactResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectsFromContactRequest request)
                {
                    request.ContactId = contactId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectsFromContactRequest request)
                {
                    return service.GetProjectsFromContact(request);
                });

			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetPublishedProject(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>Project value</returns>
        public Project GetPublishedProject(int projectId)
        {
            // This has the same single-project shape as GetProject but calls the published-project
            // operation.
            Wcf.WcfProjectService.GetPublishedProjectResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetPublishedProjectRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetPublishedProjectRequest request)
                {
                    return service.GetPublishedProject(request);
                });

			// The result goes through ProjectConverter, the same as GetProject, so both methods
			// return the same agent Project type.
			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetPublishedProjects(int[])
        /// </summary>
        /// <param name="projectIds">projectIds value</param>
        /// <returns>Project[] value</returns>
        public Project[] GetPublishedProjects(int[] projectIds)
        {
            // This is the array-of-ids counterpart of GetPublishedProject.
            Wcf.WcfProjectService.GetPublishedProjectsResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetPublishedProjectsRequest request)
                {
                    request.ProjectIds = projectIds;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetPublishedProjectsRequest request)
                {
                    return service.GetPublishedProjects(request);
                });

			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetMyPublishedProjects()
        /// </summary>
        /// <returns>Project[] value</returns>
        public Project[] GetMyPublishedProjects()
        {
            // The request is empty, as in GetMyProjects without the flag.
            Wcf.WcfProjectService.GetMyPublishedProjectsResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetMyPublishedProjectsRequest request)
                {
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetMyPublishedProjectsRequest request)
                {
                    return service.GetMyPublishedProjects(request);
                });

			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetPublishedProjectsOnPersonId(int)
        /// </summary>
        /// <param name="personId">personId value</param>
        /// <returns>Project[] value</returns>
        public Project[] GetPublishedProjectsOnPersonId(int personId)
        {
            // Published projects are looked up by person id, mirroring GetProjectsFromPerson.
            Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request)
                {
                    request.PersonId = personId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request)
                {
                    return service.GetPublishedProjectsOnPersonId(request);
                });

			return Converters.ProjectConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectMember(int)
        /// </summary>
        /// <param name="projectMemberId">projectMemberId value</param>
        /// <returns>ProjectMember value</returns>
        public ProjectMember GetProjectMember(int projectMemberId)
        {
            // This reads a single member by its own id.
            Wcf.WcfProjectService.GetProjectMemberResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectMemberRequest request)
                {
                    request.ProjectMemberId = projectMemberId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectMemberRequest request)
                {
                    return service.GetProjectMember(request);
                });

			// The single-member FromServices84 form is chosen by the response type.
			return Converters.ProjectMemberConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectMembers(int)
        /// </summary>
        /// <param name="projectId">projectId value</param>
        /// <returns>ProjectMember[] value</returns>
        public ProjectMember[] GetProjectMembers(int projectId)
        {
            // The project id selects the members, and the result is an array.
            Wcf.WcfProjectService.GetProjectMembersResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectMembersRequest request)
                {
                    request.ProjectId = projectId;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectMembersRequest request)
                {
                    return service.GetProjectMembers(request);
                });

			// This is the array form of ProjectMemberConverter.FromServices84.
			return Converters.ProjectMemberConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.UpdateProjectMember(ProjectMember)
        /// </summary>
        /// <param name="projectMember">projectMember value</param>
        /// <returns>ProjectMember value</returns>
        public ProjectMember UpdateProjectMember(ProjectMember projectMember)
        {
            // This uses the same converter pair as SaveProjectMember. The two methods differ only
            // in the request type and the contract operation they call.
            Wcf.WcfProjectService.UpdateProjectMemberResponse response = Execute(
                delegate(Wcf.WcfProjectService.UpdateProjectMemberRequest request)
                {
                    // The member is converted inside the fill delegate, so a converter exception
                    // surfaces from Execute.
                    request.ProjectMember = Converters.ProjectMemberConverter.ToServices84(projectMember);
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.UpdateProjectMemberRequest request)
                {
                    return service.UpdateProjectMember(request);
                });

			// Callers should use this returned member, since it is rebuilt from the response.
			return Converters.ProjectMemberConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.GetProjectMembersById(int[])
        /// </summary>
        /// <param name="projectMemberIds">projectMemberIds value</param>
        /// <returns>ProjectMember[] value</returns>
        public ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
        {
            // This takes member ids in and returns members out, through the array converter.
            Wcf.WcfProjectService.GetProjectMembersByIdResponse response = Execute(
                delegate(Wcf.WcfProjectService.GetProjectMembersByIdRequest request)
                {
                    // The ids are passed without conversion or de-duplication; an id listed twice
                    // is sent twice.
                    request.ProjectMemberIds = projectMemberIds;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.GetProjectMembersByIdRequest request)
                {
                    return service.GetProjectMembersById(request);
                });

			return Converters.ProjectMemberConverter.FromServices84(response.Response);
        }
        /// <summary>
        /// Proxy for ProjectAgent.SaveProjectMembersFunctionAndComment(int[], int, string)
        /// </summary>
        /// <param name="projectMemberIds">projectMemberIds value</param>
        /// <param name="roleId">roleId value</param>
        /// <param name="comment">comment value</param>
        public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
        {
            // This is a void call that sets three request fields.
            Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse response = Execute(
                delegate(Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request)
                {
                    // Three values share one request: the member ids as an int array, roleId in
                    // RoleId and the comment string. None of them is converted or checked, so a
                    // null comment or an empty id array is sent as is.
                    request.ProjectMemberIds = projectMemberIds;
                    request.RoleId = roleId;
                    request.Comment = comment;
                },
                delegate(Wcf.IWcfProjectService service, Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request)
                {
                    // The contract operation receives all three values at once, so one call covers
                    // every listed member.
                    return service.SaveProjectMembersFunctionAndComment(request);
                });
        }

        // Unsupported methods

        public StringDictionary ValidateProjectEntity(ProjectEntity projectEntity)
        {
            // Every call throws NotSupportedException before any request is built. Callers that
            // reach this proxy through IProjectAgent cannot use ValidateProjectEntity with the 8.4
            // service version.
            throw new NotSupportedException();
        }
    }
}
