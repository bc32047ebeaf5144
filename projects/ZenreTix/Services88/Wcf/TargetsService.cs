/*
 * Routes target-group operations to a TargetsAgent through the inherited Execute, one operation
 * per agent method. Operations whose agent method returns a value wrap that value in Response. The
 * delete operation calls the agent and returns an empty response, so its response carries no data.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfTargetsService: each operation runs on the versioned TargetsAgent.
    /// </summary>
    public class TargetsService : SoWcfService<ZenreTix.Services88.TargetsAgent>, IWcfTargetsService
    {
        public global::ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetAssignmentResponse CreateDefaultTargetAssignment(global::ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetAssignmentRequest request)
        {
            // The two CreateDefault operations read no request field. The request goes only to
            // Execute, and the agent alone decides the new object's contents.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetAssignmentResponse { Response = agent.CreateDefaultTargetAssignment() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetGroupResponse CreateDefaultTargetGroup(global::ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetGroupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTargetsService.CreateDefaultTargetGroupResponse { Response = agent.CreateDefaultTargetGroup() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTargetsService.SaveTargetGroupResponse SaveTargetGroup(global::ZenreTix.Services88.Wcf.WcfTargetsService.SaveTargetGroupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTargetsService.SaveTargetGroupResponse { Response = agent.SaveTargetGroup(request.TargetGroup) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTargetsService.DeleteTargetGroupResponse DeleteTargetGroup(global::ZenreTix.Services88.Wcf.WcfTargetsService.DeleteTargetGroupRequest request)
        {
            // A statement-bodied lambda is needed because the agent call returns nothing. The call
            // runs first, and the empty response is built only after it completes, so an exception
            // from the agent leaves the lambda with no response to return. For example,
            // TargetGroupId 7 becomes agent.DeleteTargetGroup(7) followed by a new
            // DeleteTargetGroupResponse.
            return Execute(request, agent => { agent.DeleteTargetGroup(request.TargetGroupId); return new global::ZenreTix.Services88.Wcf.WcfTargetsService.DeleteTargetGroupResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupResponse GetTargetGroup(global::ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupResponse { Response = agent.GetTargetGroup(request.TargetGroupId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupForYearResponse GetTargetGroupForYear(global::ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupForYearRequest request)
        {
            // TargetYear and EntityType are passed in that order, matching the agent's parameter
            // list.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTargetsService.GetTargetGroupForYearResponse { Response = agent.GetTargetGroupForYear(request.TargetYear, request.EntityType) });
        }
    }
}
