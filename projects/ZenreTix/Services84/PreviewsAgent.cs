

using ZenreTix.CRM.Services;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Service for retrieving previews of entities
	/// </summary>
	public class PreviewsAgent : AgentBase<ZenreTix.CRM.Services.IPreviewsAgent>, ZenreTix.Services84.IPreviewsAgent
	{
		/// <summary>
		/// Returns a preview for the entity referenced by a previewHint
		/// </summary>
		/// <param name="previewHint">a ctxUrn in the form "urn:ComponentId/EntityId</param>
		public string GetPreview(string previewHint) {
			// The hint is a plain urn string, so the preview passes through without conversion.
			return InnerAgent.GetPreview(previewHint);
		}
	}
}
