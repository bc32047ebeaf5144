using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// Per-database queue of webhook tasks, delivered in the background through the plugin named
    /// by each webhook's Type; the outcome is recorded through the system plugin.
    /// </summary>
    [SoInject("Database")]
    public class WebhookDispatcher
    {
        private readonly object _lock = new object();
        private Dictionary<string, ICustomWebhookPlugin> _plugins = new Dictionary<string, ICustomWebhookPlugin>();
        private Task _pending = Task.CompletedTask;

        [SoInjectConstructor]
        public WebhookDispatcher()
        {
        }

        public void SetPlugins(Dictionary<string, ICustomWebhookPlugin> plugins)
        {
            _plugins = plugins;
        }

        internal void Enqueue(WebhookTaskInfo task)
        {
            Dictionary<string, ICustomWebhookPlugin> plugins = _plugins;
            lock (_lock)
            {
                // Tasks run one after the other, in the order the events were signalled.
                _pending = _pending.ContinueWith(_ => Dispatch(task, plugins), TaskScheduler.Default);
            }
        }

        /// <summary>
        /// Blocks until every task queued so far has been delivered and recorded.
        /// </summary>
        public void WaitForWebhooksToComplete()
        {
            Task pending;
            lock (_lock)
            {
                pending = _pending;
            }
            pending.Wait();
        }

        private static void Dispatch(WebhookTaskInfo task, Dictionary<string, ICustomWebhookPlugin> plugins)
        {
            ICustomWebhookPlugin systemPlugin;
            plugins.TryGetValue("Webhook", out systemPlugin);
            foreach (Webhook webhook in task.webhooks)
            {
                try
                {
                    ICustomWebhookPlugin plugin;
                    if (!plugins.TryGetValue(string.IsNullOrEmpty(webhook.Type) ? "Webhook" : webhook.Type, out plugin) || plugin == null)
                    {
                        plugin = systemPlugin;
                    }
                    if (plugin == null)
                    {
                        continue;
                    }
                    WebhookResponse response = plugin.NotifyAsync(webhook, task.eventInfo).GetAwaiter().GetResult();
                    if (response != null)
                    {
                        (systemPlugin as ISystemWebhookPlugin)?.RecordResultAsync(webhook, response).GetAwaiter().GetResult();
                    }
                }
                catch (Exception ex)
                {
                    SoLogger.LogError<WebhookDispatcher>(ex, "");
                }
            }
        }
    }
}
