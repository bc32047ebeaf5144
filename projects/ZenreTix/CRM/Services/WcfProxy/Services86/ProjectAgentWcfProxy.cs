/*
 * Implements IProjectAgent on the client side by forwarding each operation to the remote project
 * service through the Execute method inherited from SoWcfClient. Each forwarding method gives
 * Execute two lambdas. The first fills a typed request object from the method's arguments,
 * converting CRM types to their Services86 forms where needed. The second calls the service
 * operation of the same name with that request. The reply's Response value is then converted back
 * by a converter class or returned as is, and void methods do not read it. The class declares no
 * fields, so these methods share no state of their own.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services86;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	/// <summary>
	/// The attribute ties this proxy to IProjectAgent at ServiceAgentVersion.Services86, so its request
	/// and response types must stay those of the Services86 contract.
	/// </summary>
	[AgentRemote(typeof(ZenreTix.CRM.Services.IProjectAgent), ServiceAgentVersion.Services86)]
	public class ProjectAgentWcfProxy : SoWcfClient<IWcfProjectService>, IProjectAgent
	{
		#region Interface implementation IProjectAgent

		/// <summary>
		/// The first lambda sets nothing, so an empty request goes out and the server supplies the
		/// default values that come back.
		/// </summary>
		public ProjectEntity CreateDefaultProjectEntity()
		{
			// The explicit parameter type on the first lambda fixes which request class Execute
			// builds, so it must match the operation called in the second lambda.
			var wcfResponse = Execute(
				(WcfProjectService.CreateDefaultProjectEntityRequest request) =>
				{
				// prepare method parameters
				},
				(service, request) =>
				{
					// The second lambda only maps the filled request onto the matching service
					// operation and returns what that operation returns.
					return service.CreateDefaultProjectEntity(request);
				});

			// Response holds the Services86 form of the entity, and FromServices86 turns it into
			// the CRM ProjectEntity declared by IProjectAgent.
			return (ProjectEntityConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Round trip: the argument goes out through ToServices86, and the caller gets a new object
		/// converted from the reply, not the argument it passed in.
		/// </summary>
		public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
		{
			var wcfResponse = Execute(
				(WcfProjectService.SaveProjectEntityRequest request) =>
				{
				// prepare method parameters
					request.ProjectEntity = ProjectEntityConverter.ToServices86(projectEntity);
				},
				(service, request) =>
				{
					return service.SaveProjectEntity(request);
				});

			return (ProjectEntityConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Only the id crosses the wire, and the method returns nothing, so the reply is not
		/// converted.
		/// </summary>
		public void DeleteProjectEntity(Int32 projectEntityId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.DeleteProjectEntityRequest request) =>
				{
				// prepare method parameters
					request.ProjectEntityId = projectEntityId;
				},
				(service, request) =>
				{
					return service.DeleteProjectEntity(request);
				});
		}

		/// <summary>
		/// Same empty-request pattern as CreateDefaultProjectEntity, but the reply is converted
		/// with ProjectEventEntityConverter.
		/// </summary>
		public ProjectEventEntity CreateDefaultProjectEventEntity()
		{
			var wcfResponse = Execute(
				(WcfProjectService.CreateDefaultProjectEventEntityRequest request) =>
				{
				// prepare method parameters
				},
				(service, request) =>
				{
					return service.CreateDefaultProjectEventEntity(request);
				});

			return (ProjectEventEntityConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// ProjectEventEntityConverter is used in both directions here, so the outgoing and
		/// returned objects share one mapping.
		/// </summary>
		public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
		{
			var wcfResponse = Execute(
				(WcfProjectService.SaveProjectEventEntityRequest request) =>
				{
				// prepare method parameters
					request.ProjectEventEntity = ProjectEventEntityConverter.ToServices86(projectEventEntity);
				},
				(service, request) =>
				{
					return service.SaveProjectEventEntity(request);
				});

			return (ProjectEventEntityConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Deletes by the single event entity id, and no object conversion is involved.
		/// </summary>
		public void DeleteProjectEventEntity(Int32 projectEventEntityId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.DeleteProjectEventEntityRequest request) =>
				{
				// prepare method parameters
					request.ProjectEventEntityId = projectEventEntityId;
				},
				(service, request) =>
				{
					return service.DeleteProjectEventEntity(request);
				});
		}

		/// <summary>
		/// The empty request yields the server's default member, converted with
		/// ProjectMemberConverter.
		/// </summary>
		public ProjectMember CreateDefaultProjectMember()
		{
			var wcfResponse = Execute(
				(WcfProjectService.CreateDefaultProjectMemberRequest request) =>
				{
				// prepare method parameters
				},
				(service, request) =>
				{
					return service.CreateDefaultProjectMember(request);
				});

			return (ProjectMemberConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// The member passes out through ToServices86 and the saved result comes back through
		/// FromServices86.
		/// </summary>
		public ProjectMember SaveProjectMember(ProjectMember projectMember)
		{
			var wcfResponse = Execute(
				(WcfProjectService.SaveProjectMemberRequest request) =>
				{
				// prepare method parameters
					request.ProjectMember = ProjectMemberConverter.ToServices86(projectMember);
				},
				(service, request) =>
				{
					return service.SaveProjectMember(request);
				});

			return (ProjectMemberConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Removes one member by id; DeleteProjectMembers and DeleteProjectMemberByIds cover the
		/// array cases.
		/// </summary>
		public void DeleteProjectMember(Int32 projectMemberId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.DeleteProjectMemberRequest request) =>
				{
				// prepare method parameters
					request.ProjectMemberId = projectMemberId;
				},
				(service, request) =>
				{
					return service.DeleteProjectMember(request);
				});
		}

		/// <summary>
		/// The reply goes through ProjectConverter, not ProjectEntityConverter, because this
		/// returns a Project rather than a ProjectEntity.
		/// </summary>
		public Project GetProject(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.GetProject(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Same id lookup as GetProject, but the reply is a ProjectEntity and uses
		/// ProjectEntityConverter.
		/// </summary>
		public ProjectEntity GetProjectEntity(Int32 projectEntityId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectEntityRequest request) =>
				{
				// prepare method parameters
					request.ProjectEntityId = projectEntityId;
				},
				(service, request) =>
				{
					return service.GetProjectEntity(request);
				});

			return (ProjectEntityConverter.FromServices86(wcfResponse.Response));
		}

		public void AddProjectMembers(Int32 projectEntityId, ProjectMember[] projectMembers)
		{
			var wcfResponse = Execute(
				(WcfProjectService.AddProjectMembersRequest request) =>
				{
				// prepare method parameters
					request.ProjectEntityId = projectEntityId;
					// The whole member array is converted in one call and sent with the target
					// entity id, so the server gets both in a single request.
					request.ProjectMembers = ProjectMemberConverter.ToServices86(projectMembers);
				},
				(service, request) =>
				{
					return service.AddProjectMembers(request);
				});
		}

		public void DeleteProjectMembers(Int32 projectEntityId, Int32[] memberIds)
		{
			var wcfResponse = Execute(
				(WcfProjectService.DeleteProjectMembersRequest request) =>
				{
				// prepare method parameters
					request.ProjectEntityId = projectEntityId;
					// The ids pass through unchanged because an Int32 array needs no conversion,
					// unlike the member objects in AddProjectMembers.
					request.MemberIds = memberIds;
				},
				(service, request) =>
				{
					return service.DeleteProjectMembers(request);
				});
		}

		/// <summary>
		/// The image comes back in a wire form and is rebuilt locally.
		/// </summary>
		public System.Drawing.Image GetProjectImage(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectImageRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.GetProjectImage(request);
				});

			// TypeConversion.ConvertToImage builds the System.Drawing.Image from Response, and
			// whatever it yields for an empty reply is what the caller receives.
			return (TypeConversion.ConvertToImage(wcfResponse.Response));
		}

		public void SetProjectImage(Int32 projectId, System.Drawing.Image image)
		{
			var wcfResponse = Execute(
				(WcfProjectService.SetProjectImageRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
					// The image travels as the string produced by
					// TypeConversion.ConvertToBase64String, so the contract field is a string, not
					// an Image.
					request.Image = TypeConversion.ConvertToBase64String(image);
				},
				(service, request) =>
				{
					return service.SetProjectImage(request);
				});
		}

		/// <summary>
		/// Unlike DeleteProjectMembers, no project entity id is sent, so the ids alone pick the
		/// members.
		/// </summary>
		public void DeleteProjectMemberByIds(Int32[] projectMemberIds)
		{
			var wcfResponse = Execute(
				(WcfProjectService.DeleteProjectMemberByIdsRequest request) =>
				{
				// prepare method parameters
					request.ProjectMemberIds = projectMemberIds;
				},
				(service, request) =>
				{
					return service.DeleteProjectMemberByIds(request);
				});
		}

		/// <summary>
		/// The name is sent as given, and the matches come back through DuplicateEntryConverter as
		/// a CRM array.
		/// </summary>
		public DuplicateEntry[] GetDuplicates(string name)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetDuplicatesRequest request) =>
				{
				// prepare method parameters
					request.Name = name;
				},
				(service, request) =>
				{
					return service.GetDuplicates(request);
				});

			return (DuplicateEntryConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// The duplicate entry is converted out, and the Int32 reply is returned as is.
		/// </summary>
		public Int32 CreateNewEntry(DuplicateEntry duplicate)
		{
			var wcfResponse = Execute(
				(WcfProjectService.CreateNewEntryRequest request) =>
				{
				// prepare method parameters
					request.Duplicate = DuplicateEntryConverter.ToServices86(duplicate);
				},
				(service, request) =>
				{
					return service.CreateNewEntry(request);
				});

			// No converter is needed for a plain Int32 response.
			return(wcfResponse.Response);
		}

		/// <summary>
		/// The whole rule array is converted in one call, and nothing is read back.
		/// </summary>
		public void SetDuplicateRulesStatus(DuplicateRule[] rules)
		{
			var wcfResponse = Execute(
				(WcfProjectService.SetDuplicateRulesStatusRequest request) =>
				{
				// prepare method parameters
					request.Rules = DuplicateRuleConverter.ToServices86(rules);
				},
				(service, request) =>
				{
					return service.SetDuplicateRulesStatus(request);
				});
		}

		/// <summary>
		/// The empty request returns the rule set, converted with the same DuplicateRuleConverter
		/// that SetDuplicateRulesStatus uses outbound.
		/// </summary>
		public DuplicateRule[] GetDuplicateRules()
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetDuplicateRulesRequest request) =>
				{
				// prepare method parameters
				},
				(service, request) =>
				{
					return service.GetDuplicateRules(request);
				});

			return (DuplicateRuleConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Three scalars go out and nothing comes back.
		/// </summary>
		public void Merge(Int32 sourceProjectId, Int32 destinationProjectId, bool replaceEmptyFieldsOnDestination)
		{
			var wcfResponse = Execute(
				(WcfProjectService.MergeRequest request) =>
				{
				// prepare method parameters
					request.SourceProjectId = sourceProjectId;
					// Merge(10, 20, true) sends SourceProjectId 10 and DestinationProjectId 20, so
					// swapping these two assignments would reverse the direction of the merge.
					request.DestinationProjectId = destinationProjectId;
					// The flag is forwarded unchanged, and the merge logic that reads it is not in
					// this class.
					request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
				},
				(service, request) =>
				{
					return service.Merge(request);
				});
		}

		/// <summary>
		/// The contact id and the number travel together in one request.
		/// </summary>
		public bool IsNumberValid(Int32 contactId, string number)
		{
			var wcfResponse = Execute(
				(WcfProjectService.IsNumberValidRequest request) =>
				{
				// prepare method parameters
					request.ContactId = contactId;
					// The bool reply is returned unconverted at the end of the method.
					request.Number = number;
				},
				(service, request) =>
				{
					return service.IsNumberValid(request);
				});

			return(wcfResponse.Response);
		}

		/// <summary>
		/// The project id is sent, and the bool Response is passed straight to the caller.
		/// </summary>
		public bool HasGuide(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.HasGuideRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.HasGuide(request);
				});

			return(wcfResponse.Response);
		}

		/// <summary>
		/// The reply is an appointment and is converted with AppointmentConverter rather than a
		/// project converter.
		/// </summary>
		public Appointment GetNextMilestone(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetNextMilestoneRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.GetNextMilestone(request);
				});

			return (AppointmentConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// The method name is kept exactly as IProjectAgent and the contract spell it, since it
		/// must match both.
		/// </summary>
		public bool OfferAutoNextStatusOnApppointmentCompleted(Int32 appointmentId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request) =>
				{
				// prepare method parameters
					request.AppointmentId = appointmentId;
				},
				(service, request) =>
				{
					return service.OfferAutoNextStatusOnApppointmentCompleted(request);
				});

			return(wcfResponse.Response);
		}

		/// <summary>
		/// Returns the Int32 Response directly, and the status value is not interpreted here.
		/// </summary>
		public Int32 GetNextProjectStatus(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetNextProjectStatusRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.GetNextProjectStatus(request);
				});

			return(wcfResponse.Response);
		}

		/// <summary>
		/// Same shape as HasGuide: one project id out, one bool back with no conversion.
		/// </summary>
		public bool HasGuideActivities(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.HasGuideActivitiesRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.HasGuideActivities(request);
				});

			return(wcfResponse.Response);
		}

		/// <summary>
		/// A single event comes back through ProjectEventConverter, as in the other ProjectEvent
		/// lookups.
		/// </summary>
		public ProjectEvent GetProjectEvent(Int32 projectEventId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectEventRequest request) =>
				{
				// prepare method parameters
					request.ProjectEventId = projectEventId;
				},
				(service, request) =>
				{
					return service.GetProjectEvent(request);
				});

			return (ProjectEventConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Both ids go into one request, so projectId 5 and personId 7 become ProjectId 5 and
		/// PersonId 7.
		/// </summary>
		public ProjectEvent GetProjectEventOnPerson(Int32 projectId, Int32 personId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectEventOnPersonRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
					request.PersonId = personId;
				},
				(service, request) =>
				{
					return service.GetProjectEventOnPerson(request);
				});

			return (ProjectEventConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Looks up an event entity by its own id. GetProjectEventEntityFromProjectId looks it up
		/// by project id instead.
		/// </summary>
		public ProjectEventEntity GetProjectEventEntity(Int32 projectEventEntityId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectEventEntityRequest request) =>
				{
				// prepare method parameters
					request.ProjectEventEntityId = projectEventEntityId;
				},
				(service, request) =>
				{
					return service.GetProjectEventEntity(request);
				});

			return (ProjectEventEntityConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Keyed by project id, but the reply uses the same ProjectEventEntityConverter as
		/// GetProjectEventEntity.
		/// </summary>
		public ProjectEventEntity GetProjectEventEntityFromProjectId(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectEventEntityFromProjectIdRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.GetProjectEventEntityFromProjectId(request);
				});

			return (ProjectEventEntityConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Deletes through the project id rather than the event entity id, and the reply is not
		/// read.
		/// </summary>
		public void DeleteProjectEventEntityFromProjectId(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.DeleteProjectEventEntityFromProjectId(request);
				});
		}

		/// <summary>
		/// The id array goes out unchanged, and the array overload of ProjectEventConverter
		/// converts the reply.
		/// </summary>
		public ProjectEvent[] GetProjectEventList(Int32[] projectEventIds)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectEventListRequest request) =>
				{
				// prepare method parameters
					request.ProjectEventIds = projectEventIds;
				},
				(service, request) =>
				{
					return service.GetProjectEventList(request);
				});

			return (ProjectEventConverter.FromServices86(wcfResponse.Response));
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "wcfResponse", Justification = "To suppress false positive where R# can not detect that response can not be null")]
		public ProjectEvent[] GetMyProjectEvents()
		{
			// No arguments are put in the request, so nothing in it says whose events to return.
			var wcfResponse = Execute(
				(WcfProjectService.GetMyProjectEventsRequest request) =>
				{
				// prepare method parameters
				},
				(service, request) =>
				{
					return service.GetMyProjectEvents(request);
				});

			return (ProjectEventConverter.FromServices86(wcfResponse.Response));
		}

		public ProjectEvent[] GetProjectEventsOnPerson(Int32 personId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectEventsOnPersonRequest request) =>
				{
				// prepare method parameters
					request.PersonId = personId;
				},
				(service, request) =>
				{
					return service.GetProjectEventsOnPerson(request);
				});

			return (ProjectEventConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Batch form of GetProject: the id array goes out as is, and a Project array comes back.
		/// </summary>
		public Project[] GetProjectList(Int32[] projectIds)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectListRequest request) =>
				{
				// prepare method parameters
					request.ProjectIds = projectIds;
				},
				(service, request) =>
				{
					return service.GetProjectList(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// The bool is copied into IncludeMemberProjects, and the request carries nothing else.
		/// </summary>
		public Project[] GetMyProjects(bool includeMemberProjects)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetMyProjectsRequest request) =>
				{
				// prepare method parameters
					request.IncludeMemberProjects = includeMemberProjects;
				},
				(service, request) =>
				{
					return service.GetMyProjects(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Sends an empty request, like GetMyProjectEvents, and converts the Project array reply.
		/// </summary>
		public Project[] GetMyMemberProjects()
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetMyMemberProjectsRequest request) =>
				{
				// prepare method parameters
				},
				(service, request) =>
				{
					return service.GetMyMemberProjects(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// The person id is the only filter sent, and the result uses ProjectConverter.
		/// </summary>
		public Project[] GetProjectsFromPerson(Int32 personId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectsFromPersonRequest request) =>
				{
				// prepare method parameters
					request.PersonId = personId;
				},
				(service, request) =>
				{
					return service.GetProjectsFromPerson(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Same as GetProjectsFromPerson but keyed by contact id.
		/// </summary>
		public Project[] GetProjectsFromContact(Int32 contactId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectsFromContactRequest request) =>
				{
				// prepare method parameters
					request.ContactId = contactId;
				},
				(service, request) =>
				{
					return service.GetProjectsFromContact(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Calls a separate published-project operation, though the reply still goes through
		/// ProjectConverter.
		/// </summary>
		public Project GetPublishedProject(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetPublishedProjectRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.GetPublishedProject(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Batch form of GetPublishedProject: the id array goes out as is.
		/// </summary>
		public Project[] GetPublishedProjects(Int32[] projectIds)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetPublishedProjectsRequest request) =>
				{
				// prepare method parameters
					request.ProjectIds = projectIds;
				},
				(service, request) =>
				{
					return service.GetPublishedProjects(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "wcfResponse", Justification = "To suppress false positive where R# can not detect that response can not be null")]
		public Project[] GetMyPublishedProjects()
		{
			// Sends an empty request to the published-projects operation and converts the array
			// reply.
			var wcfResponse = Execute(
				(WcfProjectService.GetMyPublishedProjectsRequest request) =>
				{
				// prepare method parameters
				},
				(service, request) =>
				{
					return service.GetMyPublishedProjects(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// The person id is sent as PersonId to the published-projects-by-person operation.
		/// </summary>
		public Project[] GetPublishedProjectsOnPersonId(Int32 personId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetPublishedProjectsOnPersonIdRequest request) =>
				{
				// prepare method parameters
					request.PersonId = personId;
				},
				(service, request) =>
				{
					return service.GetPublishedProjectsOnPersonId(request);
				});

			return (ProjectConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// One member by id, converted with ProjectMemberConverter.
		/// </summary>
		public ProjectMember GetProjectMember(Int32 projectMemberId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectMemberRequest request) =>
				{
				// prepare method parameters
					request.ProjectMemberId = projectMemberId;
				},
				(service, request) =>
				{
					return service.GetProjectMember(request);
				});

			return (ProjectMemberConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Takes a project id, not a member id, and returns a member array.
		/// </summary>
		public ProjectMember[] GetProjectMembers(Int32 projectId)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectMembersRequest request) =>
				{
				// prepare method parameters
					request.ProjectId = projectId;
				},
				(service, request) =>
				{
					return service.GetProjectMembers(request);
				});

			return (ProjectMemberConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Same round trip as SaveProjectMember but calls the UpdateProjectMember operation.
		/// </summary>
		public ProjectMember UpdateProjectMember(ProjectMember projectMember)
		{
			var wcfResponse = Execute(
				(WcfProjectService.UpdateProjectMemberRequest request) =>
				{
				// prepare method parameters
					request.ProjectMember = ProjectMemberConverter.ToServices86(projectMember);
				},
				(service, request) =>
				{
					return service.UpdateProjectMember(request);
				});

			return (ProjectMemberConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// The id array goes out unchanged, and the array overload of ProjectMemberConverter
		/// converts the reply.
		/// </summary>
		public ProjectMember[] GetProjectMembersById(Int32[] projectMemberIds)
		{
			var wcfResponse = Execute(
				(WcfProjectService.GetProjectMembersByIdRequest request) =>
				{
				// prepare method parameters
					request.ProjectMemberIds = projectMemberIds;
				},
				(service, request) =>
				{
					return service.GetProjectMembersById(request);
				});

			return (ProjectMemberConverter.FromServices86(wcfResponse.Response));
		}

		/// <summary>
		/// Applies one role id and one comment to every listed member in a single request.
		/// </summary>
		public void SaveProjectMembersFunctionAndComment(Int32[] projectMemberIds, Int32 roleId, string comment)
		{
			var wcfResponse = Execute(
				(WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request) =>
				{
				// prepare method parameters
					request.ProjectMemberIds = projectMemberIds;
					// The role id goes into RoleId as given, with no lookup or check here.
					request.RoleId = roleId;
					// The comment string is forwarded unchanged, so any empty or null handling
					// rests with the service.
					request.Comment = comment;
				},
				(service, request) =>
				{
					return service.SaveProjectMembersFunctionAndComment(request);
				});
		}

		public StringDictionary ValidateProjectEntity(ProjectEntity projectEntity)
		{
			throw new NotImplementedException();
		}

		#endregion ~ Interface implementation IProjectAgent
	}
}
