using MimeKit;

namespace ZenreTix.Util
{
    /// <summary>
    /// Mime type look-ups for file names, through MimeKit's table of known extensions.
    /// </summary>
    public static class MimeHelper
    {
        /// <summary>
        /// The mime type for the file name's extension; "application/octet-stream" when the
        /// extension is unknown or missing.
        /// </summary>
        public static string GetForFilename(string filename)
        {
            if (string.IsNullOrEmpty(filename))
                return "application/octet-stream";
            return MimeTypes.GetMimeType(filename);
        }

        /// <summary>
        /// The document type key for a mime type: the file extension MimeKit knows for it, without
        /// the dot (for example "docx"). PhysicalDocument.CreateDefaultDocumentTemplate matches
        /// such a name against the plugin's document type names. Null when the mime type has no
        /// known extension, which makes no default document.
        /// </summary>
        public static string GetDocumentTypeKeyFor(string mimeType)
        {
            if (string.IsNullOrWhiteSpace(mimeType))
                return null;
            string extension;
            if (!MimeTypes.TryGetExtension(mimeType.Trim(), out extension) || string.IsNullOrEmpty(extension))
                return null;
            return extension.TrimStart('.');
        }
    }
}
