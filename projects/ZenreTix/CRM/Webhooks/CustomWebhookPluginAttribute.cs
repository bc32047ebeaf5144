using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// Marks a webhook type that a plugin delivers, named by the type (<see cref="ICustomWebhookPlugin"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CustomWebhookPluginAttribute : PluginAttribute
    {
        public CustomWebhookPluginAttribute(string name)
            : base(name, typeof(ICustomWebhookPlugin))
        {
        }
    }
}
