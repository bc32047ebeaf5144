/*
 * Read-only view of a document template: id, name, rank, tooltip, deleted flag and file name.
 */
namespace ZenreTix.CRM
{
    public interface IDocumentTemplateInfo
    {
        int Id { get; }
        string Name { get; }
        int Rank { get; }
        string Tooltip { get; }
        bool IsDeleted { get; }
        string FileName { get; }
	}
}
