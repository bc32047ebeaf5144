// Stand-in for the commercial Aspose.Words library (see Document.cs): load and save options.
using System.Text;

namespace Aspose.Words.Loading
{
    public class LoadOptions
    {
        public LoadFormat LoadFormat { get; set; } = LoadFormat.Auto;

        public IResourceLoadingCallback ResourceLoadingCallback { get; set; }
    }

    public enum ResourceLoadingAction
    {
        Default,
        Skip,
        UserProvided,
    }

    /// <summary>
    /// Tells the callback which external resource (an image source) the document refers to.
    /// </summary>
    public class ResourceLoadingArgs
    {
        public ResourceLoadingArgs(string originalUri)
        {
            OriginalUri = originalUri;
        }

        public string OriginalUri { get; }
    }

    public interface IResourceLoadingCallback
    {
        ResourceLoadingAction ResourceLoading(ResourceLoadingArgs args);
    }
}

namespace Aspose.Words.Saving
{
    public abstract class SaveOptions
    {
        public virtual SaveFormat SaveFormat { get; set; }
    }

    public class HtmlSaveOptions : SaveOptions
    {
        public HtmlSaveOptions()
        {
            SaveFormat = SaveFormat.Html;
        }

        public bool ExportImagesAsBase64 { get; set; }
    }

    public class PdfSaveOptions : SaveOptions
    {
        public PdfSaveOptions()
        {
            SaveFormat = SaveFormat.Pdf;
        }
    }

    public class TxtSaveOptions : SaveOptions
    {
        public TxtSaveOptions()
        {
            SaveFormat = SaveFormat.Text;
        }

        public bool PreserveTableLayout { get; set; }
        public bool ExportHeadersFooters { get; set; }
        public bool PrettyFormat { get; set; }
        public bool SimplifyListLabels { get; set; }
        public Encoding Encoding { get; set; }
    }
}
