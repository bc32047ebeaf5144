namespace ZenreTix.Diagnostics.Logging
{
    using System;
    using ZenreTix.Factory;

    /// <summary>
    /// Decorate metric handlers with this attribute to enable early loading via Factory.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SoMetricsPluginAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name of handler.</param>
        /// <param name="priority">Priority of handler, lowest will be called first (from 0 to the largest number available).</param>
        public SoMetricsPluginAttribute(string name, int priority)
            : base(name, typeof(ISoMetricsPlugin), priority)
        {
        }
    }
}
