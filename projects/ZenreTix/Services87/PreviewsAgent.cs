/*
 * Forwards a preview hint string to the inner agent and returns its string reply unchanged.
 */
namespace ZenreTix.Services87
{
    /// <exclude/>
    public class PreviewsAgent : AgentBase<ZenreTix.CRM.Services.IPreviewsAgent>, IPreviewsAgent
    {
        public string GetPreview(string previewHint)
        {
            return InnerAgent.GetPreview(previewHint);
        }
    }
}
