using System;

namespace ZenreTix.License
{
    /// <summary>
    /// Plugin found through <see cref="BlockWelcomeMailPluginAttribute"/>; it declares no members of
    /// its own, and its users dispose of it after use.
    /// </summary>
    public interface IBlockWelcomeMailPlugin : ZenreTix.Factory.IPlugin, IDisposable
    {
    }
}
