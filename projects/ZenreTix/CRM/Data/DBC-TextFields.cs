/*
 * Declares the text name strings in DBC: type, owner id, text, html text, lcid and seqno values,
 * plus the registered and updated set.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TextFields
    {
        public const string TextId = "text_id";
        public const string Type = "type";
        public const string OwnerId = "owner_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// Text and HtmlText are separate strings, "text" and "html_text".
        /// </summary>
        public const string Text = "text";
        public const string Lcid = "lcid";
        public const string Seqno = "seqno";
        public const string HtmlText = "html_text";
    }
}
