/*
 * Root multi-query provider that creates a static, a dynamic and a combined sub-provider by name
 * and keeps only the one matching the selection's type. SetRestriction reads the mandatory
 * selectionId, loads the selection and prunes the sub-providers. For combined selections it also
 * adds restrictions describing the two source selections before the base applies them. GetRows
 * streams the base rows and, after a short last page has been fully enumerated, saves the computed
 * member count on the selection when it differs.
 */
using System;
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Pseudo;
using ZenreTix.CRM.Security;


namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Dynamic archive provider for selection members. <br />
	/// Requires one restriction on the selection table, which cannot be a UniqueID,
	/// but can be equal to something else, as long as it translates to a UniqueId.
	/// If there is no restriction at all, the generated SQL will not return any rows ever. <br />
	/// </summary>
	public abstract class SelectionProviderBaseV2 : MultiQueryProviderBase
	{
		/// <summary>
		/// Created in the constructor; SetSelectionRestricion removes from Providers each one that
		/// does not match the selection type.
		/// </summary>
		protected IArchiveProvider _staticProvider;
		protected IArchiveProvider _dynamicProvider;
		protected IArchiveProvider _combinedProvider;

		public const string ColumnSelectionId = "selectionId";

		/// <summary>
		/// Zero until SetRestriction succeeds; GetRows never updates the member count while it is
		/// zero.
		/// </summary>
		private int _selectionId;
		private bool _isShadow;

		public SelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
		{
			OrderByRequiresAll = false;

			_staticProvider = ArchiveProviderFactory.Create(staticProvidername, String.Empty, true);
			_dynamicProvider = ArchiveProviderFactory.Create(dynamicProviderName, String.Empty, true);
			_combinedProvider = ArchiveProviderFactory.Create(combinedProviderName, String.Empty, true);

			AddSubProvider(_staticProvider);
			AddSubProvider(_dynamicProvider);
			AddSubProvider(_combinedProvider);

			_selectionId = 0;
			_isShadow = isShadow;
		}

		public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
		{
			_selectionId = ArchiveRestrictionInfo.GetUniqueIdRestriction(ColumnSelectionId,
																restrictions,
																"The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");

			// An id with no stored selection gives a new row, which prunes all three
			// sub-providers.
			SelectionRow selection = SelectionRow.GetFromIdxSelectionId(_selectionId);
			restrictions = SetSelectionRestricion(restrictions, selection);
			return base.SetRestriction(restrictions);
		}

		protected virtual ArchiveRestrictionInfo[] SetSelectionRestricion(ArchiveRestrictionInfo[] restrictions, SelectionRow selection)
		{
			if (selection.IsNew)
			{
				// This will always return 0 rows
				Providers.Remove(_staticProvider);
				Providers.Remove(_dynamicProvider);
				Providers.Remove(_combinedProvider);
			}
			else
			{
				// A Seltype outside these three keeps all sub-providers and leaves the
				// restrictions unchanged.
				if (selection.Seltype == (int)SelectionType.Static) // static
				{
					Providers.Remove(_dynamicProvider);
					Providers.Remove(_combinedProvider);
				}
				else if (selection.Seltype == (int)SelectionType.Dynamic) // dynamic
				{
					Providers.Remove(_staticProvider);
					Providers.Remove(_combinedProvider);
				}
				else if (selection.Seltype == (int)SelectionType.Combined) // combined
				{
					Providers.Remove(_staticProvider);
					Providers.Remove(_dynamicProvider);

					restrictions = TransformCombinedSelectionRestrictions(restrictions, selection, _isShadow);
				}
			}
			return restrictions;
		}

		/// <summary>
		/// Each restriction is taken from the selection and added only when the caller has not
		/// already supplied one of that name; isShadowSelection becomes 1 or 0.
		/// </summary>
		public static ArchiveRestrictionInfo[] TransformCombinedSelectionRestrictions(ArchiveRestrictionInfo[] restrictions, SelectionRow selection, bool isShadowSelection)
		{
			restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions,
				new ArchiveRestrictionInfo("leftId", "equals", new[] { selection.LeftSelectionId }));
			restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions,
				new ArchiveRestrictionInfo("rightId", "equals", new[] { selection.RightSelectionId }));
			restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions,
				new ArchiveRestrictionInfo("targetTableNumber", "equals", new[] { (int)selection.TargetTableNumber }));
			restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions,
				new ArchiveRestrictionInfo("combineType", "equals", new[] { (int)selection.CombinationType }));
			restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions,
				new ArchiveRestrictionInfo("companyUnique", "equals", new[] { (int)selection.CompanyUnique }));

			// No current direct support for archive selections being shadow(selection.IsShadow). 
			// Lock the shadowness to the shadowness of the parent, which should in practice make shadow selections stay shadow.
			restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions,
				new ArchiveRestrictionInfo("isShadow", "equals", new[] { System.Convert.ToInt32(isShadowSelection) }));
			return restrictions;
		}

		public override IEnumerable<ArchiveRow> GetRows(string options)
		{
			int rowInPage = 0;
			foreach (ArchiveRow row in GetBaseRows(options))
			{
				++rowInPage;
				yield return row;
			}
			// Because rows are yielded, this runs only after the caller has read every row; a page
			// shorter than PageSize is the last one, so it reveals the total count.
			if (rowInPage < this.PageSize && _selectionId != 0)
			{
				// Example: if RowsTo.Skip gives 100 for page 2 of 50 and this page had 10 rows,
				// rowsToEnd is 110.
				int rowsToEnd = RowsTo.Skip(this.PageNumber, this.PageSize) + rowInPage;
				SelectionRow selection = SelectionRow.GetFromIdxSelectionId(_selectionId);
				// Skipping an unchanged count avoids a save on every short page.
				if (!selection.IsNew && selection.MemberCount != rowsToEnd)
				{
					using (selection.BeginIgnoreSentryCheck())
					{
						// Math.Max keeps a negative sum out of the unsigned cast.
						selection.MemberCount = (uint)Math.Max(0, rowsToEnd);
						selection.Save();
					}
				}
			}
		}

		private IEnumerable<ArchiveRow> GetBaseRows(string options)
		{
			return base.GetRows(options);
		}
	}
}
