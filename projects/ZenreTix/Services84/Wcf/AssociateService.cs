/*
 * Exposes associate lookups, note reads and writes, and a bulk log-off as service operations, each
 * a one-line forward to the AssociateAgent. Every method passes its request to the inherited
 * Execute together with a lambda. The lambda takes the agent it is handed and reads its arguments
 * straight from the captured request. Operations with a result put the agent's return value in the
 * response's Response property; operations without one call the agent first and then return an
 * empty response object. The class keeps no fields, so operations carry no shared state and may be
 * called in any order.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfAssociateService: each operation runs on the versioned AssociateAgent.
    /// </summary>
    public class AssociateService : SoWcfService<ZenreTix.Services84.AssociateAgent>, IWcfAssociateService
    {
        public global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateResponse GetAssociate(global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateResponse { Response = agent.GetAssociate(request.AssociateId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateByPersonIdResponse GetAssociateByPersonId(global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateByPersonIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateByPersonIdResponse { Response = agent.GetAssociateByPersonId(request.PersonId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfAssociateService.GetNoteResponse GetNote(global::ZenreTix.Services84.Wcf.WcfAssociateService.GetNoteRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfAssociateService.GetNoteResponse { Response = agent.GetNote(request.AssociateId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfAssociateService.SaveNoteResponse SaveNote(global::ZenreTix.Services84.Wcf.WcfAssociateService.SaveNoteRequest request)
        {
            // The note is written before the empty SaveNoteResponse is constructed, so if SaveNote
            // throws, the lambda never reaches its return and builds no response.
            return Execute(request, agent => { agent.SaveNote(request.AssociateId, request.Note); return new global::ZenreTix.Services84.Wcf.WcfAssociateService.SaveNoteResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateListResponse GetAssociateList(global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociateListResponse { Response = agent.GetAssociateList(request.AssociateIds) });
        }

        public global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociatesByGroupResponse GetAssociatesByGroup(global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociatesByGroupRequest request)
        {
            // GroupId and Type are forwarded unchanged and in that order, and this method does no
            // filtering of its own.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfAssociateService.GetAssociatesByGroupResponse { Response = agent.GetAssociatesByGroup(request.GroupId, request.Type) });
        }

        public global::ZenreTix.Services84.Wcf.WcfAssociateService.LogOffWindowsUsersResponse LogOffWindowsUsers(global::ZenreTix.Services84.Wcf.WcfAssociateService.LogOffWindowsUsersRequest request)
        {
            // The id list is passed through as received: null, empty or repeated ids are not
            // checked here and reach the agent as they are.
            return Execute(request, agent => { agent.LogOffWindowsUsers(request.AssociateIds); return new global::ZenreTix.Services84.Wcf.WcfAssociateService.LogOffWindowsUsersResponse(); });
        }
    }
}
