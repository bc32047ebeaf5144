using System.Linq;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Declares the agent's display name and description for tooltips.
    /// </summary>
    [Agent("Tooltips Agent", "Interface for the Tooltips Agent. Tooltip system, hint to text transformation")]
    public interface ITooltipsAgent : IAgent
	{
        /// <summary>
        /// Get one tooltip string from a hint
        /// </summary>
        /// <param name="tooltipHint">Hint</param>
        /// <returns>The resulting tooltip string. Empty string if an error occurred</returns>
        string GetTooltip(string tooltipHint);
    }
}
