/*
 * Maps currency list items between the service entity and the currency database row, and saves
 * them. Save is the write path. It checks that the caller holds the admin-lists or admin-all
 * right, then builds a row with PopulateFromEntity. It rejects a name already used by another
 * currency, saves, then copies the stored id and rank back onto the entity. Reads go through
 * GetFromId and PopulateFromRow(s), which need no permission check.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class CurrencyEntityImplementation
	{
		public static Services.CurrencyEntity CreateDefault()
		{
			CheckPermissions();

			return new Services.CurrencyEntity
			{
				CurrencyId = 0,
				Deleted = false,
				Name = "",
				Rank = 0,
				Rate = 0,
				Units = 0,
				Tooltip = ""
			};
		}

		public static CurrencyRow PopulateFromEntity(Services.CurrencyEntity ce)
		{
			var row = (CurrencyRow)new CurrencyRow.IdxCurrencyId(ce.CurrencyId);
			// IsNew tells whether the id matched a stored currency. A new row takes the next free
			// rank in the table and ignores the entity's Rank, while an existing row keeps the
			// rank the entity carries.
			var isNew = row.IsNew;

			// The bool is stored as a short, with true as 1 and false as 0, matching the != 0 test
			// in PopulateFromRow.
			row.Deleted = Convert.ToInt16(ce.Deleted);
			row.Name = ce.Name;
			row.Rate = ce.Rate;
			row.Units = ce.Units;
			row.Tooltip = ce.Tooltip;
		    row.Rank = (short)(isNew
		        ? ListsHelper.GetNextRank(row.TableInfo.DbName)
		        : ce.Rank);

			return row;
		}

		public static Services.CurrencyEntity PopulateFromRow(CurrencyRow row)
		{
            return new Services.CurrencyEntity
            {
                CurrencyId = row.CurrencyId,
                Deleted = row.Deleted != 0,
                Name = row.Name,
                Rank = row.Rank,
                Rate = row.Rate,
                Tooltip = row.Tooltip,
                Units = row.Units
            };
		}

		public static Services.CurrencyEntity[] PopulateFromRows(CurrencyRows rows)
		{
			var items = new Services.CurrencyEntity[rows.Count];

			for (int i = 0; i < rows.Count; ++i)
                items[i] = PopulateFromRow(rows[i]);

			return items;
		}

		public static Services.CurrencyEntity Save(Services.CurrencyEntity ce)
		{
			CheckPermissions();

			var row = PopulateFromEntity(ce);

			// The entity's own id is passed so that, on update, a currency does not clash with its
			// own stored name.
			if (SoDuplicateChecker.CheckIfFieldHasValue(row.TableInfo.FindField("name"), ce.Name, ce.CurrencyId))
				throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");

			row.Save();

			// Copying back matters for new rows, whose id and rank are only known after the save.
			ce.CurrencyId = row.CurrencyId;
			ce.Rank = row.Rank;
			return ce;
		}

		public static Services.CurrencyEntity GetFromId(int currencyEntityId)
		{
			return GetFromRow((CurrencyRow)new CurrencyRow.IdxCurrencyId(currencyEntityId));
		}

		private static Services.CurrencyEntity GetFromRow(CurrencyRow row)
		{
			return PopulateFromRow(row);
		}

        public static Services.CurrencyEntity GetBaseCurrency()
        {
            return GetFromId(CurrencyConversionHelper.BaseCurrency.CurrencyId);
        }

	    private static void CheckPermissions()
		{
			FunctionRightCache cache = FunctionRightCache.GetCurrent();

			if (!cache.HasFunctionRight("admin-lists") && !cache.HasFunctionRight("admin-all"))
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
		}
	}
}
