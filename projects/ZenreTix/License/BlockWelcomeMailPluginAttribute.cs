/*
 * Tags a class as a named IBlockWelcomeMailPlugin implementation with a priority, through the
 * prioritized plugin base attribute.
 */
using ZenreTix.Factory;

namespace ZenreTix.License
{
    public sealed class BlockWelcomeMailPluginAttribute : PrioritizedPluginAttribute
    {
        public BlockWelcomeMailPluginAttribute(string name, int priority) : base(name, typeof(IBlockWelcomeMailPlugin), priority)
        {
        }
    }
}
