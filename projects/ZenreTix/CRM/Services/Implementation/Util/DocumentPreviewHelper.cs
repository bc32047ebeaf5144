/*
 * Chooses a preview conversion from the file extension and returns it as a delegate, so nothing is
 * converted until the delegate is called with the file's bytes. Each delegate wraps its output in
 * a DocumentPreview carrying the filename, the bytes, their length and a MIME type.
 * Word-processing formats become PDF, and HTML and mail formats become HTML. Listed text formats
 * are re-encoded as UTF-8, while images and PDF pass through untouched. An unrecognized extension
 * yields null, which EMailAttachmentPreviewHelper treats as the cue to fall back to the MIME type.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// Returns a PreviewConversionFunction based on a filename
    /// </summary>
    public class DocumentPreviewHelper
    {
        /// <summary>
        /// Given a filename will return a PreviewConversionFunction
        /// </summary>
        /// <param name="filename">Filename of attachment to be converted</param>
        /// <param name="sanitize">Flag if reply email should be sanitized</param>
        /// <returns>A PreviewConversionFunction to use in converting document to HTML</returns>
        public static ConvertDocumentFunction GetPreviewFunction(string filename, bool sanitize = true)
        {
            // Takes the text after the last dot and lowercases it, so "Report.Final.DOCX" gives
            // "docx". With no dot, LastIndexOf returns -1 and the whole name is used, so "README"
            // gives "readme" and falls to the default case. A null filename throws here.
            string extension = filename.Substring(filename.LastIndexOf('.') + 1).ToLower();
            switch (extension)
            {
                case "doc":
                case "docx":
                case "docm":
                case "odt":
                case "rtf":
                    // If ConvertDocToPdf fails, the preview still says application/pdf but holds
                    // an empty array with Size 0.
                    return s =>
                        {
                            var attachmentBytes = ConversionMethods.ConvertDocToPdf(s);
                            return new DocumentPreview() { Name = filename, Stream = attachmentBytes, Size = attachmentBytes.Length, Type = "application/pdf" };
                        };
                case "htm":
                case "html":
                    return s =>
                        {
                            // Only this branch and the mail branches honour sanitize, which
                            // defaults to true.
                            var attachmentBytes = ConversionMethods.ConvertTextEncoding(s, sanitize);
                            return new DocumentPreview() { Name = filename, Stream = attachmentBytes, Size = attachmentBytes.Length, Type = "text/html" };
                        };
                case "somail":
                    return s =>
                        {
                            var attachmentBytes = ConversionMethods.ConvertMailItemToHtml(s, "somail", sanitize);
                            return new DocumentPreview() { Name = filename, Stream = attachmentBytes, Size = attachmentBytes.Length, Type = "text/html" };
                        };
                case "msg":
                    return s =>
                        {
                            var attachmentBytes = ConversionMethods.ConvertMailItemToHtml(s, "msg", sanitize);
                            return new DocumentPreview() { Name = filename, Stream = attachmentBytes, Size = attachmentBytes.Length, Type = "text/html" };
                        };
                case "eml":
                    return s =>
                        {
                            var attachmentBytes = ConversionMethods.ConvertMailItemToHtml(s, "eml", sanitize);
                            return new DocumentPreview() { Name = filename, Stream = attachmentBytes, Size = attachmentBytes.Length, Type = "text/html" };
                        };
                case "json":
                case "config":
                case "ics":
                case "txt":
                    return s =>
                        {
                            // Plain text formats are never sanitized, whatever sanitize says.
                            var attachmentBytes = ConversionMethods.ConvertTextEncoding(s, false);
                            return new DocumentPreview() { Name = filename, Stream = attachmentBytes, Size = attachmentBytes.Length, Type = "text/plain" };
                        };
                case "png":
                    return GetNnopConversionFunction("image/png", filename);
                case "bmp":
                    return GetNnopConversionFunction("image/bmp", filename);
                case "jpg":
                case "jpeg":
                    return GetNnopConversionFunction("image/jpeg", filename);
                case "ico":
                    return GetNnopConversionFunction("image/x-icon", filename);
                case "gif":
                    return GetNnopConversionFunction("image/gif", filename);
                case "svg":
                    return GetNnopConversionFunction("image/svg+xml", filename);
                case "pdf":
                    return GetNnopConversionFunction("application/pdf", filename);
                default:
                    return null;
            }
        }

        private static ConvertDocumentFunction GetNnopConversionFunction(string mimeType, string filename)
        {
            // Nothing is converted: the preview's Stream is the same array the delegate receives.
            return s => new DocumentPreview() { Name = filename, Size = s.Length, Stream = s, Type = mimeType };
        }
    }

}
