/*
 * Contract for persistable objects that can be owned by another INestedPersist, exposing dirty,
 * saving and delete flags plus async hooks for saving, primary-key requests and updates, id
 * updates, batch saves and completion.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
	public interface INestedPersist
	{
		bool IsDirty { get; }

		Task SaveAsync();
		Task OnPreIdUpdateAsync();
		Task OnPrimaryKeyRequestAsync(PKContainer pkContainer);
		Task OnPrimaryKeyUpdateAsync(PKContainer pkContainer);										
		Task OnIdUpdateAsync();
		Task OnSaveAsync(BatchSave batchSave);
		Task OnSavedAsync(bool bSucceeded);

		void SetSaveOwner(INestedPersist saveOwner);

		event OnIdUpdate OnElementIdUpdate;

		bool IsSaving { get; }
		bool IsDeleted { get; }
		bool IsMarkedForDelete { get; set; }
	}
}
