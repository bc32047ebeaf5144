using System;
using ZenreTix.Factory;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Marks an <see cref="ISoContextProvider"/>; the name is the one that the session mode setting
    /// selects (Process, Thread, Context, HttpContext).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SoContextProviderAttribute : PluginAttribute
    {
        public SoContextProviderAttribute(string name)
            : base(name, typeof(ISoContextProvider))
        {
        }
    }
}
