using System;
using ZenreTix.Services;
using ZenreTix.Factory;

namespace ZenreTix.CRM.BatchProcessing
{
    /// <summary>
    /// Attribute used to attach a ZenreTix.CRM.Services.IBatchTaskInitializer implementation into
    /// the plugin factory
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BatchTaskInitializerAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">The name that is requested for instantiation.</param>
        /// <param name="priority">The priority of the plugin.</param>
        /// <remarks>
        /// The initializer the class implements; ZenreTix.CRM.Services.IBatchTaskInitializer
        /// </remarks>
        public BatchTaskInitializerAttribute(string name, int priority)
            : base(name, typeof(IBatchTaskInitializer), priority)
        {

        }
    }
}
