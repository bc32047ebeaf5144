/*
 * Marks a class as an INextMilestonePlugin under the given name, passing the given priority to the
 * base attribute, or 0x3FFFFFFF when no priority is supplied.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM
{
    public class NextMilestonePluginAttribute : PrioritizedPluginAttribute
    {
        public NextMilestonePluginAttribute(string name)
            : base(name, typeof(INextMilestonePlugin), 0x3FFFFFFF)
        {
        }
        public NextMilestonePluginAttribute(string name, int priority)
            : base(name, typeof(INextMilestonePlugin), priority)
        {
        }
    }
}
