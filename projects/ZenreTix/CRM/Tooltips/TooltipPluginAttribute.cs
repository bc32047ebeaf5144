/*
 * Marks a class as an ITooltipProviderPlugin with a name, a priority and the hint keys it handles.
 * The constructor without a priority uses int.MaxValue / 2, and the array of hint keys is stored
 * as given.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.Tooltips
{
    public class TooltipPluginAttribute : PrioritizedPluginAttribute
    {
        private string[] _registeredHints;
        public string[] RegisteredHints
        {
            get { return _registeredHints; }
        }
        public TooltipPluginAttribute(string name, int priority, params string[] registerHints)
            : base(name, typeof(ITooltipProviderPlugin), priority)
        {
            _registeredHints = registerHints;
        }

        public TooltipPluginAttribute(string name, params string[] registerHints)
            : base(name, typeof(ITooltipProviderPlugin), int.MaxValue / 2)
        {
            _registeredHints = registerHints;
        }
    }
}
