/*
 * Keeps a selection's Updated stamp current when one of its search criteria is saved or deleted.
 * After a successful save, or after any delete, a criterion owned by the selection table loads its
 * parent selection and re-saves it with a new Updated time and associate, but only when the last
 * update is over 10 seconds old.
 */
using System;
using System.Threading.Tasks;

using ZenreTix.Data;

namespace ZenreTix.CRM.Rows.Implementation
{
	public class SearchCriteriaRowImplementation : SearchCriteriaRow
	{
		/// <summary>
		/// Read from the dictionary when each row object is built, then compared with the
		/// criterion's owner table.
		/// </summary>
		private readonly int selectionTableNumber = QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;

		protected internal SearchCriteriaRowImplementation( SearchCriteriaRowIdxBase idx )
			: base( idx )
		{
		}

		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			await base.OnSavedAsync( bSucceeded );

			if (bSucceeded)
			{
				if (_currentOwnerTable == selectionTableNumber)
				{
					await UpdateLastSavedAsync();
				}
			}
		}

		public override async Task DeleteAsync()
		{
			await base.DeleteAsync();

			// Unlike the save path there is no success flag here, so the parent is touched
			// whenever base.DeleteAsync returns.
			if (_currentOwnerTable == selectionTableNumber)
			{
				await UpdateLastSavedAsync();
			}
		}

		/// <summary>
		/// When criteria are added, or removed, the parent selection should be updated/stored.
		/// </summary>
		private async Task UpdateLastSavedAsync()
		{
			SelectionRow selection = await SelectionRow.GetFromIdxSelectionIdAsync( _currentOwnerId );
			if (!selection.IsNew)
			{
				// Limits parent saves to one per 10 seconds: a selection updated 5 seconds ago is
				// left alone.
				if ((DateTime.Now - selection.Updated).TotalSeconds > 10)
				{
					// The ignore scope is held until SaveAsync completes and is then disposed.
					using (selection.BeginIgnoreSentryCheck())
					{
						selection.Updated = DateTime.Now;
						selection.UpdatedAssociateId = ZenreTix.SoContext.CurrentPrincipal.GetAssociateId();
						await selection.SaveAsync();
					}
				}
			}
		}
	}
}
