/*
 * Marks a class as an INextDueDatePlugin under the given name, passing the given priority to the
 * base attribute, or 0x3FFFFFFF when none is supplied.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM
{
    public class NextDueDatePluginAttribute : PrioritizedPluginAttribute
    {
        public NextDueDatePluginAttribute(string name)
            : base(name, typeof(INextDueDatePlugin), 0x3FFFFFFF)
        {
        }
        public NextDueDatePluginAttribute(string name, int priority)
            : base(name, typeof(INextDueDatePlugin), priority)
        {
        }
    }
}
