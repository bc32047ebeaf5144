/*
 * Loads and saves consent sources. Reading and saving mirror the consent purpose code, but there
 * is no Active field and no new-row branch. SaveConsentSource first checks the user's rights, then
 * requires a name and a key and checks the key's characters before loading the row by id. After
 * that it cuts text to the column widths, rejects a duplicate name or key, and blocks deleting a
 * built-in key or changing one. Then it copies the fields, saves, and flushes the same three
 * caches as for purposes.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	class ConsentSourceImplementation
	{
		public static ConsentSource GetConsentSource(int consentSourceId)
		{
			return PopulateFromHDB((ConsentSourceRow)new ConsentSourceRow.IdxConsentSourceId(consentSourceId));
		}

		public static ConsentSource PopulateFromHDB(ConsentSourceRow row)
		{
			if (row == null)
				return null;

			var source = new ConsentSource
			{
				Name = row.Name,
				ConsentSourceId = row.ConsentSourceId,
				Rank = row.Rank,
				Tooltip = row.Tooltip,
				Key = row.Key,
				MailTemplateId = row.MailTemplateId,
				Deleted = row.Deleted.ToBool()
			};
			// Sources whose key is built in get a Key field property that holds only the read
			// right.
			if (GdprSources.IsBuiltin(source.Key))
				source.FieldProperties.Add("Key", new FieldProperty(RightsFactory.Get(EFieldRight.Read), typeof(string)));
			
			return source;
		}

		public static ConsentSource SaveConsentSource(ConsentSource consentSource)
		{
			CheckPermissions();

			if (string.IsNullOrWhiteSpace(consentSource.Key) || string.IsNullOrWhiteSpace(consentSource.Name))
				throw new SoException("GDPR list items must have a name and a key", null, "[SR_ADMIN_NAME_AND_KEY_GDPR]", null);

			// One or more ASCII letters or digits only, so "Web2" passes and "web form" fails.
			if (!Regex.IsMatch(consentSource.Key, "^[A-Za-z0-9]+$"))
				throw new SoException("[SR_ADMIN_INVALID_KEY_GDPR]", null, "[SR_ADMIN_INVALID_KEY_GDPR]", null);

			// The row is looked up by the incoming id whether or not it is above zero. The later
			// IsNew checks and the rank choice depend on what this lookup returns.
			var row = ConsentSourceRow.GetFromIdxConsentSourceId(consentSource.ConsentSourceId);

			// Cut off text sent in from client that exceeds column with
			if (consentSource.Name.Length > row.TableInfo.FindField("name").Definition.Length)
			{
				// The name is cut to the name column's defined length, before the duplicate checks
				// run.
				consentSource.Name = consentSource.Name.Substring(0, row.TableInfo.FindField("name").Definition.Length);
			}
			// A null tooltip counts as length 0 and is left unchanged.
			if ((consentSource.Tooltip?.Length ?? 0) > row.TableInfo.FindField("tooltip").Definition.Length)
			{
				consentSource.Tooltip = consentSource.Tooltip.Substring(0, row.TableInfo.FindField("tooltip").Definition.Length);
			}
			if (consentSource.Key.Length > row.TableInfo.FindField("key").Definition.Length)
			{
				consentSource.Key = consentSource.Key.Substring(0, row.TableInfo.FindField("key").Definition.Length);
			}

			// The name must be unique, with this source's own id left out of the check.
			if (SoDuplicateChecker.CheckIfFieldHasValue(row.TableInfo.FindField("name"), consentSource.Name, consentSource.ConsentSourceId))
				throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");

			// A key already used by another source raises a duplicate exception here, whereas the
			// purpose code throws a plain SoException.
			if (S.NewSelect<ConsentSourceTableInfo>(t => t.Key.Equal(consentSource.Key).And(t.ConsentSourceId.UnEqual(consentSource.ConsentSourceId)))
				.Records(t => t.ConsentSourceId).Any())
				throw new SoDuplicateException("[SR_ADMIN_CANT_DUPLICATE_GDPR]", new Exception(), "[SR_ADMIN_CANT_DUPLICATE_GDPR]");

			// Only a change from not deleted to deleted is blocked for built-in keys.
			if (row.Deleted == 0 && consentSource.Deleted && GdprSources.IsBuiltin(consentSource.Key))
				throw new SoException("[SR_ADMIN_CANT_DELETE_GDPR]", new Exception(), "[SR_ADMIN_CANT_DELETE_GDPR]", null);

			// An existing row whose stored key is built in cannot switch to another key.
			if (!row.IsNew && row.Key != consentSource.Key && GdprSources.IsBuiltin(row.Key))
				throw new SoException("[SR_ADMIN_CANT_CHANGE_GDPR_KEY]", new Exception(), "[SR_ADMIN_CANT_CHANGE_GDPR_KEY]", null);

			row.Name = consentSource.Name;
			row.Tooltip = consentSource.Tooltip;
			// The flag is stored as a short, and the reader turns it back with ToBool.
			row.Deleted = consentSource.Deleted.ToShort();
			// Rows reported as new take the next rank from ListsHelper, and others keep the
			// client's rank.
			row.Rank = (short)(row.IsNew ? ListsHelper.GetNextRank(row.TableInfo.DbName) : consentSource.Rank);
			row.Key = consentSource.Key;
			row.MailTemplateId = consentSource.MailTemplateId;

			row.Save();
			consentSource.ConsentSourceId = row.ConsentSourceId;

			// The flushes come after Save so that list lookups and consent data are reloaded with
			// the saved source.
			ListItemLookupHelper.GetCurrent().Flush();
			MDOListTableCache.GetCurrent().Flush();
			ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().Flush(ConsentCache.GetCurrent());

			return consentSource;
		}

		private static void CheckPermissions()
		{
			var funcRights = FunctionRightCache.GetCurrent();
			// The user needs either admin-lists or admin-all.
			if (!funcRights.HasFunctionRight("admin-lists") && !funcRights.HasFunctionRight("admin-all"))
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
		}
	}
}
