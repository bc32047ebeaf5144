using System.Security.Principal;
using ZenreTix.Factory;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Abstraction for things that provide and consume <code>SoContext</code> objects. See
    /// <code>SoWebContext</code> and <code>SoContextExtension</code> for implementations.
    /// </summary>
    public interface ISoContextProvider : IPlugin
    {
        /// <summary>
        /// Set the current context to <code>context</code>.
        /// </summary>
        /// <param name="context">
        /// The new current context.
        /// </param>
        void SetCurrentContext(SoContextContainer context);

        /// <summary>
        /// Return the current context.
        /// </summary>
        /// <returns>
        /// The current context if any.
        /// </returns>
        SoContextContainer GetCurrenContext();
    }
}
