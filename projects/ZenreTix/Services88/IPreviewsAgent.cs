using System.Linq;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Declares the agent's display name and description for the previews service.
    /// </summary>
    [Agent("Previews Agent", "Interface for the Previews Agent. Get preview strings from a hint")]
	public interface IPreviewsAgent : IAgent
	{
        /// <summary>
        /// Get one preview string from a hint
        /// </summary>
        /// <param name="previewHint">Hint</param>
        /// <returns>The resulting preview string. Empty string if an error occurred</returns>
        string GetPreview(string previewHint);
    }
}
