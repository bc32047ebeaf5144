/*
 * Passes a preview hint string to the inner CRM.Services.IPreviewsAgent and returns its string
 * result unchanged, without conversion.
 */
namespace ZenreTix.Services85
{
  public class PreviewsAgent : AgentBase<CRM.Services.IPreviewsAgent>, IPreviewsAgent
  {
    #region IPreviewsAgent Members

    public string GetPreview(string previewHint)
    {
      return InnerAgent.GetPreview(previewHint);
    }

    #endregion
  }
}
