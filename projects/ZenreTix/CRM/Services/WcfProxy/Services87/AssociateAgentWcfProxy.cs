/*
 * Implements the associate agent interface over WCF by turning each call into a request/response
 * exchange. Every method hands Execute two lambdas: one copies the method's arguments onto the
 * request object it receives, and the other calls the matching service operation with that
 * request. Results that carry associates pass through AssociateConverter.FromServices87 to become
 * the agent's Associate type. Note text is returned as the raw string array, and the two void
 * operations discard the reply. The class holds no fields of its own.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// The attribute pairs this proxy with IAssociateAgent and the Services87 version.
    /// </summary>
    [AgentRemote( typeof(IAssociateAgent), ServiceAgentVersion.Services87 )]
    public class AssociateAgentWcfProxy : SoWcfClient<IWcfAssociateService>, ZenreTix.CRM.Services.IAssociateAgent
    {
        public Associate GetAssociate(int associateId)
        {
            // Only the Response payload of the WCF reply goes to the converter, so the reply
            // wrapper never leaves this method.
            return AssociateConverter.FromServices87(
                Execute<WcfAssociateService.GetAssociateRequest, WcfAssociateService.GetAssociateResponse>(
                    request =>
                    {
                        request.AssociateId = associateId;
                    },
                    (service, request) =>
                    {
                        return service.GetAssociate(request);
                    }
                    ).Response
                );
        }
        public Associate GetAssociateByPersonId(int personId)
        {
            // This has the same shape as GetAssociate, but the lookup key is the person id instead
            // of the associate id.
            return AssociateConverter.FromServices87(
                Execute<WcfAssociateService.GetAssociateByPersonIdRequest, WcfAssociateService.GetAssociateByPersonIdResponse>(
                    request =>
                    {
                        request.PersonId = personId;
                    },
                    (service, request) =>
                    {
                        return service.GetAssociateByPersonId(request);
                    }
                    ).Response
                );
        }
        public System.String[] GetNote(int associateId)
        {
            // Unlike the associate getters, the note comes back as the service's string array with
            // no conversion step.
            return Execute<WcfAssociateService.GetNoteRequest, WcfAssociateService.GetNoteResponse>(
                    request =>
                    {
                        request.AssociateId = associateId;
                    },
                    (service, request) =>
                    {
                        return service.GetNote(request);
                    }
                    ).Response;
        }
        public void SaveNote(int associateId, System.String[] note)
        {
            // The reply is discarded, so the caller gets no confirmation of the save beyond
            // Execute returning.
            Execute<WcfAssociateService.SaveNoteRequest, WcfAssociateService.SaveNoteResponse>(
                    request =>
                    {
                        request.AssociateId = associateId;
                        request.Note = note;
                    },
                    (service, request) =>
                    {
                        return service.SaveNote(request);
                    }
                    );
        }
        public Associate[] GetAssociateList(int[] associateIds)
        {
            // The id array is passed through as given, so an empty or null array reaches the
            // service unchanged.
            return AssociateConverter.FromServices87(
                Execute<WcfAssociateService.GetAssociateListRequest, WcfAssociateService.GetAssociateListResponse>(
                    request =>
                    {
                        request.AssociateIds = associateIds;
                    },
                    (service, request) =>
                    {
                        return service.GetAssociateList(request);
                    }
                    ).Response
                );
        }
        public Associate[] GetAssociatesByGroup(int groupId, int type)
        {
            return AssociateConverter.FromServices87(
                Execute<WcfAssociateService.GetAssociatesByGroupRequest, WcfAssociateService.GetAssociatesByGroupResponse>(
                    request =>
                    {
                        // Both values are sent as plain ints, and the code here attaches no
                        // meaning to type.
                        request.GroupId = groupId;
                        request.Type = type;
                    },
                    (service, request) =>
                    {
                        return service.GetAssociatesByGroup(request);
                    }
                    ).Response
                );
        }
        public void LogOffWindowsUsers(int[] associateIds)
        {
            // As with SaveNote, the reply is ignored and nothing is returned.
            Execute<WcfAssociateService.LogOffWindowsUsersRequest, WcfAssociateService.LogOffWindowsUsersResponse>(
                    request =>
                    {
                        request.AssociateIds = associateIds;
                    },
                    (service, request) =>
                    {
                        return service.LogOffWindowsUsers(request);
                    }
                    );
        }
    }
}
