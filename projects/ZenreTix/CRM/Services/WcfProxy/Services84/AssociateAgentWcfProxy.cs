/*
 * Implements the associate agent by forwarding each call to a WCF associate service. Every method
 * hands the inherited Execute helper two delegates: one copies the method's arguments into the
 * request object, and the other passes that request to the matching service operation. Associate
 * results are read from the reply's Response field and mapped through
 * AssociateConverter.FromServices84. Note text is returned as received, and the save and log-off
 * calls discard the reply.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute ties this proxy to IAssociateAgent and to the Services84 agent version.
    /// </summary>
    [AgentRemote(typeof(IAssociateAgent), ServiceAgentVersion.Services84)]
    public class AssociateAgentWcfProxy : SoWcfClient<IWcfAssociateService>, IAssociateAgent
    {
        public Associate GetAssociate(int associateId)
        {
            // The reply's Response is converted before it is returned, so callers get the
            // Associate type rather than the service's own type.
            return AssociateConverter.FromServices84(Execute<WcfAssociateService.GetAssociateRequest, WcfAssociateService.GetAssociateResponse>(req =>
            {
                req.AssociateId = associateId;
            }, (service, request) =>
            {
                return service.GetAssociate(request);
            }).Response);
        }

        public Associate GetAssociateByPersonId(int personId)
        {
            // Follows the same pattern as GetAssociate, but the lookup key is a person id instead
            // of an associate id.
            return AssociateConverter.FromServices84(Execute<WcfAssociateService.GetAssociateByPersonIdRequest, WcfAssociateService.GetAssociateByPersonIdResponse>(req =>
            {
                req.PersonId = personId;
            }, (service, request) =>
            {
                return service.GetAssociateByPersonId(request);
            }).Response);
        }

        public string[] GetNote(int associateId)
        {
            // There is no converter step here, so the string array in the reply is handed straight
            // back.
            return Execute<WcfAssociateService.GetNoteRequest, WcfAssociateService.GetNoteResponse>(delegate (WcfAssociateService.GetNoteRequest req)
            {
                req.AssociateId = associateId;
            }, (IWcfAssociateService service, WcfAssociateService.GetNoteRequest request) => service.GetNote(request)).Response;
        }

        public void SaveNote(int associateId, string[] note)
        {
            // The whole note array goes in one request, and the reply is never read, so nothing in
            // it reaches the caller.
            Execute<WcfAssociateService.SaveNoteRequest, WcfAssociateService.SaveNoteResponse>(delegate (WcfAssociateService.SaveNoteRequest req)
            {
                req.AssociateId = associateId;
                req.Note = note;
            }, (IWcfAssociateService service, WcfAssociateService.SaveNoteRequest request) => service.SaveNote(request));
        }

        public Associate[] GetAssociateList(int[] associateIds)
        {
            // The id array is passed through unchanged, and the converter maps the returned array
            // as a whole.
            return AssociateConverter.FromServices84(Execute<WcfAssociateService.GetAssociateListRequest, WcfAssociateService.GetAssociateListResponse>(delegate (WcfAssociateService.GetAssociateListRequest req)
            {
                req.AssociateIds = associateIds;
            }, (IWcfAssociateService service, WcfAssociateService.GetAssociateListRequest request) => service.GetAssociateList(request)).Response);
        }

        public Associate[] GetAssociatesByGroup(int groupId, int type)
        {
            return AssociateConverter.FromServices84(Execute<WcfAssociateService.GetAssociatesByGroupRequest, WcfAssociateService.GetAssociatesByGroupResponse>(delegate (WcfAssociateService.GetAssociatesByGroupRequest req)
            {
                req.GroupId = groupId;
                req.Type = type;
            }, (IWcfAssociateService service, WcfAssociateService.GetAssociatesByGroupRequest request) => service.GetAssociatesByGroup(request)).Response);
        }

        public void LogOffWindowsUsers(int[] associateIds)
        {
            // Like SaveNote, this sends the ids and ignores the reply.
            Execute<WcfAssociateService.LogOffWindowsUsersRequest, WcfAssociateService.LogOffWindowsUsersResponse>(delegate (WcfAssociateService.LogOffWindowsUsersRequest req)
            {
                req.AssociateIds = associateIds;
            }, (IWcfAssociateService service, WcfAssociateService.LogOffWindowsUsersRequest request) => service.LogOffWindowsUsers(request));
        }
    }
}
