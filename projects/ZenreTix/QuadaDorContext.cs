/*
 * Each database context is a named QuadaDorContext that owns an InstanceContainer of per-context
 * objects. The static members route lookup, creation, resolution and removal to one
 * QuadaDorContextFactory. That factory is cached in static fields and replaced when ClassFactory's
 * ServiceProviderFactory changes, so a new provider setup gets its own registry.
 * DisconnectDatabase tears a context down in a fixed order and takes it out of the factory's
 * registry, raising the before and after log-out events around the flush.
 */
using ZenreTix.Diagnostics;
using ZenreTix.Events;
using ZenreTix.Factory;
using ZenreTix.Threading;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenreTix
{


    public class QuadaDorContext : IComparable<QuadaDorContext>
    {
        private static QuadaDorContextFactory _cachedContextFactory = null;
        private static IServiceProviderFactory _cachedContextFactoryKey = null;

        public const string DefaultContextIdentifier = "Default";

        /// <summary>
        /// The cached factory is reused only while ClassFactory.ServiceProviderFactory is the same
        /// object reference as when it was cached. After a swap, the next read resolves a fresh
        /// factory and re-keys the cache.
        /// </summary>
        private static QuadaDorContextFactory Factory
        {
            get
            {
                var currentContextFactoryKey = ClassFactory.ServiceProviderFactory;
                var factory = _cachedContextFactory;
                if (factory != null && currentContextFactoryKey == _cachedContextFactoryKey)
                    return factory;

                factory = ClassFactory.CreateRequired<QuadaDorContextFactory>();

                _cachedContextFactory = factory;
                _cachedContextFactoryKey = currentContextFactoryKey;

                return factory;
            }
        }

        public static string[] GetAllContextIdentifiers()
            => Factory.GetAllContextIdentifiers();

        public static QuadaDorContext GetDatabaseContext(string contextIdentifier)
            => Factory.GetDatabaseContext(contextIdentifier);
        
        public static QuadaDorContext GetCurrent()
            => Factory.GetCurrent();

        /// <summary>
        /// Unlike the other statics, it bypasses the cached Factory and walks the current service
        /// provider itself. It returns an empty string instead of throwing at each step that is not
        /// ready: during ClassFactory initialisation, with no provider factory, with no current
        /// provider, or with no registered QuadaDorContextFactory.
        /// </summary>
        public static string TryGetCurrentContextIdentifier()
        {
            if (ClassFactoryState.Initializing)
                return "";

            if (ClassFactory.ServiceProviderFactory == null)
                return "";

            var sp = ClassFactory.ServiceProviderFactory.CurrentServiceProvider;
            if (sp == null)
                return "";

            var databaseContextFactory = sp.GetService(typeof(QuadaDorContextFactory)) as QuadaDorContextFactory;
            if (databaseContextFactory == null)
                return "";


            return databaseContextFactory.GetCurrentContextIdentifier();
        }

        public static bool HasDatabaseContext(string contextIdentifier)
            => Factory.HasDatabaseContext(contextIdentifier);

        public static bool RemoveDatabaseContext(string contextIdentifier)
            => Factory.RemoveDatabaseContext(contextIdentifier);

        public static bool RemoveDatabaseContext(string contextIdentifier, bool forceDisconnect)
            => Factory.RemoveDatabaseContext(contextIdentifier, forceDisconnect);

        public static QuadaDorContext GetCurrentIgnoreUser()
            => Factory.GetCurrentIgnoreUser();


        private readonly InstanceContainer _instanceContainer;
        internal InstanceContainer InstanceContainer => _instanceContainer;

        public string ContextIdentifier { get; private set; }

        /// <summary>
        /// Internal, so contexts come from the factory; the container's Owner tag is the identifier
        /// prefixed with D_, so Default gives D_Default.
        /// </summary>
        internal QuadaDorContext(string contextIdentifier)
        {
            this.ContextIdentifier = contextIdentifier;
            this._instanceContainer = new InstanceContainer();
            this._instanceContainer.Owner = "D_" + contextIdentifier;
        }


        /// <summary>
        /// Blocks until running tasks finish before disposing the container, so no task still uses
        /// per-context instances when they go away. The wait and the dispose are unguarded, so an
        /// exception there leaves the context registered and skips the rest. Each later step is
        /// wrapped and only logged, so one failing handler or flush does not stop removal.
        /// OnBeforeLogOut therefore runs after the container is disposed.
        /// </summary>
        public void DisconnectDatabase()
        {
            SafeBlockingTasks.SafeBlock(() =>
            {
                return TaskHelper.WaitForAllRunningTasksAsync();
            });

            this._instanceContainer.Dispose();

            try
            {
                // The principal is read only for the effect of the lookup; the value is discarded
                // and any exception is logged.
                _ = SoContext.CurrentPrincipal;
            }
            catch(Exception ex)
            {
                SoLogger.LogError<QuadaDorContext>(ex, "DisconnectDatabase");
            }

            try
            {
                this.OnBeforeLogOut?.Invoke();
            }
            catch (Exception ex)
            {
                SoLogger.LogError<QuadaDorContext>(ex, "DisconnectDatabase");
            }

            try
            {
                SoEventManager.GlobalFlush();
            }
            catch (Exception ex)
            {
                SoLogger.LogError<QuadaDorContext>(ex, "DisconnectDatabase");
            }

            // Takes the context out of the factory's registry, and clears the factory's default
            // slot for the Default context, before the after-log-out handlers run.
            Factory._contexts.TryRemove(this.ContextIdentifier, out _);
            if (this.ContextIdentifier == DefaultContextIdentifier)
                Factory._defaultContext = null;

            try
            {
                this.OnAfterLogOut?.Invoke();
            }
            catch (Exception ex)
            {
                SoLogger.LogError<QuadaDorContext>(ex, "DisconnectDatabase");
            }
        }

        public event QuadaDorLogOut OnBeforeLogOut;
        public event QuadaDorLogOut OnAfterLogOut;

        #region TryResolveContext

        public static bool TryResolveContext(
            out string context,
            string ticket)
        {
            return Factory.TryResolveContext(out context, ticket);
        }

        public static bool TryResolveContext(
            out string context,
            params System.Security.Claims.ClaimsIdentity[] identites)
        {
            return Factory.TryResolveContext(out context, identites);
        }

        public static bool TryResolveContext(
            out string context,
            System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity> identites)
        {
             return Factory.TryResolveContext(out context, identites);
        }

        #endregion

        public static IDatabaseContext EnterDatabaseContext(string contextIdentifier)
        {
            return Factory.EnterDatabaseContext(contextIdentifier);
        }

        /// <summary>
        /// Ordering is ordinal and case-insensitive, so default and Default compare as 0; a null
        /// other returns int.MaxValue, placing this instance after null.
        /// </summary>
        public int CompareTo(QuadaDorContext other)
        {
            if (other == null)
                return int.MaxValue;

            return string.Compare(this.ContextIdentifier, other.ContextIdentifier, StringComparison.OrdinalIgnoreCase);
        }
    }
}
