/*
 * Implements IPreviewsAgent by forwarding the preview hint string unchanged to base.InnerAgent and
 * returning its string result.
 */
namespace ZenreTix.CRM.Services {
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.CRM.Services.Reflection;
    /// <summary>
    /// Proxy for <see cref="ZenreTix.CRM.Services.IPreviewsAgent"/>.
    /// </summary>
    public class PreviewsAgent : AgentBase<IPreviewsAgent>, IPreviewsAgent {
        
        public string GetPreview(string previewHint) {
            return base.InnerAgent.GetPreview(previewHint);
        }
    }
}
