/*
 * Implements ITooltipsAgent by forwarding the tooltip hint string unchanged to base.InnerAgent and
 * returning its string result.
 */
namespace ZenreTix.CRM.Services {
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.CRM.Services.Reflection;
    /// <summary>
    /// Proxy for <see cref="ZenreTix.CRM.Services.ITooltipsAgent"/>.
    /// </summary>
    public class TooltipsAgent : AgentBase<ITooltipsAgent>, ITooltipsAgent {
        
        public string GetTooltip(string tooltipHint) {
            return base.InnerAgent.GetTooltip(tooltipHint);
        }
    }
}
