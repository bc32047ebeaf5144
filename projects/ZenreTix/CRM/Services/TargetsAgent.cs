/*
 * Exposes the target operations of ITargetsAgent by forwarding each call unchanged to the
 * InnerAgent supplied by AgentBase, adding no checks, caching or conversion of its own. Return
 * values and any exceptions come straight from the inner agent.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System.Runtime;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Runtime.Serialization.Json;

    public class TargetsAgent : AgentBase<ITargetsAgent>, ITargetsAgent, IAgent
    {
        
        public ZenreTix.CRM.Services.TargetAssignment CreateDefaultTargetAssignment()
        {
            return InnerAgent.CreateDefaultTargetAssignment();
        }

        public ZenreTix.CRM.Services.TargetGroup CreateDefaultTargetGroup()
        {
            return InnerAgent.CreateDefaultTargetGroup();
        }

        public ZenreTix.CRM.Services.TargetGroup SaveTargetGroup(ZenreTix.CRM.Services.TargetGroup targetGroup)
        {
            return InnerAgent.SaveTargetGroup(targetGroup);
        }

        /// <summary>
        /// The id is passed through as given; nothing here checks that it is positive or that the
        /// group exists.
        /// </summary>
        public void DeleteTargetGroup(int targetGroupId)
        {
            InnerAgent.DeleteTargetGroup(targetGroupId);
        }

        public ZenreTix.CRM.Services.TargetGroup GetTargetGroup(int targetGroupId)
        {
            return InnerAgent.GetTargetGroup(targetGroupId);
        }

        /// <summary>
        /// Looks up by year and entity type rather than by id; what is returned when no group
        /// matches is decided by the inner agent.
        /// </summary>
        public ZenreTix.CRM.Services.TargetGroup GetTargetGroupForYear(int targetYear, ZenreTix.Data.TargetEntityType entityType)
        {
            return InnerAgent.GetTargetGroupForYear(targetYear, entityType);
        }
    }
}
