/*
 * Answers rights checks as service calls: each method passes the request and a lambda to the
 * inherited Execute, which supplies the agent, and the agent's result is returned in Response. All
 * six operations return a value, so none of them builds an empty response.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfSentryService: each operation runs on the versioned SentryAgent.
    /// </summary>
    public class SentryService : SoWcfService<ZenreTix.Services86.SentryAgent>, IWcfSentryService
    {
        public global::ZenreTix.Services86.Wcf.WcfSentryService.GetNewTableRightResponse GetNewTableRight(global::ZenreTix.Services86.Wcf.WcfSentryService.GetNewTableRightRequest request)
        {
            // Forwards only request.TableName to the agent.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfSentryService.GetNewTableRightResponse { Response = agent.GetNewTableRight(request.TableName) });
        }

        public global::ZenreTix.Services86.Wcf.WcfSentryService.GetTableRightByOwnershipResponse GetTableRightByOwnership(global::ZenreTix.Services86.Wcf.WcfSentryService.GetTableRightByOwnershipRequest request)
        {
            // Passes the table name, the contact group id and the contact associate id in that
            // order, which must stay aligned with the agent's parameters.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfSentryService.GetTableRightByOwnershipResponse { Response = agent.GetTableRightByOwnership(request.TableName, request.ContactGroupId, request.ContactAssociateId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfSentryService.GetFunctionRightsResponse GetFunctionRights(global::ZenreTix.Services86.Wcf.WcfSentryService.GetFunctionRightsRequest request)
        {
            // Reads nothing from the request, so the returned rights come from the agent alone.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfSentryService.GetFunctionRightsResponse { Response = agent.GetFunctionRights() });
        }

        public global::ZenreTix.Services86.Wcf.WcfSentryService.HasFunctionRightResponse HasFunctionRight(global::ZenreTix.Services86.Wcf.WcfSentryService.HasFunctionRightRequest request)
        {
            // Forwards request.FunctionRight, and Response holds the agent's answer for that one
            // right.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfSentryService.HasFunctionRightResponse { Response = agent.HasFunctionRight(request.FunctionRight) });
        }

        public global::ZenreTix.Services86.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesResponse CanCreateAppointmentInAssociateDiaries(global::ZenreTix.Services86.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request)
        {
            // Takes the collection request.AssociateIds, whereas CanCreateAppointmentInAllDiaries
            // below asks the agent with no ids at all.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesResponse { Response = agent.CanCreateAppointmentInAssociateDiaries(request.AssociateIds) });
        }

        public global::ZenreTix.Services86.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesResponse CanCreateAppointmentInAllDiaries(global::ZenreTix.Services86.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesRequest request)
        {
            // No input is read from the request, and the agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesResponse { Response = agent.CanCreateAppointmentInAllDiaries() });
        }
    }
}
