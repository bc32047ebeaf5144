/*
 * Forwards target group and assignment operations to the inner CRM ITargetsAgent from AgentBase.
 * Services88 models are converted on the way in with FromServices88, and inner results are
 * converted on the way out with ToServices88.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Services88.Converters;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services88 
{
    public class TargetsAgent
        :
            AgentBase<ZenreTix.CRM.Services.ITargetsAgent>
        ,
            ITargetsAgent
    {
        public TargetAssignment CreateDefaultTargetAssignment()
        {
            return TargetAssignmentConverter.ToServices88(InnerAgent.CreateDefaultTargetAssignment());
        }
        
        public TargetGroup CreateDefaultTargetGroup()
        {
            return TargetGroupConverter.ToServices88(InnerAgent.CreateDefaultTargetGroup());
        }
        
        public TargetGroup SaveTargetGroup(TargetGroup targetGroup)
        {
            // The group is converted before saving and the saved inner group is converted back, so
            // the return value, not the argument, reflects the result of the inner save.
            return TargetGroupConverter.ToServices88(InnerAgent.SaveTargetGroup(TargetGroupConverter.FromServices88(targetGroup)));
        }
        
        public void DeleteTargetGroup(int targetGroupId)
        {
            InnerAgent.DeleteTargetGroup(targetGroupId);
        }
        
        public TargetGroup GetTargetGroup(int targetGroupId)
        {
            return TargetGroupConverter.ToServices88(InnerAgent.GetTargetGroup(targetGroupId));
        }
        
        public TargetGroup GetTargetGroupForYear(int targetYear, TargetEntityType entityType)
        {
            // Only the enum needs converting here; the year goes through as a plain int.
            return TargetGroupConverter.ToServices88(InnerAgent.GetTargetGroupForYear(targetYear, TargetEntityTypeConverter.FromServices88(entityType)));
        }
    }
}
