/*
 * Admin operations on amount classes, which are named amount ranges with a currency. Every public
 * entry point first requires the "admin-lists" or "admin-all" function right. Save rejects a range
 * that overlaps another non-deleted class in base currency, and rejects a name already used by
 * another class. New classes are given a fixed rank before the list ranks are refreshed.
 */
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class AmountClassEntityImplementation
	{
		public AmountClassEntityImplementation()
		{
		}

		public static AmountClassEntity CreateDefault()
		{
			AmountClassEntityImplementation.CheckPermissions();
			return AmountClassEntityImplementation.GetFromRow(AmountClassRow.CreateNew());
		}

		private static void CheckPermissions()
		{
			FunctionRightCache current = FunctionRightCache.GetCurrent();
			// Either right is sufficient; the call throws only when both are missing.
			if (!current.HasFunctionRight("admin-lists") && !current.HasFunctionRight("admin-all"))
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
		}

		public static AmountClassEntity GetFromId(int amountClassEntityId)
		{
			AmountClassEntityImplementation.CheckPermissions();
			return AmountClassEntityImplementation.GetFromRow(new AmountClassRow.IdxAmountClassId(amountClassEntityId).ToAmountClassRow());
		}

		private static AmountClassEntity GetFromRow(AmountClassRow row)
		{
			AmountClassEntity amountClassEntity = new AmountClassEntity()
			{
				AmountClassId = row.AmountClassId,
				Deleted = (row.Deleted == 0 ? false : true),
				Name = row.Name,
				Rank = row.Rank,
				AmountFrom = row.AmountFrom,
				AmountTo = row.AmountTo,
				Tooltip = row.Tooltip,
				CurrencyId = row.CurrencyId
			};
			return amountClassEntity;
		}

		/// <summary>
		/// Returns the first other non-deleted, currency-bearing class whose range intersects this
		/// one after both are converted to base currency. When currency is disabled or there is no
		/// base currency, it returns null and no overlap check is done.
		/// </summary>
		private static AmountClassRow OverlappingRow(AmountClassEntity ac)
		{
			if (CurrencyConversionHelper.IsCurrencyEnabled && CurrencyConversionHelper.BaseCurrencyId > 0)
			{
				double fromInBase = CurrencyConversionHelper.ConvertAmountToBase(ac.AmountFrom, ac.CurrencyId);
				double toInBase = CurrencyConversionHelper.ConvertAmountToBase(ac.AmountTo, ac.CurrencyId);
				AmountClassRows.CustomSearch customSearch = new AmountClassRows.CustomSearch();
				customSearch.Restriction = customSearch.TableInfo.Deleted.Equal(S.Parameter(0)) as ZenreTix.Data.SQL.Restriction;
				customSearch.Restriction = customSearch.Restriction.And(customSearch.TableInfo.CurrencyId.GreaterThan(S.Parameter(0))) as ZenreTix.Data.SQL.Restriction;
				// Excludes the class being saved, so re-saving an unchanged range does not clash
				// with itself.
				customSearch.Restriction = customSearch.Restriction.And(customSearch.TableInfo.AmountClassId.UnEqual(S.Parameter(ac.AmountClassId))) as ZenreTix.Data.SQL.Restriction;
				AmountClassRows fromCustomSearch = AmountClassRows.GetFromCustomSearch(customSearch);
				foreach (AmountClassRow amountClassRow in fromCustomSearch)
				{
					double otherFromInBase = CurrencyConversionHelper.ConvertAmountToBase(amountClassRow.AmountFrom, amountClassRow.CurrencyId);
					double otherToInBase = CurrencyConversionHelper.ConvertAmountToBase(amountClassRow.AmountTo, amountClassRow.CurrencyId);
					// Bounds are inclusive. For example, 100–200 against another class at 200–300
					// gives 100 <= 300 and 200 >= 200, so touching endpoints count as overlap.
					if (fromInBase <= otherToInBase && toInBase >= otherFromInBase)
					{
						return amountClassRow;
					}
				}
			}
			return null;
		}

		public static AmountClassEntity Save(AmountClassEntity ac)
		{
			AmountClassEntityImplementation.CheckPermissions();
			AmountClassRow overlappingRow = AmountClassEntityImplementation.OverlappingRow(ac);
			if (overlappingRow != null)
			{
				throw new SoException(string.Format("[SR_AMOUNT_OVERLAP] {0}", overlappingRow.Name), null, string.Format("[SR_AMOUNT_OVERLAP] {0}", overlappingRow.Name), null);
			}
			// Loads by id. An id with no stored row gives a new row, which drives the isNew
			// branches below.
			AmountClassRow amountClassRow = new AmountClassRow.IdxAmountClassId(ac.AmountClassId).ToAmountClassRow();
			bool isNew = amountClassRow.IsNew;
			// The entity's own id is passed as an exclusion, so only other classes with the same
			// name trigger the duplicate error.
			if (SoDuplicateChecker.CheckIfFieldHasValue(amountClassRow.TableInfo.FindField("name"), ac.Name, new int[] { ac.AmountClassId }))
			{
				throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
			}
			// Stores true as 1 and false as 0.
			amountClassRow.Deleted = Convert.ToInt16(ac.Deleted);
			amountClassRow.Name = ac.Name;
			// An existing class keeps the caller's rank. A new class gets 32766 before the save,
			// and the incoming rank is ignored.
			amountClassRow.Rank = (short)(isNew ? 32766 : ac.Rank);
			amountClassRow.AmountFrom = ac.AmountFrom;
			amountClassRow.AmountTo = ac.AmountTo;
			amountClassRow.Tooltip = ac.Tooltip;
			amountClassRow.CurrencyId = ac.CurrencyId;
			amountClassRow.Save();
			ac.AmountClassId = amountClassRow.AmountClassId;
			if (isNew)
			{
				// After the list ranks are refreshed, the row's Rank is copied back so the
				// returned entity carries it.
				ListsHelper.RefreshListRank(amountClassRow.TableInfo.DbName);
				ac.Rank = amountClassRow.Rank;
			}
			return ac;
		}
	}
}
