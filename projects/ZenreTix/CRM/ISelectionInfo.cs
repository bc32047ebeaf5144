/*
 * Exposes a selection's id, name and members, with the members given as one string.
 */
namespace ZenreTix.CRM
{
    public interface ISelectionInfo
    {
        int SelectionId { get; }
        string Name { get; }

        string SelectedMembers { get; }
    }
}
