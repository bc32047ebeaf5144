using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// Marks the plugin that stores the system's webhooks and delivers the plain ones (<see cref="ISystemWebhookPlugin"/>);
    /// the webhook manager takes the first one found.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SystemWebhookPluginAttribute : PluginAttribute
    {
        public SystemWebhookPluginAttribute(string name)
            : base(name, typeof(ISystemWebhookPlugin))
        {
        }
    }
}
