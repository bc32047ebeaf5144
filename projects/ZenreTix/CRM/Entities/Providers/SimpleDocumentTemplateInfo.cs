/*
 * Plain data holder implementing IDocumentTemplateInfo, with settable properties and no logic;
 * SimpleDocumentInfo returns one through its DocumentTemplateInfo property.
 */
namespace ZenreTix.CRM.Entities.Providers;

public class SimpleDocumentTemplateInfo : IDocumentTemplateInfo
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int Rank { get; set; }
    public string Tooltip { get; set; }
    public bool IsDeleted { get; set; }
    public string ExternalReference { get; set; }
    public string MimeType { get; set; }
    public DateTime Registered { get; set; }
    public DateTime Updated { get; set; }
    public int DocumentStoredInPluginId { get; set; }
    public int TemplateStoredInPluginId { get; set; }
}
