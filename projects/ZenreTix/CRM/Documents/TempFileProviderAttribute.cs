/*
 * Registers a class as an ITempFileProvider plugin and passes a priority to the base prioritized
 * attribute.
 */
namespace ZenreTix.CRM.Documents
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class TempFileProviderAttribute : ZenreTix.Factory.PrioritizedPluginAttribute
    {
        /// <summary>
        /// This overload always passes the fixed priority 1073741823, while the overload below
        /// takes the priority from the caller.
        /// </summary>
        public TempFileProviderAttribute(string name)
            : base(name, typeof(ITempFileProvider), 1073741823)
        {
        }

        public TempFileProviderAttribute(string name, int priority)
            : base(name, typeof(ITempFileProvider), priority)
        {
        }
    }
}
