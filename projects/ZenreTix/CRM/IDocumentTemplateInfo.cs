/*
 * Read-only template record: id, name, rank, tooltip, deleted flag, reference, MIME type and
 * timestamps.
 */
using System;

namespace ZenreTix.CRM
{
    public interface IDocumentTemplateInfo
    {
        int Id { get; }
        string Name { get; }
        int Rank { get; }
        string Tooltip { get; }
        bool IsDeleted { get; }
        string ExternalReference { get; }
        string MimeType { get; }
        DateTime Registered { get; }
        DateTime Updated { get; }
        /// <summary>
        /// Two separate plugin ids: one for where the documents are stored and one for where the
        /// template is stored.
        /// </summary>
        int DocumentStoredInPluginId { get; }
        int TemplateStoredInPluginId { get; }
    }
}
