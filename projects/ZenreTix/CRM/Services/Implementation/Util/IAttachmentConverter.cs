using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// Converts attachments to a new attachment from current attachment type.
    /// </summary>
    /// <param name="att">Attachment to convert.</param>
    /// <returns>a new attachment with same filename and extension but content converted from og type.</returns>
    public delegate EMailAttachment ConvertAttachmentFunction(EMailAttachment att);

    /// <summary>
    /// Converts a file to a DocumentPreview
    /// </summary>
    /// <param name="doc">file to convert</param>
    /// <returns>PDF/GIF DocumentPreview converted from doc</returns>
    public delegate DocumentPreview ConvertDocumentFunction(byte[] doc);
}
