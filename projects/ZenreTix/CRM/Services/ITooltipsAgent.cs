namespace ZenreTix.CRM.Services {
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Exceptions;
    using System;
    /// <summary>
    /// Tooltips Agent
    /// 
    /// Interface for the Tooltips Agent. Tooltip system, hint to text transformation
    /// </summary>
    [AgentAttribute("Tooltips Agent", "Interface for the Tooltips Agent. Tooltip system, hint to text transformation")]
    public interface ITooltipsAgent : IAgent {
        
        /// <summary>
        /// <para>Get the tooltip text for a hint</para>
        /// </summary>
        /// <param name="tooltipHint">
        /// <para>Type - string</para>
        /// </param>
        string GetTooltip(string tooltipHint);
    }
}
