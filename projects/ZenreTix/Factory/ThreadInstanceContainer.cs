/*
 * Gives each thread its own instance container, created lazily on the thread's first request.
 */
using System;
using ZenreTix.Factory;
using System.Threading;
using ZenreTix.Diagnostics.Logging;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Instance container when lifetime scope is thread.
    /// </summary>
    [InstanceContainer("Thread")]
    public class ThreadInstanceContainer : ContextualInstanceContainerBase
    {
        public const string Name = "Thread";

        /// <summary>
        /// ThreadStatic, so each thread sees its own field, which stays null until that thread
        /// first calls GetContainer; an unnamed thread gets the owner "T_" alone.
        /// </summary>
        [ThreadStatic]
        protected static InstanceContainer _actualContainer;

        internal override IInstanceContainer GetContainer()
        {
            if (_actualContainer == null)
            {
                _actualContainer = new InstanceContainer();
                _actualContainer.Owner = "T_" + Thread.CurrentThread.Name;
            }

            return _actualContainer;
        }
    }
}
