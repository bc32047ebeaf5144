/*
 * Reads and writes GDPR legal-base records, converting between LegalBaseRow and the LegalBase
 * entity. GetLegalBase loads a row by id and passes it to PopulateFromHDB, which copies the
 * columns and makes Key read-only for builtin bases. SaveLegalBase first checks the caller's
 * function rights. It then validates the entity and truncates it to the column lengths, and
 * rejects duplicates and changes to builtin bases. Finally it saves the row and flushes three
 * caches.
 */
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class LegalBaseImplementation
	{
		public static LegalBase GetLegalBase(int legalBaseId)
		{
			LegalBaseRow row = LegalBaseRow.GetFromIdxLegalBaseId(legalBaseId);
			return PopulateFromHDB(row);
		}

		public static LegalBase PopulateFromHDB(LegalBaseRow row)
		{
			if (row == null)
			{
				return null;
			}

			LegalBase entity = new LegalBase
			{
				Name = row.Name, LegalBaseId = row.LegalBaseId, Deleted = row.Deleted.ToBool(), Tooltip = row.Tooltip, Rank = row.Rank, Key = row.Key
			};

			// For builtin keys a FieldProperty with only the Read right is added for Key; other
			// bases get no entry for Key.
			if (GdprLegalBases.IsBuiltin(entity.Key))
			{
				entity.FieldProperties.Add("Key", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(string), 0));
			}

			return entity;
		}

		public static LegalBase SaveLegalBase(LegalBase legalBase)
		{
			CheckPermissions();
			// Key and Name are both required; a null Tooltip is allowed and skips the length check
			// below.
			if (string.IsNullOrWhiteSpace(legalBase.Key) || string.IsNullOrWhiteSpace(legalBase.Name))
			{
				throw new SoException("[SR_ADMIN_NAME_AND_KEY_GDPR]", null, "[SR_ADMIN_NAME_AND_KEY_GDPR]");
			}

			// The key must be one or more ASCII letters or digits: "Consent1" passes, while
			// "my-key" or an empty string fails.
			if (!Regex.IsMatch(legalBase.Key, "^[A-Za-z0-9]+$"))
			{
				throw new SoException("[SR_ADMIN_INVALID_KEY_GDPR]", null, "[SR_ADMIN_INVALID_KEY_GDPR]");
			}

			// The row is loaded before the checks because the column lengths come from its
			// TableInfo and the later rules compare against its stored Key and Deleted values.
			LegalBaseRow row = LegalBaseRow.GetFromIdxLegalBaseId(legalBase.LegalBaseId);

			// Over-long values are cut rather than rejected: with a name column of length 40, a
			// 50-character name keeps its first 40 characters.
			if (legalBase.Name.Length > row.TableInfo.FindField("name").Definition.Length)
			{
				legalBase.Name = legalBase.Name.Substring(0, row.TableInfo.FindField("name").Definition.Length);
			}

			if (legalBase.Tooltip != null && legalBase.Tooltip.Length > row.TableInfo.FindField("tooltip").Definition.Length)
			{
				legalBase.Tooltip = legalBase.Tooltip.Substring(0, row.TableInfo.FindField("tooltip").Definition.Length);
			}

			// Truncation happens after the regex check, so the duplicate checks below compare the
			// shortened key.
			if (legalBase.Key.Length > row.TableInfo.FindField("key").Definition.Length)
			{
				legalBase.Key = legalBase.Key.Substring(0, row.TableInfo.FindField("key").Definition.Length);
			}

			// The record's own id is excluded, so resaving an unchanged name does not clash with
			// itself.
			if (SoDuplicateChecker.CheckIfFieldHasValue(row.TableInfo.FindField("name"), legalBase.Name, legalBase.LegalBaseId))
			{
				throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
			}

			// Verify that the Gdpr List don't have duplicated key
			if (S.NewSelect<LegalBaseTableInfo>(t => t.Key.Equal(legalBase.Key).And(t.LegalBaseId.UnEqual(legalBase.LegalBaseId))).Records(t => t.LegalBaseId).Any())
			{
				throw new SoDuplicateException("[SR_ADMIN_CANT_DUPLICATE_GDPR]", new Exception(), "[SR_ADMIN_CANT_DUPLICATE_GDPR]");
			}
			else if (row.Deleted == 0 && legalBase.Deleted && GdprLegalBases.IsBuiltin(legalBase.Key))
			{
				// Only a change from not deleted to deleted is refused for builtin keys; a builtin
				// base that is already deleted can be saved as deleted again.
				throw new SoException("[SR_ADMIN_CANT_DELETE_GDPR]", new Exception(), "[SR_ADMIN_CANT_DELETE_GDPR]");
			}
			else if (!row.IsNew && row.Key != legalBase.Key && GdprLegalBases.IsBuiltin(row.Key))
			{
				// Only existing rows whose stored key is builtin are protected; renaming a custom
				// key still passes.
				throw new SoException("[SR_ADMIN_CANT_CHANGE_GDPR_KEY]", new Exception(), "[SR_ADMIN_CANT_CHANGE_GDPR_KEY]");
			}

			row.Name = legalBase.Name;
			row.Key = legalBase.Key;
			row.Deleted = legalBase.Deleted.ToShort();
			row.Tooltip = legalBase.Tooltip;
			// New rows take the next rank for this table from ListsHelper; existing rows keep the
			// rank sent in the entity.
			row.Rank = (short)(row.IsNew ? ListsHelper.GetNextRank(row.TableInfo.DbName) : legalBase.Rank);

			row.Save();
			// The id is copied back so a newly created base returns with its generated id.
			legalBase.LegalBaseId = row.LegalBaseId;

            // The flushes run after the save so cached lookups, list tables and consent data are
            // rebuilt with the new values.
            ListItemLookupHelper.GetCurrent().Flush();
			MDOListTableCache.GetCurrent().Flush();
			ConsentCache.GetCurrent().Flush();

			return legalBase;
		}
		
		private static void CheckPermissions()
        {
            FunctionRightCache ac = ZenreTix.CRM.Security.FunctionRightCache.GetCurrent();
            if (ac.HasFunctionRight("admin-lists") || ac.HasFunctionRight("admin-all"))
            {
                return;
            }
            throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
        }
	}
}
