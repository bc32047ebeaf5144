/*
 * Builds a delegate that turns an EMailAttachment into its preview form in place and returns the
 * same instance. The filename is tried first through DocumentPreviewHelper. If it maps to a
 * conversion, the delegate copies Type, Size and Stream from the resulting DocumentPreview and
 * leaves the rest of the attachment alone. Otherwise the MIME type selects a conversion from
 * ConversionMethods, and those branches replace only Type and Stream. Null means no preview is
 * available.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// This class returns a PreviewConversionFunction based on the mime type for an attachment
    /// </summary>
    public class EMailAttachmentPreviewHelper
    {
        /// <summary>
        /// Given a mimetype and a filename will return a PreviewConversionFunction which can be applied to an attachment
        /// </summary>
        /// <returns>A PreviewConversionFunction to use in converting an attachment to HTML</returns>
        /// <param name="type">Mimetype of attachment which will be converted</param>
        /// <param name="filename">Filename of attachment which will be converted</param>
        /// <param name="sanitize">Flag if reply email should be sanitized</param>
        public static ConvertAttachmentFunction GetPreviewFunction(string type, string filename, bool sanitize)
        {
            // The filename wins over the MIME type, so an attachment named "notes.txt" but typed
            // text/html is treated as plain text and is not sanitized.
            var documentFunction = DocumentPreviewHelper.GetPreviewFunction(filename, sanitize);
            if (documentFunction != null)
            {
                return att =>
                    {
                        var documentPreview = documentFunction(att.Stream);
                        att.Type = documentPreview.Type;
                        att.Size = documentPreview.Size;
                        att.Stream = documentPreview.Stream;
                        return att;
                    };
            }
            // Only reached when the filename gave no match; a null type would throw here.
            switch (type.ToLower())
            {
                // Doc, rtf    
                case "application/msword":
                case "application/vnd.openxmlformats-officedocument.wordprocessingml.document":
                case "application/vnd.oasis.opendocument.text":
                case "application/vnd.ms-word.document.macroenabled.12":
                case "application/rtf":
                case "text/richtext":
                    // Word-processing types are rendered as PDF, matching the filename path.
                    return e => ConvertDocToPdf(e);
                case "text/html":
                    return e => SanitizeHtml(e, sanitize);
                case "image/bmp":
                case "image/gif":
                case "image/jpeg":
                case "image/png":
                case "image/x-icon":
                case "image/svg+xml":
                    // Images and PDF are returned unchanged.
                    return att => att;
                case "application/pdf":
                    return att => att;
                case "message/rfc822":
                    // message/rfc822 is parsed with the "somail" type, not "eml".
                    return e => ConvertSomailToHtml(e, sanitize);
                default:
                    // Any other text/ type, such as text/csv, is re-encoded to UTF-8 and labelled
                    // text/plain, and is never sanitized.
                    if (type.StartsWith("text/"))
                    {
                        return e => ConvertTextEncoding(e, false);
                    }

                    return null;
            }
        }

        private static EMailAttachment ConvertDocToHtml(EMailAttachment att, bool sanitize)
        {
            att.Type = "text/html";
            att.Stream = ConversionMethods.ConvertDocToHtml(att.Stream, sanitize);
            return att;
        }

        /// <summary>
        /// Sets the type before converting; on failure the stream becomes empty while the type
        /// stays application/pdf.
        /// </summary>
        private static EMailAttachment ConvertDocToPdf(EMailAttachment att)
        {
            att.Type = "application/pdf";
            att.Stream = ConversionMethods.ConvertDocToPdf(att.Stream);
            return att;
        }

        /// <summary>
        /// Always re-encodes to UTF-8, and sanitizes only when sanitize is true.
        /// </summary>
        private static EMailAttachment SanitizeHtml(EMailAttachment att, bool sanitize)
        {
            att.Type = "text/html";
            att.Stream = ConversionMethods.ConvertTextEncoding(att.Stream, sanitize);
            return att;
        }

        /// <summary>
        /// Used for message/rfc822 attachments; ConvertMailItemToHtml absorbs parsing exceptions
        /// and leaves an empty stream.
        /// </summary>
        private static EMailAttachment ConvertSomailToHtml(EMailAttachment att, bool sanitize)
        {
            att.Type = "text/html";
            att.Stream = ConversionMethods.ConvertMailItemToHtml(att.Stream, "somail", sanitize);
            return att;
        }

        private static EMailAttachment ConvertMsgToHtml(EMailAttachment att, bool sanitize)
        {
            att.Type = "text/html";
            att.Stream = ConversionMethods.ConvertMailItemToHtml(att.Stream, "msg", sanitize);
            return att;
        }

        private static EMailAttachment ConvertEmlToHtml(EMailAttachment att, bool sanitize)
        {
            att.Type = "text/html";
            att.Stream = ConversionMethods.ConvertMailItemToHtml(att.Stream, "eml", sanitize);
            return att;
        }

        /// <summary>
        /// Labels the result text/plain, whatever the original text/ subtype was.
        /// </summary>
        private static EMailAttachment ConvertTextEncoding(EMailAttachment att, bool sanitize)
        {
            att.Type = "text/plain";
            att.Stream = ConversionMethods.ConvertTextEncoding(att.Stream, sanitize);
            return att;
        }
    }
}
