/*
 * Exposes a selection's id, name and members, all get-only.
 */
namespace ZenreTix.CRM
{
	public interface ISelectionInfo
	{
		int SelectionId { get;} 
		string Name { get;}
		string SelectedMembers { get; }
	}
}
