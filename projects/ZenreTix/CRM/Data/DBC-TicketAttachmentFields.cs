/*
 * Defines the ticket attachment name strings in DBC, keyed by the bare "id", with attachment,
 * message and content ids and an inline image value.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketAttachmentFields
    {
        public const string TicketAttachmentId = "id";
        public const string AttachmentId = "attachment_id";
        public const string MessageId = "message_id";
        public const string ContentId = "content_id";
        public const string InlineImage = "inline_image";
    }
}
