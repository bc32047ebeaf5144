namespace ZenreTix.Services85
{
    [Agent("Previews Agent", "Interface for the Previews Agent. Get preview strings from a hint")]
    public interface IPreviewsAgent : IAgent
    {
        string GetPreview(string previewHint);
    }
}
