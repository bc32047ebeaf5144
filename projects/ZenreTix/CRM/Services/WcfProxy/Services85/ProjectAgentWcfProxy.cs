/*
 * Implements the project agent interface on the client side by forwarding each supported call to a
 * remote project service through the Execute helper inherited from SoWcfClient. Each method hands
 * Execute two delegates. The first copies the method's arguments into the typed request,
 * converting local objects to their Services85 form with the matching converter. The second
 * invokes the one service operation that fits that request. The Response of the returned wrapper
 * is then converted back to local types, returned directly for plain ints and bools, or ignored
 * when there is no result; the class declares no fields, so nothing carries over between calls
 * here.
 */
using System;

using ZenreTix.Services85;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using ZenreTix.CRM.Services.Util;
using WcfProjectService = ZenreTix.Services85.Wcf.WcfProjectService;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	/// <summary>
	/// The attribute pairs this class with IProjectAgent and ServiceAgentVersion.Services85, and
	/// the base class's generic argument fixes the service contract that every Execute call below
	/// talks to.
	/// </summary>
	[AgentRemote(typeof(IProjectAgent), ServiceAgentVersion.Services85)]
	public class ProjectAgentWcfProxy : SoWcfClient<IWcfProjectService>, IProjectAgent
	{
		#region IProjectService Members

		/// <summary>
		/// Sends a request with no fields set and converts whatever entity the service replies with
		/// through ProjectEntityConverter.FromServices85.
		/// </summary>
		public ProjectEntity CreateDefaultProjectEntity()
		{
			return
				ProjectEntityConverter.FromServices85
					(
						Execute<WcfProjectService.CreateDefaultProjectEntityRequest,
							WcfProjectService.CreateDefaultProjectEntityResponse>
							(
								request =>
								{
									/* No properties to set */
								},
								(service, request) => service.CreateDefaultProjectEntity(request)
							)
							.Response
					);
		}


		/// <summary>
		/// Round trip: the entity is converted to Services85 form before sending, and the returned
		/// object is a new conversion of the service's reply, not the instance passed in.
		/// </summary>
		public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
		{
			return
				ProjectEntityConverter.FromServices85
					(
						Execute<WcfProjectService.SaveProjectEntityRequest, WcfProjectService.SaveProjectEntityResponse>
							(
								request => { request.ProjectEntity = ProjectEntityConverter.ToServices85(projectEntity); },
								(service, request) => service.SaveProjectEntity(request)
							)
							.Response
					);
		}


		/// <summary>
		/// Only the id is sent; nothing is returned and the response object is not read.
		/// </summary>
		public void DeleteProjectEntity(int projectEntityId)
		{
			Execute<WcfProjectService.DeleteProjectEntityRequest, WcfProjectService.DeleteProjectEntityResponse>
				(
					request => { request.ProjectEntityId = projectEntityId; },
					(service, request) => service.DeleteProjectEntity(request)
				);
		}


		/// <summary>
		/// Same empty-request pattern as CreateDefaultProjectEntity, but the reply goes through
		/// ProjectEventEntityConverter.
		/// </summary>
		public ProjectEventEntity CreateDefaultProjectEventEntity()
		{
			return
				ProjectEventEntityConverter.FromServices85
					(
						Execute<WcfProjectService.CreateDefaultProjectEventEntityRequest,
							WcfProjectService.CreateDefaultProjectEventEntityResponse>
							(
								request =>
								{
									/* No properties to set */
								},
								(service, request) => service.CreateDefaultProjectEventEntity(request)
							)
							.Response
					);
		}


		/// <summary>
		/// Converts the event entity out before sending and returns a fresh conversion of the reply
		/// rather than the argument.
		/// </summary>
		public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
		{
			return
				ProjectEventEntityConverter.FromServices85
					(
						Execute<WcfProjectService.SaveProjectEventEntityRequest,
							WcfProjectService.SaveProjectEventEntityResponse>
							(
								request => { request.ProjectEventEntity = ProjectEventEntityConverter.ToServices85(projectEventEntity); },
								(service, request) => service.SaveProjectEventEntity(request)
							)
							.Response
					);
		}


		/// <summary>
		/// Sends only the event entity id; the response is not read.
		/// </summary>
		public void DeleteProjectEventEntity(int projectEventEntityId)
		{
			Execute<WcfProjectService.DeleteProjectEventEntityRequest, WcfProjectService.DeleteProjectEventEntityResponse>
				(
					request => { request.ProjectEventEntityId = projectEventEntityId; },
					(service, request) => service.DeleteProjectEventEntity(request)
				);
		}


		/// <summary>
		/// Empty request; the reply is mapped to a local ProjectMember by
		/// ProjectMemberConverter.FromServices85.
		/// </summary>
		public ProjectMember CreateDefaultProjectMember()
		{
			return
				ProjectMemberConverter.FromServices85(Execute<WcfProjectService.CreateDefaultProjectMemberRequest,
				                                              WcfProjectService.CreateDefaultProjectMemberResponse>
				                                      	(
				                                      		request =>
				                                      		{
				                                      			/* No properties to set */
				                                      		},
				                                      		(service, request) => service.CreateDefaultProjectMember(request)
				                                      	)
				                                      	.Response
				                      );
		}


		/// <summary>
		/// The request lambda here is a bare assignment expression rather than a block; the member
		/// is converted out, and the saved reply is converted back and returned.
		/// </summary>
		public ProjectMember SaveProjectMember(ProjectMember projectMember)
		{
			return
				ProjectMemberConverter.FromServices85(Execute<WcfProjectService.SaveProjectMemberRequest,
				                                              WcfProjectService.SaveProjectMemberResponse>
				                                      	(
				                                      		request =>
				                                      		request.ProjectMember =
				                                      		ProjectMemberConverter.ToServices85(projectMember),
				                                      		(service, request) => service.SaveProjectMember(request)
				                                      	)
				                                      	.Response
				                      );
		}


		/// <summary>
		/// Deletes one member by id. DeleteProjectMembers also scopes by entity, and
		/// DeleteProjectMemberByIds takes a batch.
		/// </summary>
		public void DeleteProjectMember(int projectMemberId)
		{
			Execute<WcfProjectService.DeleteProjectMemberRequest, WcfProjectService.DeleteProjectMemberResponse>
				(
					request => { request.ProjectMemberId = projectMemberId; },
					(service, request) => service.DeleteProjectMember(request)
				);
		}


		/// <summary>
		/// Single-project fetch: the id goes into ProjectId and the reply passes through
		/// ProjectConverter.FromServices85. GetPublishedProject has the same shape but calls a
		/// different operation.
		/// </summary>
		public Project GetProject(int projectId)
		{
			return
				ProjectConverter.FromServices85(Execute<WcfProjectService.GetProjectRequest, WcfProjectService.GetProjectResponse>
				                                (
				                                	request => request.ProjectId = projectId,
				                                	(service, request) => service.GetProject(request)
				                                )
				                                	.Response
				                );
		}


		/// <summary>
		/// Returns the entity form by id through ProjectEntityConverter, in contrast to GetProject,
		/// which returns the Project form through ProjectConverter.
		/// </summary>
		public ProjectEntity GetProjectEntity(int projectEntityId)
		{
			return
				ProjectEntityConverter.FromServices85(Execute<WcfProjectService.GetProjectEntityRequest,
				                                              WcfProjectService.GetProjectEntityResponse>
				                                      	(
				                                      		request => request.ProjectEntityId = projectEntityId,
				                                      		(service, request) => service.GetProjectEntity(request)
				                                      	)
				                                      	.Response
				                      );
		}


		/// <summary>
		/// The entity id and the member batch travel together in one request, so one call covers
		/// the whole array.
		/// </summary>
		public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
		{
			Execute<WcfProjectService.AddProjectMembersRequest, WcfProjectService.AddProjectMembersResponse>
				(
					request =>
					{
						request.ProjectEntityId = projectEntityId;
						// The array overload of ProjectMemberConverter.ToServices85 converts the
						// whole batch before it is sent.
						request.ProjectMembers = ProjectMemberConverter.ToServices85(projectMembers);
					},
					(service, request) => service.AddProjectMembers(request)
				);
		}


		/// <summary>
		/// Raw int ids need no converter, so the array is passed through as given; no null or empty
		/// check is made here.
		/// </summary>
		public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
		{
			Execute<WcfProjectService.DeleteProjectMembersRequest, WcfProjectService.DeleteProjectMembersResponse>
				(
					request =>
					{
						request.ProjectEntityId = projectEntityId;
						request.MemberIds = memberIds;
					},
					(service, request) => service.DeleteProjectMembers(request)
				);
		}


		/// <summary>
		/// The service's reply is handed to TypeConversion.ConvertToImage, whose result is returned
		/// as the System.Drawing.Image.
		/// </summary>
		public System.Drawing.Image GetProjectImage(int projectId)
		{
			return
				TypeConversion.ConvertToImage(Execute<WcfProjectService.GetProjectImageRequest,
				                                      WcfProjectService.GetProjectImageResponse>
				                              	(
				                              		request => request.ProjectId = projectId,
				                              		(service, request) => service.GetProjectImage(request)
				                              	)
				                              	.Response);
		}


		/// <summary>
		/// Pairs with GetProjectImage: the image goes out through
		/// TypeConversion.ConvertToBase64String and comes back through ConvertToImage.
		/// </summary>
		public void SetProjectImage(int projectId, System.Drawing.Image image)
		{
			Execute<WcfProjectService.SetProjectImageRequest, WcfProjectService.SetProjectImageResponse>
				(
					request =>
					{
						request.ProjectId = projectId;
						request.Image = TypeConversion.ConvertToBase64String(image);
					},
					(service, request) => service.SetProjectImage(request)
				);
		}

	#endregion

	#region IProjectAgent Members

		/// <summary>
		/// Batch delete by member ids alone, with no entity id, unlike DeleteProjectMembers; the
		/// array is sent unchanged.
		/// </summary>
		public void DeleteProjectMemberByIds(int[] projectMemberIds)
		{
			Execute<WcfProjectService.DeleteProjectMemberByIdsRequest, WcfProjectService.DeleteProjectMemberByIdsResponse>(
				request => { request.ProjectMemberIds = projectMemberIds; },
				(service, request) => service.DeleteProjectMemberByIds(request));
		}

		/// <summary>
		/// The name is sent as given, and the reply is converted into local entries by
		/// DuplicateEntryConverter.FromServices85.
		/// </summary>
		public DuplicateEntry[] GetDuplicates(string name)
		{
			return DuplicateEntryConverter.FromServices85(Execute<WcfProjectService.GetDuplicatesRequest,
			                                                      WcfProjectService.GetDuplicatesResponse>(
			                                              	request => { request.Name = name; },
			                                              	(service, request) => service.GetDuplicates(request))
			                                              	.Response);
		}

		/// <summary>
		/// The duplicate is converted out, and the service's Response is returned directly as an
		/// int, with no converter.
		/// </summary>
		public int CreateNewEntry(DuplicateEntry duplicate)
		{
			return Execute<WcfProjectService.CreateNewEntryRequest, WcfProjectService.CreateNewEntryResponse>(
				request => { request.Duplicate = DuplicateEntryConverter.ToServices85(duplicate); },
				(service, request) => service.CreateNewEntry(request))
				.Response;
		}

		/// <summary>
		/// The rules are converted as a batch and the response is ignored; GetDuplicateRules is the
		/// call that reads rules back.
		/// </summary>
		public void SetDuplicateRulesStatus(DuplicateRule[] rules)
		{
			Execute<WcfProjectService.SetDuplicateRulesStatusRequest, WcfProjectService.SetDuplicateRulesStatusResponse>(
				request => { request.Rules = DuplicateRuleConverter.ToServices85(rules); },
				(service, request) => service.SetDuplicateRulesStatus(request));
		}

		/// <summary>
		/// Empty request; the reply array goes through DuplicateRuleConverter.FromServices85.
		/// </summary>
		public DuplicateRule[] GetDuplicateRules()
		{
			return DuplicateRuleConverter.FromServices85(
				Execute<WcfProjectService.GetDuplicateRulesRequest, WcfProjectService.GetDuplicateRulesResponse>(
				request => { /* Nothing to set */},
				(service, request) => service.GetDuplicateRules(request))
				.Response);
		}

		/// <summary>
		/// Source and destination go into separate fields, so swapping the first two arguments
		/// swaps their roles. For example, Merge(10, 20, true) sends SourceProjectId 10,
		/// DestinationProjectId 20 and ReplaceEmptyFieldsOnDestination true.
		/// </summary>
		public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
		{
			Execute<WcfProjectService.MergeRequest, WcfProjectService.MergeResponse>(
				request =>
				{
					request.SourceProjectId = sourceProjectId;
					request.DestinationProjectId = destinationProjectId;
					request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
				},
				(service, request) => service.Merge(request));
		}

		#endregion

		/// <summary>
		/// Both the contact id and the number string are sent, and the bool in Response is returned
		/// as is.
		/// </summary>
		public bool IsNumberValid(int contactId, string number)
		{
			return Execute<WcfProjectService.IsNumberValidRequest, WcfProjectService.IsNumberValidResponse>(
				request =>
					{
						request.ContactId = contactId;
						request.Number = number;
					},
				(service, request) => service.IsNumberValid(request)) 
					.Response;
		}

		/// <summary>
		/// Returns the service's bool reply directly for the given project id.
		/// </summary>
		public bool HasGuide(int projectId)
		{
			return Execute<WcfProjectService.HasGuideRequest, WcfProjectService.HasGuideResponse>(
				request => request.ProjectId = projectId,
				(service, request) => service.HasGuide(request))
				.Response;
		}

		/// <summary>
		/// The reply is converted into a local Appointment by AppointmentConverter.FromServices85.
		/// </summary>
		public Appointment GetNextMilestone(int projectId)
		{
			return
				AppointmentConverter.FromServices85(Execute<WcfProjectService.GetNextMilestoneRequest,
				                                            WcfProjectService.GetNextMilestoneResponse>
				                                    	(
				                                    		request => request.ProjectId = projectId,
				                                    		(service, request) => service.GetNextMilestone(request)
				                                    	)
				                                    	.Response
				                    );
		}

		/// <summary>
		/// Takes an appointment id, not a project id, and returns the bool reply unchanged.
		/// </summary>
		public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
		{
			return Execute<WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest,
			               WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse>(
				request => request.AppointmentId = appointmentId,
				(service, request) => service.OfferAutoNextStatusOnApppointmentCompleted(request))
				.Response;
		}

		/// <summary>
		/// Returns the raw int reply; no converter maps it to another type here.
		/// </summary>
		public int GetNextProjectStatus(int projectId)
		{
			return Execute<WcfProjectService.GetNextProjectStatusRequest, WcfProjectService.GetNextProjectStatusResponse>(
				request => request.ProjectId = projectId,
				(service, request) => service.GetNextProjectStatus(request))
				.Response;
		}

		/// <summary>
		/// Same shape as HasGuide, but it calls the HasGuideActivities operation.
		/// </summary>
		public bool HasGuideActivities(int projectId)
		{
			return Execute<WcfProjectService.HasGuideActivitiesRequest, WcfProjectService.HasGuideActivitiesResponse>(
				request => request.ProjectId = projectId,
				(service, request) => service.HasGuideActivities(request))
				.Response;
		}

		/// <summary>
		/// Fetches a single event by its own id and converts it with
		/// ProjectEventConverter.FromServices85.
		/// </summary>
		public ProjectEvent GetProjectEvent(int projectEventId)
		{
			return ProjectEventConverter.FromServices85(
				Execute<WcfProjectService.GetProjectEventRequest, WcfProjectService.GetProjectEventResponse>(
					request => { request.ProjectEventId = projectEventId; },
					(service, request) => service.GetProjectEvent(request))
					.Response);
		}

		/// <summary>
		/// Looks the event up by a project and person pair. For example, (12, 7) sends ProjectId 12
		/// and PersonId 7, so argument order matters.
		/// </summary>
		public ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
		{
			return ProjectEventConverter.FromServices85(
				Execute<WcfProjectService.GetProjectEventOnPersonRequest, WcfProjectService.GetProjectEventOnPersonResponse>(
					request =>
						{
							request.ProjectId = projectId;
							request.PersonId = personId;
						},
					(service, request) => service.GetProjectEventOnPerson(request))
					.Response);
		}

		/// <summary>
		/// Returns the entity form of an event through ProjectEventEntityConverter, rather than the
		/// ProjectEvent form used by GetProjectEvent.
		/// </summary>
		public ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
		{
			return ProjectEventEntityConverter.FromServices85(
				Execute<WcfProjectService.GetProjectEventEntityRequest, WcfProjectService.GetProjectEventEntityResponse>(
					request => { request.ProjectEventEntityId = projectEventEntityId; },
					(service, request) => service.GetProjectEventEntity(request))
					.Response);

		}

		/// <summary>
		/// Keyed by project id instead of event entity id; the reply uses the same entity converter
		/// as GetProjectEventEntity.
		/// </summary>
		public ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
		{
			return ProjectEventEntityConverter.FromServices85(
				Execute<WcfProjectService.GetProjectEventEntityFromProjectIdRequest,
				        WcfProjectService.GetProjectEventEntityFromProjectIdResponse>(
				                                                                     	request => request.ProjectId = projectId,
				                                                                     	(service, request) =>
				                                                                     	service.
				                                                                     		GetProjectEventEntityFromProjectId(request))
				                                                            	.Response);
		}

		/// <summary>
		/// Deletes by project id rather than by event entity id; the response is ignored.
		/// </summary>
		public void DeleteProjectEventEntityFromProjectId(int projectId)
		{
			Execute<WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest,
			        WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse>(request => request.ProjectId = projectId,
			                                                                         (service, request) =>
			                                                                         service.
			                                                                         	DeleteProjectEventEntityFromProjectId(request));
		}

		/// <summary>
		/// The ids are sent unchanged, and the reply array is converted with the array overload of
		/// ProjectEventConverter.FromServices85.
		/// </summary>
		public ProjectEvent[] GetProjectEventList(int[] projectEventIds)
		{
			return ProjectEventConverter.FromServices85(
				Execute<WcfProjectService.GetProjectEventListRequest, WcfProjectService.GetProjectEventListResponse>(
					request => { request.ProjectEventIds = projectEventIds; },
					(service, request) => service.GetProjectEventList(request))
					.Response);
		}

		/// <summary>
		/// The request carries no fields, so which events come back is decided entirely by the
		/// service.
		/// </summary>
		public ProjectEvent[] GetMyProjectEvents()
		{
			return ProjectEventConverter.FromServices85(Execute<WcfProjectService.GetMyProjectEventsRequest,
			                                                    WcfProjectService.GetMyProjectEventsResponse>(
			                                            	request => { /* Nothing to set */ },
			                                            	(service, request) => service.GetMyProjectEvents(request))
			                                            	.Response);
		}

		/// <summary>
		/// Sends only the person id and converts the returned events as an array.
		/// </summary>
		public ProjectEvent[] GetProjectEventsOnPerson(int personId)
		{
			return ProjectEventConverter.FromServices85(
				Execute<WcfProjectService.GetProjectEventsOnPersonRequest, WcfProjectService.GetProjectEventsOnPersonResponse>(
					request => { request.PersonId = personId; },
					(service, request) => service.GetProjectEventsOnPerson(request))
					.Response);
		}


		/// <summary>
		/// An array of ids goes out, and a converted Project array comes back.
		/// </summary>
		public Project[] GetProjectList(int[] projectIds)
		{
			return ProjectConverter.FromServices85(
				Execute<WcfProjectService.GetProjectListRequest, WcfProjectService.GetProjectListResponse>(
					request => request.ProjectIds = projectIds,
					(service, request) => service.GetProjectList(request))
					.Response);

		}

		/// <summary>
		/// The flag is forwarded as IncludeMemberProjects. For example, true sets that field to
		/// true, and false leaves it false.
		/// </summary>
		public Project[] GetMyProjects(bool includeMemberProjects)
		{
			return ProjectConverter.FromServices85(
				Execute<WcfProjectService.GetMyProjectsRequest, WcfProjectService.GetMyProjectsResponse>(
					request => request.IncludeMemberProjects = includeMemberProjects,
					(service, request) => service.GetMyProjects(request))
					.Response);
		}

		/// <summary>
		/// No fields are set, so the result set depends only on the service.
		/// </summary>
		public Project[] GetMyMemberProjects()
		{
			return ProjectConverter.FromServices85(
			  Execute<WcfProjectService.GetMyMemberProjectsRequest, WcfProjectService.GetMyMemberProjectsResponse>(
			  request => { /* Nothing to set */ },
			  (service, request) => service.GetMyMemberProjects(request))
			  .Response);
		}

		/// <summary>
		/// Sends only the person id; the returned projects are converted as an array.
		/// </summary>
		public Project[] GetProjectsFromPerson(int personId)
		{
			return ProjectConverter.FromServices85(
				Execute<WcfProjectService.GetProjectsFromPersonRequest, WcfProjectService.GetProjectsFromPersonResponse>(
					request => request.PersonId = personId,
					(service, request) => service.GetProjectsFromPerson(request))
					.Response);
		}

		/// <summary>
		/// Sends only the contact id; the returned projects are converted as an array.
		/// </summary>
		public Project[] GetProjectsFromContact(int contactId)
		{
			return ProjectConverter.FromServices85(
				Execute<WcfProjectService.GetProjectsFromContactRequest, WcfProjectService.GetProjectsFromContactResponse>(
					request => request.ContactId = contactId,
					(service, request) => service.GetProjectsFromContact(request))
					.Response);
		}

		/// <summary>
		/// Published counterpart of GetProject, using the same ProjectConverter.
		/// </summary>
		public Project GetPublishedProject(int projectId)
		{
			return ProjectConverter.FromServices85(
				Execute<WcfProjectService.GetPublishedProjectRequest, WcfProjectService.GetPublishedProjectResponse>(
					request => request.ProjectId = projectId,
					(service, request) => service.GetPublishedProject(request))
					.Response);
		}

		/// <summary>
		/// Batch published lookup; the ids are sent unchanged.
		/// </summary>
		public Project[] GetPublishedProjects(int[] projectIds)
		{
			return ProjectConverter.FromServices85(
				Execute<WcfProjectService.GetPublishedProjectsRequest, WcfProjectService.GetPublishedProjectsResponse>(
					request => request.ProjectIds = projectIds,
					(service, request) => service.GetPublishedProjects(request))
					.Response);
		}

		/// <summary>
		/// Empty request; the published projects returned are converted as an array.
		/// </summary>
		public Project[] GetMyPublishedProjects()
		{
			return ProjectConverter.FromServices85(
				Execute<WcfProjectService.GetMyPublishedProjectsRequest, WcfProjectService.GetMyPublishedProjectsResponse>(
					request => { /* Nothing to set */ },
					(service, request) => service.GetMyPublishedProjects(request))
					.Response);
		}

		/// <summary>
		/// Person-scoped published projects, converted the same way as the other project lists.
		/// </summary>
		public Project[] GetPublishedProjectsOnPersonId(int personId)
		{
			return ProjectConverter.FromServices85(
				Execute<WcfProjectService.GetPublishedProjectsOnPersonIdRequest,
				        WcfProjectService.GetPublishedProjectsOnPersonIdResponse>(
				                                                                 	request => request.PersonId = personId,
				                                                                 	(service, request) => service.GetPublishedProjectsOnPersonId(request))
				                                                        	.Response);
		}

		/// <summary>
		/// Fetches a single member by its own id.
		/// </summary>
		public ProjectMember GetProjectMember(int projectMemberId)
		{
			return ProjectMemberConverter.FromServices85(
				Execute<WcfProjectService.GetProjectMemberRequest, WcfProjectService.GetProjectMemberResponse>(
					request => request.ProjectMemberId = projectMemberId,
					(service, request) => service.GetProjectMember(request))
					.Response);
		}

		/// <summary>
		/// Keyed by project id rather than member id, and it returns an array.
		/// </summary>
		public ProjectMember[] GetProjectMembers(int projectId)
		{
			return ProjectMemberConverter.FromServices85(
				Execute<WcfProjectService.GetProjectMembersRequest, WcfProjectService.GetProjectMembersResponse>(
					request => request.ProjectId = projectId,
					(service, request) => service.GetProjectMembers(request))
					.Response
			);
		}

		/// <summary>
		/// Same shape as SaveProjectMember but calls UpdateProjectMember; the reply, not the
		/// argument, is returned.
		/// </summary>
		public ProjectMember UpdateProjectMember(ProjectMember projectMember)
		{
			return ProjectMemberConverter.FromServices85(
				Execute<WcfProjectService.UpdateProjectMemberRequest, WcfProjectService.UpdateProjectMemberResponse>(
					request => request.ProjectMember = ProjectMemberConverter.ToServices85(projectMember),
					(service, request) => service.UpdateProjectMember(request))
					.Response
			);
		}

		/// <summary>
		/// Batch fetch by member ids through the array overload of the member converter.
		/// </summary>
		public ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
		{
			return ProjectMemberConverter.FromServices85(
				Execute<WcfProjectService.GetProjectMembersByIdRequest, WcfProjectService.GetProjectMembersByIdResponse>(
					request => request.ProjectMemberIds = projectMemberIds,
					(service, request) => service.GetProjectMembersById(request))
					.Response
			);
		}
		/// <summary>
		/// One role id and one comment travel with the whole id list in a single request.
		/// </summary>
		public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
		{
			Execute<WcfProjectService.SaveProjectMembersFunctionAndCommentRequest,
			        WcfProjectService.SaveProjectMembersFunctionAndCommentResponse>(
				request =>
				{
					request.ProjectMemberIds = projectMemberIds;
					request.RoleId = roleId;
					request.Comment = comment;
				},
				(service, request) => service.SaveProjectMembersFunctionAndComment(request));
		}

		/// <summary>
		/// Throws NotSupportedException on every call; no request is built and the service is not
		/// contacted.
		/// </summary>
		public Services.StringDictionary ValidateProjectEntity(ProjectEntity projectEntity)
		{
			throw new NotSupportedException();
		}
	}
}
