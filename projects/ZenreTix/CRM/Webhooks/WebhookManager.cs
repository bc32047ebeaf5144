using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// Server-side dispatcher of webhooks.
    /// </summary>
    [SoInject("Database")]
    public class WebhookManager : IWebhookManager
    {

        /// <summary>
        /// Null when webhooks are disabled in configuration or no system plugin is installed. Every
        /// public method checks it first and falls back to an exception or an empty result.
        /// </summary>
        private ISystemWebhookPlugin _systemPlugin;
        /// <summary>
        /// Keyed by plugin name. The system plugin is stored under "Webhook", so a custom plugin
        /// with that name replaces it here, because custom plugins are added afterwards.
        /// </summary>
        private Dictionary<string, ICustomWebhookPlugin> _notifyPlugins = new Dictionary<string, ICustomWebhookPlugin>();


        /// <summary>
        /// Private so that instances come only from ClassFactory. GetCurrent and
        /// WaitForWebhooksToComplete rely on that single shared instance.
        /// </summary>
        [SoInjectConstructor]
        private WebhookManager()
        {
            PluginInfo[] allSystemPlugins = PluginFactory.GetPluginInfo( typeof( ISystemWebhookPlugin ) );

            PluginInfo systemPlugin = null;

            // With webhooks disabled, no system plugin is chosen even if one is installed, while
            // custom plugins below are still loaded.
            if ( ConfigFile.Webhooks.EnableWebhooks )
            {
                // If several system plugins are installed, only the first one is used.
                systemPlugin = allSystemPlugins.FirstOrDefault();
            }

            if ( systemPlugin != null )
            {
                _systemPlugin = systemPlugin.Create() as ISystemWebhookPlugin;
                // Registering the system plugin as a notify plugin lets the dispatcher deliver
                // through it like any custom plugin.
                _notifyPlugins[ "Webhook" ] = _systemPlugin;
            }

            foreach ( var info in PluginFactory.GetPluginInfo( typeof( ICustomWebhookPlugin ) ) )
            {
                _notifyPlugins[ info.Name ] = info.Create() as ICustomWebhookPlugin;
            }
        }

        /// <summary>
        /// Get/load the current WebhookManager (singleton).
        /// </summary>
        /// <returns></returns>
        public static WebhookManager GetCurrent()
        {
            // Returns the same shared instance, so the plugin dictionary is built only once.
            return ClassFactory.Create<WebhookManager>();
        }

        // manually refresh the webhook cache
        public void RefreshCache()
        {
            // The null check allows for the factory returning no cache.
            GetCache()?.Refresh();
        }

        private WebhookCache GetCache()
        {
            // An expired cache is detected here and a fresh instance is requested from the
            // factory.
            var cache = ClassFactory.Create<WebhookCache>();

            if ( cache.CheckExpiry() )
            {
                cache = ClassFactory.Create<WebhookCache>();
            }

            // The plugin is set on every call because a newly created cache would otherwise have
            // none to load webhooks from.
            cache.SetPlugin( _systemPlugin );

            return cache;
        }

        private WebhookDispatcher GetDispatcher()
        {
            WebhookDispatcher dispatcher = ClassFactory.Create<WebhookDispatcher>();
            // Plugins are handed over on each call, so the dispatcher always sees the dictionary
            // built in the constructor.
            dispatcher.SetPlugins( _notifyPlugins );

            return dispatcher;
        }

        /// <summary>
        /// Wait for all webhooks to be executed, and any side-effects to complete.
        /// This will flush the webhook queue and record the side-effects of any pending 
        /// webhooks.
        /// 
        /// This WON'T wait for any new webhooks that come after it or are spawned due to some other
        /// ongoing operation.
        /// </summary>
        public static void WaitForWebhooksToComplete()
        {
            // this will only work if the WebhookManager is a singleton,
            // because only then will it see the same event queue as the
            // registered event sink.
            WebhookManager.GetCurrent().GetDispatcher().WaitForWebhooksToComplete();

            // There is going to be a short lag from the point when the webhooks were sent
            // to the point where the "complete" event is raised.  This is because the child
            // threads have to bubble back through any logic that is waiting for them (ie.
            // rest-api, classic, pocketvelvovik etc).  500ms is more than enough in practice.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Call this to notify plugins of an event that isn't a data change (change, create, etc).  The event payload
        /// is always assumed to be a JSON object.  Webhooks for the event name may be created against this event.
        /// </summary>
        /// <param name="eventName">The name of the events.</param>
        /// <param name="primaryKey">The primary key of the object involved in this event.</param>
        /// <param name="entityName">The name of the entity involved in this event.</param>
        /// <param name="changes">A free form dictionary of payload data.</param>
        /// <param name="associateId">The acting associateId (for recording the "on behalf of" behaviour)</param>
        public void SignalEvent( string eventName, int primaryKey, string entityName, IDictionary<string, object> changes, int associateId )
        {
            // With no system plugin, events are dropped silently instead of throwing.
            if ( _systemPlugin != null )
            {
                WebhookPayload eventInfo = new WebhookPayload( eventName, entityName, primaryKey, changes, associateId );

                // The cache lookup avoids a plugin round trip for events that nobody subscribes
                // to.
                var hooks = GetCache().GetWebhooksFor( eventInfo.Event );

                // only queue the task if there are any webhooks for this type of event
                if ( hooks.Count() > 0 )
                {
                    // queue all the tasks for async dispatch
                    // The background thread gets it data from here
                    WebhookTaskInfo task = new WebhookTaskInfo();
                    task.eventInfo = eventInfo;
                    task.webhooks = hooks;
                    // Captures the caller's ticket now, because the background dispatch thread has
                    // no access to the caller's context. It stays null when there is no principal.
                    task.accessToken = SoContext.CurrentPrincipal?.GetSafeCredentials()?.Ticket;
                    GetDispatcher().Enqueue( task );
                }
            }
        }

        /// <summary>
        /// Same flow as SignalEvent but for data changes, and no access token is attached to the
        /// task.
        /// </summary>
        internal void Notify( ChangeType changeType, int primaryKey, string entityName, IDictionary<string, object> changes, int associateId )
        {
            if ( _systemPlugin != null )
            {
                WebhookPayload eventInfo = new WebhookPayload( changeType, entityName, primaryKey, changes, associateId );

                var hooks = GetCache().GetWebhooksFor( eventInfo.Event );

                // only queue the task if there are any webhooks for this type of event
                if ( hooks.Count() > 0 )
                {
                    // queue all the tasks for async dispatch
                    // The background thread gets it data from here
                    WebhookTaskInfo task = new WebhookTaskInfo();
                    task.eventInfo = eventInfo;
                    task.webhooks = hooks;
                    GetDispatcher().Enqueue( task );
                }
            }
        }

        /// <summary>
        /// Get all the webhooks the DDR knows about.
        /// </summary>
        /// <param name="name"></param>
        public IEnumerable<Webhook> GetAllWebhooks( string name = null, string eventName = null, string appToken = null, WebhookState? state = null )
        {
            // override appToken if there is none applied
            appToken = appToken ?? SoOperationContext.GetClosestApplicationToken();

            if ( _systemPlugin != null )
            {
                // A null result from the plugin becomes an empty array, so callers can always
                // enumerate the result.
                return _systemPlugin.GetAllWebhooksAsync( name, eventName, appToken, state ).GetAwaiter().GetResult() ?? new Webhook[0];
            }
            else if (!ConfigFile.Webhooks.EnableWebhooks)
            {
                // Throws only when webhooks are disabled. When they are enabled but no plugin is
                // installed, an empty list is returned.
                throw new NotSupportedException("Webhooks not enabled in configuration. Webhooks/EnableWebhooks=false");
            }  

            return new Webhook[0];
        }

        /// <summary>
        /// Get the specified webhook by its DB key.
        /// </summary>
        public Webhook GetWebhook( int id)
        {
            if ( _systemPlugin != null )
            {
                Webhook rv = _systemPlugin.GetWebhookAsync( id ).GetAwaiter().GetResult();

                // this operation must apply (no application token specified) or be bound
                // to an application token to filter the webhooks
                string appToken = SoOperationContext.GetClosestApplicationToken();

                // A call with no application token may read any webhook. A call bound to a token
                // may read only webhooks with that same token.
                if ( appToken != null && rv != null && rv.ApplicationToken != appToken )
                {
                    throw new UnauthorizedAccessException( "Cannot get webhooks belonging to other applications." );
                }

                return rv;
            }
            else if (!ConfigFile.Webhooks.EnableWebhooks)
            {
                throw new NotSupportedException("Webhooks not enabled in configuration. Webhooks/EnableWebhooks=false");
            }

            return null;
        }

        /// <summary>
        /// Save a webhook instance.
        /// </summary>
        /// <param name="webhook"></param>
        /// <returns></returns>
        public Webhook SaveWebhook( Webhook webhook )
        {
            // webhooks require special right to perform
            if ( !SoContext.CurrentPrincipal.HasFunctionRight( "admin-all" ) && !SoContext.CurrentPrincipal.HasFunctionRight( "admin-webhooks" ) )
            {
                throw new UnauthorizedAccessException( "Must be administrator to save webhooks.  Need function right admin-webhooks or admin-all." );
            }

            if ( _systemPlugin != null )
            {
                // A webhook saved without a token is bound to the caller's application, so later
                // token-filtered reads and deletes will match it.
                string appToken = SoOperationContext.GetClosestApplicationToken();
                webhook.ApplicationToken = webhook.ApplicationToken ?? appToken;

                // ensure we aren't saving or overwriting a webhook of another token
                if ( appToken != null )
                {
                    var existingPlugin = webhook.WebhookId != 0 ? _systemPlugin.GetWebhookAsync( webhook.WebhookId ).GetAwaiter().GetResult() : null;
                    if ( webhook.ApplicationToken != appToken || ( existingPlugin != null && existingPlugin.ApplicationToken != appToken ) )
                    {
                        throw new UnauthorizedAccessException( "Cannot save webhooks belonging to other applications." );
                    }
                }

                var rv = _systemPlugin.SaveWebhookAsync( webhook ).GetAwaiter().GetResult();

                // Refreshed right away so that events raised after the save see the new or changed
                // webhook.
                GetCache().Refresh();
                return rv;
            }
            else if (!ConfigFile.Webhooks.EnableWebhooks)
            {
                throw new NotSupportedException("Webhooks not enabled in configuration. Webhooks/EnableWebhooks=false");
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Delete the specified webhook.
        /// </summary>
        /// <param name="id"></param>
        public void DeleteWebhook( int id )
        {
            // webhooks require special right to perform
            if ( !SoContext.CurrentPrincipal.HasFunctionRight( "admin-all" ) && !SoContext.CurrentPrincipal.HasFunctionRight( "admin-webhooks" ) )
            {
                throw new UnauthorizedAccessException( "Must be administrator to delete webhooks.  Need function right admin-webhooks or admin-all." );
            }

            if ( _systemPlugin != null )
            {
                string appToken = SoOperationContext.GetClosestApplicationToken();
                // need this or appToken to be bound
                if ( appToken != null )
                {
                    var existingPlugin = _systemPlugin.GetWebhookAsync( id ).GetAwaiter().GetResult();

                    // ensure we aren't deleting a webhook from another token
                    if(existingPlugin != null && existingPlugin.ApplicationToken != appToken )
                    {
                        throw new UnauthorizedAccessException( "Cannot delete webhooks belonging to other applications." );
                    }
                }

                _systemPlugin.DeleteWebhookAsync( id ).GetAwaiter().GetResult();
                // Keeps the cache from dispatching to the deleted webhook.
                GetCache().Refresh();
            }
            else if (!ConfigFile.Webhooks.EnableWebhooks)
            {
                throw new NotSupportedException("Webhooks not enabled in configuration. Webhooks/EnableWebhooks=false");
            }

        }

        /// <summary>
        /// Test the specified webhook.
        /// Will return a WebhookReponse containing the response from the webhook URL.
        /// </summary>
        public WebhookResponse TestWebhook( Webhook webhook)
        {
            // webhooks require special right to perform
            if ( !SoContext.CurrentPrincipal.HasFunctionRight( "admin-all" ) && !SoContext.CurrentPrincipal.HasFunctionRight( "admin-webhooks" ) )
            {
                throw new UnauthorizedAccessException( "Must be administrator to test webhooks. Need function right admin-webhooks or admin-all." );
            }

            if ( _systemPlugin != null )
            {
                var rv = _systemPlugin.TestWebhookAsync( webhook ).GetAwaiter().GetResult();

                // A null result from the system plugin means it did not handle the test, so the
                // custom plugins are asked in turn.
                if ( rv == null )
                {
                    var eventInfo = new WebhookPayload("test", "test", 0, null, SoContext.CurrentPrincipal.AssociateId);

                    foreach ( var notifyPlugin in _notifyPlugins )
                    {
                        // don't double-notify the system webhook plugin
                        if ( notifyPlugin.Value != _systemPlugin )
                        {
                            // The first non-null response wins; later plugins are skipped once rv
                            // is set.
                            rv = rv ?? notifyPlugin.Value.NotifyAsync( webhook, eventInfo ).GetAwaiter().GetResult();
                        }
                    }
                }

                return rv;
            }
            else if (!ConfigFile.Webhooks.EnableWebhooks)
            {
                throw new NotSupportedException("Webhooks not enabled in configuration. Webhooks/EnableWebhooks=false");
            }

            return null;
        }

        /// <summary>
        /// Get the last error for this webhook.
        /// </summary>
        /// <param name="webhookId"></param>
        /// <returns></returns>
        public string GetLastError( int webhookId )
        {
            if ( _systemPlugin != null )
            {
                return _systemPlugin.GetLastErrorAsync( webhookId ).GetAwaiter().GetResult();
            }
            else if (!ConfigFile.Webhooks.EnableWebhooks)
            {
                throw new NotSupportedException("Webhooks not enabled in configuration. Webhooks/EnableWebhooks=false");
            }

            return null;
        }

        // IWebhookManager, over the members above.
        Task<Webhook> IWebhookManager.SaveWebhookAsync( Webhook webhook ) => Task.FromResult( SaveWebhook( webhook ) );

        Task IWebhookManager.DeleteWebhookAsync( int id, CancellationToken cancellationToken )
        {
            DeleteWebhook( id );
            return Task.CompletedTask;
        }

        Task<Webhook> IWebhookManager.GetWebhookAsync( int id, CancellationToken cancellationToken ) => Task.FromResult( GetWebhook( id ) );

        Task<IEnumerable<Webhook>> IWebhookManager.GetAllWebhooksAsync( string name, string eventName, string appToken, WebhookState? state, CancellationToken cancellationToken )
            => Task.FromResult( GetAllWebhooks( name, eventName, appToken, state ) );

        // The payload of this version carries the changes only, not the row's field values.
        void IWebhookManager.Notify( ChangeType changeType, int primaryKey, string entityName, IDictionary<string, object> changes, int associateId, IDictionary<string, object> fieldValues )
            => Notify( changeType, primaryKey, entityName, changes, associateId );

        Task<WebhookResponse> IWebhookManager.TestWebhookAsync( Webhook webhook, CancellationToken cancellationToken ) => Task.FromResult( TestWebhook( webhook ) );

        Task IWebhookManager.WaitForWebhooksToCompleteAsync( CancellationToken cancellationToken ) => Task.Run( () => GetDispatcher().WaitForWebhooksToComplete(), cancellationToken );

        Task IWebhookManager.NotifyWebhooksAsync( IEnumerable<Webhook> webhooks, WebhookPayload eventInfo, CancellationToken cancellationToken )
        {
            GetDispatcher().Enqueue( new WebhookTaskInfo { eventInfo = eventInfo, webhooks = webhooks } );
            return Task.CompletedTask;
        }

        Task<string> IWebhookManager.GetLastErrorAsync( int webhookId, CancellationToken cancellationToken ) => Task.FromResult( GetLastError( webhookId ) );

        Task IWebhookManager.RecordResult( Webhook hook, WebhookResponse result, CancellationToken cancellationToken )
            => _systemPlugin?.RecordResultAsync( hook, result, cancellationToken ) ?? Task.CompletedTask;
    }
}
