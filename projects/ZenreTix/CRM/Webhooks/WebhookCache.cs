using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// Per-database cache of the active webhooks, loaded from the system webhook plugin and
    /// kept for a few minutes so that events nobody subscribes to cost no plugin round trip.
    /// </summary>
    [SoInject("Database")]
    public class WebhookCache
    {
        private static readonly TimeSpan Lifetime = TimeSpan.FromMinutes(5);

        private readonly object _lock = new object();
        private ISystemWebhookPlugin _plugin;
        private Webhook[] _webhooks;
        private DateTime _loaded = DateTime.MinValue;

        [SoInjectConstructor]
        public WebhookCache()
        {
        }

        public void SetPlugin(ISystemWebhookPlugin plugin)
        {
            _plugin = plugin;
        }

        /// <summary>
        /// True when the cache is older than its lifetime; its contents are then dropped.
        /// </summary>
        public bool CheckExpiry()
        {
            lock (_lock)
            {
                if (_webhooks != null && DateTime.UtcNow - _loaded > Lifetime)
                {
                    _webhooks = null;
                    return true;
                }
                return false;
            }
        }

        public void Refresh()
        {
            lock (_lock)
            {
                _webhooks = null;
            }
        }

        /// <summary>
        /// Active webhooks that listen to the given event name.
        /// </summary>
        public IEnumerable<Webhook> GetWebhooksFor(string eventName)
        {
            Webhook[] webhooks;
            lock (_lock)
            {
                if (_webhooks == null && _plugin != null)
                {
                    _webhooks = (_plugin.GetAllWebhooksAsync(null, null, null, WebhookState.Active).GetAwaiter().GetResult() ?? new Webhook[0]).ToArray();
                    _loaded = DateTime.UtcNow;
                }
                webhooks = _webhooks ?? new Webhook[0];
            }
            return webhooks.Where(w => w.Events != null && w.Events.Contains(eventName, StringComparer.OrdinalIgnoreCase)).ToArray();
        }
    }
}
