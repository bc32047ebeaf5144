/*
 * Client-side proxy that satisfies the project agent interface by forwarding each call to a remote
 * project service over WCF. Each public method has the same shape: it calls the inherited Execute
 * with a request/response type pair, a first lambda that copies the arguments onto the request
 * object it is handed, and a second lambda that passes that request to the matching operation on
 * the service contract. Outgoing domain objects are translated with a Services87 converter's
 * ToServices87, and most results are read from response.Response and passed through the matching
 * FromServices87. Plain ints, bools, strings and int arrays go onto the request, or come back,
 * without conversion. The class declares no fields, so its methods share no state of their own and
 * need no call order.
 */
using System;
using ZenreTix.CRM.Services.Util;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Net;
using ZenreTix.Globalization;
using Microsoft.Win32;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// The attribute pairs the class with IProjectAgent and ServiceAgentVersion.Services87, while
    /// the generic base type fixes the channel contract to IWcfProjectService, so every Execute
    /// call in this class targets operations of that one contract.
    /// </summary>
    [AgentRemote(typeof(IProjectAgent), ServiceAgentVersion.Services87)]
    public class ProjectAgentWcfProxy : SoWcfClient<ZenreTix.Services87.Wcf.IWcfProjectService>, IProjectAgent
    {
        #region Write methods

        #region Create default entries

        /// <summary>
        /// Creates a project entity
        /// </summary>
        public ProjectEntity CreateDefaultProjectEntity()
        {
            // The request needs no input, so the first lambda is left empty; the default values
            // come entirely from the service's CreateDefaultProjectEntity operation.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest, 
                ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectEntityResponse>(
                request =>
                {
                },
                (service, req) =>
                {
                    return service.CreateDefaultProjectEntity(req);
                });

            // The service returns its own Services87 entity shape, so ProjectEntityConverter turns
            // it back into the agent-side ProjectEntity before it is handed to the caller.
            return ZenreTix.Services87.Converters.ProjectEntityConverter.FromServices87(response.Response);
        }
        
        #endregion

        #region Create and save entries

        public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
        {
            // The caller's entity is converted on the way out and the service's reply is converted
            // on the way back. Nothing is written back into the projectEntity argument, so values
            // the service sets are visible only on the returned object.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectEntityRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectEntityResponse>(
                request =>
                {
                    // This conversion sits inside the lambda, so it runs when Execute invokes the
                    // request-filling lambda, not when SaveProjectEntity is entered; an exception
                    // from the converter therefore surfaces from within Execute.
                    request.ProjectEntity = ZenreTix.Services87.Converters.ProjectEntityConverter.ToServices87(projectEntity);
                },
                (service, req) =>
                {
                    return service.SaveProjectEntity(req);
                });

            return ZenreTix.Services87.Converters.ProjectEntityConverter.FromServices87(response.Response);
        }

        #endregion

        #region Deletes

        public void DeleteProjectEntity(int projectEntityId)
        {
            // The id is copied onto the request without any range check, so zero, negative or
            // unknown ids reach the service unchanged, and how they are treated is decided there.
            // The method returns nothing to its caller.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEntityRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEntityResponse>(
                request =>
                {
                    request.ProjectEntityId = projectEntityId;
                },
                (service, req) =>
                {
                    return service.DeleteProjectEntity(req);
                });
        }

        #endregion

        #region Create default entries

        /// <summary>
        /// Creates a default project event entity
        /// </summary>
        public ProjectEventEntity CreateDefaultProjectEventEntity()
        {
            // Same empty-request pattern as CreateDefaultProjectEntity, but for the event entity
            // type; the reply goes through ProjectEventEntityConverter rather than
            // ProjectEntityConverter.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse>(
                request =>
                {
                },
                (service, req) =>
                {
                    return service.CreateDefaultProjectEventEntity(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventEntityConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Creates a default project member
        /// </summary>
        public ProjectMember CreateDefaultProjectMember()
        {
            // A ProjectMember with defaults comes from the service and is converted by
            // ProjectMemberConverter; the proxy adds no values of its own.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectMemberResponse>(
                request =>
                {
                },
                (service, req) =>
                {
                    return service.CreateDefaultProjectMember(req);
                });

            return ZenreTix.Services87.Converters.ProjectMemberConverter.FromServices87(response.Response);
        }
        #endregion

        #region Create and save entries

        public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
        {
            // Mirrors SaveProjectEntity for event entities: convert out with
            // ProjectEventEntityConverter.ToServices87, call SaveProjectEventEntity, and convert
            // the reply back with the same converter.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectEventEntityRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectEventEntityResponse>(
                request =>
                {
                    request.ProjectEventEntity = ZenreTix.Services87.Converters.ProjectEventEntityConverter.ToServices87(projectEventEntity);
                },
                (service, req) =>
                {
                    return service.SaveProjectEventEntity(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventEntityConverter.FromServices87(response.Response);
        }

        public ProjectMember SaveProjectMember(ProjectMember projectMember)
        {
            // The member is converted with the single-object ProjectMemberConverter.ToServices87;
            // the returned member is a fresh conversion of the service reply, not the object
            // passed in.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectMemberRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectMemberResponse>(
                request =>
                {
                    request.ProjectMember = ZenreTix.Services87.Converters.ProjectMemberConverter.ToServices87(projectMember);
                },
                (service, req) =>
                {
                    return service.SaveProjectMember(req);
                });

            return ZenreTix.Services87.Converters.ProjectMemberConverter.FromServices87(response.Response);
        }

        #endregion

        #region Deletes

        public void DeleteProjectEventEntity(int projectEventEntityId)
        {
            // Removes an event entity by its own id; compare
            // DeleteProjectEventEntityFromProjectId, which identifies the event entity through a
            // project id instead.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEventEntityRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEventEntityResponse>(
                request =>
                {
                    request.ProjectEventEntityId = projectEventEntityId;
                },
                (service, req) =>
                {
                    return service.DeleteProjectEventEntity(req);
                });
        }

        public void DeleteProjectMember(int projectMemberId)
        {
            // Deletes one member by id. For several members at once the class offers
            // DeleteProjectMembers, scoped to a project entity, and DeleteProjectMemberByIds,
            // which sends ids only.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMemberRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMemberResponse>(
                request =>
                {
                    request.ProjectMemberId = projectMemberId;
                },
                (service, req) =>
                {
                    return service.DeleteProjectMember(req);
                });
        }

        #endregion

        #region Fetch entries

        public Project GetProject(int projectId)
        {
            // Returns the Project type through ProjectConverter, which differs from
            // GetProjectEntity below; the two calls use different service operations and different
            // converters.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.GetProject(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public ProjectEntity GetProjectEntity(int projectEntityId)
        {
            // Fetches the ProjectEntity shape, the same type that CreateDefaultProjectEntity and
            // SaveProjectEntity produce, so its result can be edited and passed back to
            // SaveProjectEntity.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEntityRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEntityResponse>(
                request =>
                {
                    request.ProjectEntityId = projectEntityId;
                },
                (service, req) =>
                {
                    return service.GetProjectEntity(req);
                });

            return ZenreTix.Services87.Converters.ProjectEntityConverter.FromServices87(response.Response);
        }

        public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
        {
            // Sends a project entity id together with a batch of members in a single request. For
            // example, entity 5 with three members yields one AddProjectMembers call carrying
            // ProjectEntityId 5 and a three-element converted array, not three calls.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.AddProjectMembersRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.AddProjectMembersResponse>(
                request =>
                {
                    request.ProjectEntityId = projectEntityId;
                    // Uses the array overload of ProjectMemberConverter.ToServices87; the proxy
                    // does not check projectMembers for null or emptiness before handing it to the
                    // converter.
                    request.ProjectMembers = ZenreTix.Services87.Converters.ProjectMemberConverter.ToServices87(projectMembers);
                },
                (service, req) =>
                {
                    return service.AddProjectMembers(req);
                });
        }

        public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
        {
            // Unlike AddProjectMembers, the ids need no converter. For example,
            // DeleteProjectMembers(5, new[] { 7, 9 }) sends ProjectEntityId 5 and MemberIds [7, 9]
            // exactly as given, duplicates and all.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMembersRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMembersResponse>(
                request =>
                {
                    request.ProjectEntityId = projectEntityId;
                    // The caller's array instance itself is placed on the request, so the proxy
                    // makes no copy of it here.
                    request.MemberIds = memberIds;
                },
                (service, req) =>
                {
                    return service.DeleteProjectMembers(req);
                });
        }

        #endregion

        #region Project image

        public System.Drawing.Image GetProjectImage(int projectId)
        {
            // The image operation returns a value that is not a domain object, so no Services87
            // converter is involved.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectImageRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectImageResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.GetProjectImage(req);
                });

            // TypeConversion.ConvertToImage turns the service's image payload into a
            // System.Drawing.Image; what it returns when the project has no image depends on that
            // helper and on the service reply.
            return ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(response.Response);
        }

        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
            // The image travels the opposite way from GetProjectImage: it is converted before
            // sending and nothing is read back from the response.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.SetProjectImageRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.SetProjectImageResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    // The Image object itself is not put on the request; the request's Image field
                    // holds the output of TypeConversion.ConvertToBase64String instead.
                    request.Image = ZenreTix.CRM.Services.Util.TypeConversion.ConvertToBase64String(image);
                },
                (service, req) =>
                {
                    return service.SetProjectImage(req);
                });
        }


        #endregion

        #region Deletes

        /// <summary>
        /// Deletes the projectmembers by projectmember ids.
        /// </summary>
        /// <param name="projectMemberIds">The project member ids.</param>
        public void DeleteProjectMemberByIds(int[] projectMemberIds)
        {
            // Deletes members by their ids alone, with no project entity id, unlike
            // DeleteProjectMembers which sends both an entity id and member ids.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse>(
                request =>
                {
                    request.ProjectMemberIds = projectMemberIds;
                },
                (service, req) =>
                {
                    return service.DeleteProjectMemberByIds(req);
                });
        }
        #endregion

        #region Other stuff

        public DuplicateEntry[] GetDuplicates(string name)
        {
            // The name string is sent exactly as given, with no trimming or null check, and the
            // matching entries come back as an array converted by DuplicateEntryConverter.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetDuplicatesRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetDuplicatesResponse>(
                request =>
                {
                    request.Name = name;
                },
                (service, req) =>
                {
                    return service.GetDuplicates(req);
                });

            return ZenreTix.Services87.Converters.DuplicateEntryConverter.FromServices87(response.Response);            
        }

        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            // The chosen duplicate entry is converted to the Services87 shape and sent; the
            // method's int result is taken from the reply.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.CreateNewEntryRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.CreateNewEntryResponse>(
                request =>
                {
                    request.Duplicate = ZenreTix.Services87.Converters.DuplicateEntryConverter.ToServices87(duplicate);
                },
                (service, req) =>
                {
                    return service.CreateNewEntry(req);
                });

            // The int comes straight from response.Response with no conversion, so whatever value
            // the service returns reaches the caller unchanged.
            return response.Response;
        }

        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // All rules travel in one request through the array overload of
            // DuplicateRuleConverter.ToServices87, so one call updates the whole set rather than
            // one rule at a time.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.SetDuplicateRulesStatusResponse>(
                request =>
                {
                    request.Rules = ZenreTix.Services87.Converters.DuplicateRuleConverter.ToServices87(rules);
                },
                (service, req) =>
                {
                    return service.SetDuplicateRulesStatus(req);
                });
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            // Reads the rules through an empty request; the array returned here is the same type
            // that SetDuplicateRulesStatus accepts, so rules can be read, changed and sent back.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetDuplicateRulesRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetDuplicateRulesResponse>(
                request =>
                {
                },
                (service, req) =>
                {
                    return service.GetDuplicateRules(req);
                });

            return ZenreTix.Services87.Converters.DuplicateRuleConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Merges two projects.
        /// </summary>
        /// <param name="sourceProjectId">The source project id.</param>
        /// <param name="destinationProjectId">The destination project.</param>
        public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
        {
            // The three arguments map one to one onto request fields. For example, Merge(12, 34,
            // true) sends SourceProjectId 12, DestinationProjectId 34 and
            // ReplaceEmptyFieldsOnDestination true; swapping the two ids changes the direction of
            // the merge, because the proxy does not reorder them.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.MergeRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.MergeResponse>(
                request =>
                {
                    request.SourceProjectId = sourceProjectId;
                    request.DestinationProjectId = destinationProjectId;
                    request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
                },
                (service, req) =>
                {
                    return service.Merge(req);
                });
        }

        #endregion
        #endregion

        #region Read methods

        public bool IsNumberValid(int contactId, String number)
        {
            // Sends both the contact id and the number string unchanged; the bool reply is
            // returned as it comes, with no local validation of the number.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.IsNumberValidRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.IsNumberValidResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.Number = number;
                },
                (service, req) =>
                {
                    return service.IsNumberValid(req);
                });

            return response.Response;
        }

        /// <summary>
        /// Does this project have a guide
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <returns>True if project has a guide</returns>
        public bool HasGuide(int projectId)
        {
            // The flag comes from the service's HasGuide operation; the proxy caches nothing, so
            // each call makes a new round trip.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.HasGuideRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.HasGuideResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.HasGuide(req);
                });

            return response.Response;
        }

        /// <summary>
        /// Get the next appointment marked as "Milestone"
        /// </summary>
        public Appointment GetNextMilestone(int projectId)
        {
            // The milestone is returned as an Appointment through AppointmentConverter, the only
            // use of that converter in this class.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetNextMilestoneRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetNextMilestoneResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.GetNextMilestone(req);
                });

            return ZenreTix.Services87.Converters.AppointmentConverter.FromServices87(response.Response);
        }
        
        /// <summary>
        /// Check if NextStatus is available
        /// </summary>
        /// <param name="appointmentId">Appointment entity ID</param>
        /// <returns>True if next status is available</returns>
        public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
        {
            // The operation name, including its spelling, must match the contract member exactly,
            // since the request, response and service method are all named after it.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                },
                (service, req) =>
                {
                    return service.OfferAutoNextStatusOnApppointmentCompleted(req);
                });

            return response.Response;
        }

        /// <summary>
        /// Get the next project status.
        /// </summary>
        /// <returns>Id of the next status.</returns>
        public int GetNextProjectStatus(int projectId)
        {
            // The next status is returned as a plain int id with no conversion, unlike the
            // object-returning methods around it.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetNextProjectStatusRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetNextProjectStatusResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.GetNextProjectStatus(req);
                });

            return response.Response;
        }

        /// <summary>
        /// Are there any relevant guide activities found?
        /// </summary>
        /// <param name="projectId">ID of project to find relevant guide activities for.</param>
        /// <returns>True if relevant guide activities were found.</returns>
        public bool HasGuideActivities(int projectId)
        {
            // Like HasGuide, this sends only the project id and returns the service's bool
            // unchanged.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.HasGuideActivitiesRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.HasGuideActivitiesResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.HasGuideActivities(req);
                });

            return response.Response;
        }

        public ProjectEvent GetProjectEvent(int projectEventId)
        {
            // Fetches a single event as a ProjectEvent through ProjectEventConverter; this type is
            // separate from ProjectEventEntity, which has its own fetch below.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventResponse>(
                request =>
                {
                    request.ProjectEventId = projectEventId;
                },
                (service, req) =>
                {
                    return service.GetProjectEvent(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventConverter.FromServices87(response.Response);
        }
            
        public ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
        {
            // Both ids go on one request. For example, project 3 with person 8 sends ProjectId 3
            // and PersonId 8, and the single matching event is converted back.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventOnPersonRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventOnPersonResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.PersonId = personId;
                },
                (service, req) =>
                {
                    return service.GetProjectEventOnPerson(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventConverter.FromServices87(response.Response);
        }

        public ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
        {
            // Returns the ProjectEventEntity shape, the one that SaveProjectEventEntity accepts,
            // so this is the read side of that save.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventEntityRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventEntityResponse>(
                request =>
                {
                    request.ProjectEventEntityId = projectEventEntityId;
                },
                (service, req) =>
                {
                    return service.GetProjectEventEntity(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventEntityConverter.FromServices87(response.Response);
        }

        public ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
        {
            // Finds the event entity through its project id instead of its own id; compare
            // GetProjectEventEntity above.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.GetProjectEventEntityFromProjectId(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventEntityConverter.FromServices87(response.Response);
        }

        public void DeleteProjectEventEntityFromProjectId(int projectId)
        {
            // The counterpart of GetProjectEventEntityFromProjectId: the event entity is
            // identified through the project id, and the method returns nothing.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.DeleteProjectEventEntityFromProjectId(req);
                });
        }

        public ProjectEvent[] GetProjectEventList(int[] projectEventIds)
        {
            // The ids array is sent in one request and the reply array is converted with
            // ProjectEventConverter's array overload.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventListRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventListResponse>(
                request =>
                {
                    request.ProjectEventIds = projectEventIds;
                },
                (service, req) =>
                {
                    return service.GetProjectEventList(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventConverter.FromServices87(response.Response);
        }

        public ProjectEvent[] GetMyProjectEvents()
        {
            // There are no arguments; which events count as "my" events is decided by the service,
            // not by this proxy.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetMyProjectEventsRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetMyProjectEventsResponse>(
                request =>
                {
                },
                (service, req) =>
                {
                    return service.GetMyProjectEvents(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventConverter.FromServices87(response.Response);
        }

        public ProjectEvent[] GetProjectEventsOnPerson(int personId)
        {
            // Returns every event the service reports for the person as an array, unlike
            // GetProjectEventOnPerson, which also takes a project id and returns one event.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventsOnPersonResponse>(
                request =>
                {
                    request.PersonId = personId;
                },
                (service, req) =>
                {
                    return service.GetProjectEventsOnPerson(req);
                });

            return ZenreTix.Services87.Converters.ProjectEventConverter.FromServices87(response.Response);
        }

        public Project[] GetProjectList(int[] projectIds)
        {
            // Batch form of GetProject: the ids go in one request and the Project array comes back
            // through ProjectConverter.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectListRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectListResponse>(
                request =>
                {
                    request.ProjectIds = projectIds;
                },
                (service, req) =>
                {
                    return service.GetProjectList(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public Project[] GetMyProjects(bool includeMemberProjects)
        {
            // The flag is forwarded unchanged; with true the service is asked to include member
            // projects, and with false it is not, so any filtering happens on the service side.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetMyProjectsRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetMyProjectsResponse>(
                request =>
                {
                    request.IncludeMemberProjects = includeMemberProjects;
                },
                (service, req) =>
                {
                    return service.GetMyProjects(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public Project[] GetMyMemberProjects()
        {
            // Takes no arguments and returns an array converted by ProjectConverter; compare
            // GetMyProjects, which takes a flag for member projects.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetMyMemberProjectsRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetMyMemberProjectsResponse>(
                request =>
                {
                },
                (service, req) =>
                {
                    return service.GetMyMemberProjects(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public Project[] GetProjectsFromPerson(int personId)
        {
            // The person id alone selects the projects; the reply array goes through the same
            // ProjectConverter as the other project list calls.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectsFromPersonRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectsFromPersonResponse>(
                request =>
                {
                    request.PersonId = personId;
                },
                (service, req) =>
                {
                    return service.GetProjectsFromPerson(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public Project[] GetProjectsFromContact(int contactId)
        {
            // Same pattern as GetProjectsFromPerson, but keyed by contact id.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectsFromContactRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectsFromContactResponse>(
                request =>
                {
                    request.ContactId = contactId;
                },
                (service, req) =>
                {
                    return service.GetProjectsFromContact(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public Project GetPublishedProject(int projectId)
        {
            // Uses a separate published-project operation, though the result is still a Project
            // converted by ProjectConverter.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.GetPublishedProject(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public Project[] GetPublishedProjects(int[] projectIds)
        {
            // Batch form of GetPublishedProject: all ids go in one request and one converted array
            // comes back.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectsRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectsResponse>(
                request =>
                {
                    request.ProjectIds = projectIds;
                },
                (service, req) =>
                {
                    return service.GetPublishedProjects(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public Project[] GetMyPublishedProjects()
        {
            // Like GetMyProjects, the current-user scope is applied by the service, since no user
            // id is sent.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetMyPublishedProjectsRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetMyPublishedProjectsResponse>(
                request =>
                {
                },
                (service, req) =>
                {
                    return service.GetMyPublishedProjects(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public Project[] GetPublishedProjectsOnPersonId(int personId)
        {
            // Filters published projects by person id; the id is copied to the request unchanged.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse>(
                request =>
                {
                    request.PersonId = personId;
                },
                (service, req) =>
                {
                    return service.GetPublishedProjectsOnPersonId(req);
                });

            return ZenreTix.Services87.Converters.ProjectConverter.FromServices87(response.Response);
        }

        public ProjectMember GetProjectMember(int projectMemberId)
        {
            // Single-member read through ProjectMemberConverter; its result can be passed to
            // UpdateProjectMember or SaveProjectMember.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMemberRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMemberResponse>(
                request =>
                {
                    request.ProjectMemberId = projectMemberId;
                },
                (service, req) =>
                {
                    return service.GetProjectMember(req);
                });

            return ZenreTix.Services87.Converters.ProjectMemberConverter.FromServices87(response.Response);
        }

        public ProjectMember[] GetProjectMembers(int projectId)
        {
            // Takes a project id, not a project entity id like AddProjectMembers; the reply array
            // is converted with ProjectMemberConverter's array overload.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMembersRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMembersResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, req) =>
                {
                    return service.GetProjectMembers(req);
                });

            return ZenreTix.Services87.Converters.ProjectMemberConverter.FromServices87(response.Response);
        }

        public ProjectMember UpdateProjectMember(ProjectMember projectMember)
        {
            // Uses a distinct UpdateProjectMember operation, not SaveProjectMember, though both
            // convert the member the same way on the way out and on the way back.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.UpdateProjectMemberRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.UpdateProjectMemberResponse>(
                request =>
                {
                    request.ProjectMember = ZenreTix.Services87.Converters.ProjectMemberConverter.ToServices87(projectMember);
                },
                (service, req) =>
                {
                    return service.UpdateProjectMember(req);
                });

            return ZenreTix.Services87.Converters.ProjectMemberConverter.FromServices87(response.Response);
        }

        public ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
        {
            // Batch read by member ids; the ids array is placed on the request without conversion
            // or deduplication.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMembersByIdRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMembersByIdResponse>(
                request =>
                {
                    request.ProjectMemberIds = projectMemberIds;
                },
                (service, req) =>
                {
                    return service.GetProjectMembersById(req);
                });

            return ZenreTix.Services87.Converters.ProjectMemberConverter.FromServices87(response.Response);
        }

        public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
        {
            // Applies one role id and one comment to every id in projectMemberIds within a single
            // request. For example, ids [4, 6] with role 2 and comment "lead" send all four values
            // together; nothing is returned to the caller.
            var response = Execute<
                ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest,
                ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse>(
                request =>
                {
                    request.ProjectMemberIds = projectMemberIds;
                    request.RoleId = roleId;
                    request.Comment = comment;
                },
                (service, req) =>
                {
                    return service.SaveProjectMembersFunctionAndComment(req);
                });
        }

        #endregion
    }
}
