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

		/// <summary>
		/// Either admin-lists or admin-all is enough; without them an SoIllegalOperationException
		/// is thrown.
		/// </summary>
		private static void CheckPermissions()
		{
			FunctionRightCache current = FunctionRightCache.GetCurrent();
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
		/// Overlap is checked only when currency conversion is on and a base currency exists. Both
		/// ranges are converted to base currency and count as overlapping when from1 &lt;= to2 and
		/// to1 &gt;= from2; for example, 100–200 overlaps 200–300 because the ends touch. Rows that
		/// are deleted, have no currency, or have the same id are skipped.
		/// </summary>
		private static AmountClassRow OverlappingRow(AmountClassEntity ac)
		{
			if (CurrencyConversionHelper.IsCurrencyEnabled && CurrencyConversionHelper.BaseCurrencyId > 0)
			{
				double num = CurrencyConversionHelper.ConvertAmountToBase(ac.AmountFrom, ac.CurrencyId);
				double num1 = CurrencyConversionHelper.ConvertAmountToBase(ac.AmountTo, ac.CurrencyId);
				AmountClassRows.CustomSearch customSearch = new AmountClassRows.CustomSearch();
				customSearch.Restriction = customSearch.TableInfo.Deleted.Equal(S.Parameter(0)) as ZenreTix.Data.SQL.Restriction;
				customSearch.Restriction = customSearch.Restriction.And(customSearch.TableInfo.CurrencyId.GreaterThan(S.Parameter(0))) as ZenreTix.Data.SQL.Restriction;
				customSearch.Restriction = customSearch.Restriction.And(customSearch.TableInfo.AmountClassId.UnEqual(S.Parameter(ac.AmountClassId))) as ZenreTix.Data.SQL.Restriction;
				AmountClassRows fromCustomSearch = AmountClassRows.GetFromCustomSearch(customSearch);
				foreach (AmountClassRow amountClassRow in fromCustomSearch)
				{
					double num2 = CurrencyConversionHelper.ConvertAmountToBase(amountClassRow.AmountFrom, amountClassRow.CurrencyId);
					double num3 = CurrencyConversionHelper.ConvertAmountToBase(amountClassRow.AmountTo, amountClassRow.CurrencyId);
					if (num <= num3 && num1 >= num2)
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
			AmountClassRow amountClassRow = AmountClassEntityImplementation.OverlappingRow(ac);
			if (amountClassRow != null)
			{
				throw new SoException(string.Format("[SR_AMOUNT_OVERLAP] {0}", amountClassRow.Name), null, string.Format("[SR_AMOUNT_OVERLAP] {0}", amountClassRow.Name), null);
			}
			// Loading by id gives a new row when no row with that id exists, and IsNew tells the
			// two cases apart.
			AmountClassRow amountClassRow1 = new AmountClassRow.IdxAmountClassId(ac.AmountClassId).ToAmountClassRow();
			bool isNew = amountClassRow1.IsNew;
			// The entry's own id is excluded so saving it again does not count as a duplicate of
			// itself.
			if (SoDuplicateChecker.CheckIfFieldHasValue(amountClassRow1.TableInfo.FindField("name"), ac.Name, new int[] { ac.AmountClassId }))
			{
				throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
			}
			amountClassRow1.Deleted = Convert.ToInt16(ac.Deleted);
			amountClassRow1.Name = ac.Name;
			// New rows get a temporary high rank, and RefreshListRank then renumbers the list. The
			// resulting rank is copied back to the entity.
			amountClassRow1.Rank = (short)(isNew ? 32766 : ac.Rank);
			amountClassRow1.AmountFrom = ac.AmountFrom;
			amountClassRow1.AmountTo = ac.AmountTo;
			amountClassRow1.Tooltip = ac.Tooltip;
			amountClassRow1.CurrencyId = ac.CurrencyId;
			amountClassRow1.Save();
			ac.AmountClassId = amountClassRow1.AmountClassId;
			if (isNew)
			{
				ListsHelper.RefreshListRank(amountClassRow1.TableInfo.DbName);
				ac.Rank = amountClassRow1.Rank;
			}
			return ac;
		}
	}
}
