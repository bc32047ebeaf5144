/*
 * Loads and saves consent purposes, and also reads and writes a registry flag for e-marketing
 * strict mode. SaveConsentPurpose runs its steps in a fixed order. It checks the user's rights,
 * requires a name and a key, then loads or creates the row. Next it checks the key's characters,
 * cuts text to the column widths, and rejects a duplicate name or key. Built-in purposes cannot be
 * deleted or have their key changed. Only after all of that are the fields copied and saved, and
 * three caches flushed so that later reads see the change.
 */
using System;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System.Text.RegularExpressions;
using System.Linq;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	class ConsentPurposeImplementation
	{
		public static ConsentPurpose GetConsentPurpose(int consentPurposeId)
		{
			return PopulateFromHDB((ConsentPurposeRow)new ConsentPurposeRow.IdxConsentPurposeId(consentPurposeId));
		}

		public static ConsentPurpose PopulateFromHDB(ConsentPurposeRow row)
		{
			if (row == null)
				return null;

			var purpose = new ConsentPurpose
			{
				Name = row.Name,
				ConsentPurposeId = row.ConsentPurposeId,
				ConsentText = row.ConsentText,
				FormText = row.FormText,
				Tooltip = row.Tooltip,
				Key = row.Key,
				UpdatedBy = AssociateImplementation.GetAssociate(row.UpdatedAssociateId),
				UpdatedDate = row.Updated,
				Active = row.Active,
				PrivacyStatementDesc = row.PrivacyStatementDesc,
				PrivacyStatementUrl = row.PrivacyStatementUrl,
				Deleted = row.Deleted > 0,
				Rank = row.Rank
			};
			// Purposes whose key is built in get a Key field property that holds only the read
			// right.
			if(GdprPurposes.IsBuiltin(purpose.Key))
				purpose.FieldProperties.Add("Key", new FieldProperty(RightsFactory.Get(EFieldRight.Read), typeof(string)));
			
			return purpose;
		}

		public static ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
		{
			CheckPermissions();
			if(string.IsNullOrWhiteSpace(consentPurpose.Key) || string.IsNullOrWhiteSpace(consentPurpose.Name))
				throw new SoException("[SR_ADMIN_NAME_AND_KEY_GDPR]", true);

			ConsentPurposeRow row = null;
			// An id above zero loads the existing row, and zero or a negative id creates a new
			// one.
			if (consentPurpose.ConsentPurposeId > 0)
			{
				row = ConsentPurposeRow.GetFromIdxConsentPurposeId(consentPurpose.ConsentPurposeId);
			}
			else
			{
				row = ConsentPurposeRow.CreateNew();
			}

			// The key must be one or more ASCII letters or digits, so "Email1" passes and "e-mail"
			// or "my key" is rejected.
			if (!Regex.IsMatch(consentPurpose.Key, "^[A-Za-z0-9]+$"))
				throw new SoException("[SR_ADMIN_INVALID_KEY_GDPR]", null, "[SR_ADMIN_INVALID_KEY_GDPR]", null);

			// Cut off text sent in from client that exceeds column with
			if (consentPurpose.Name.Length > row.TableInfo.FindField("name").Definition.Length)
			{
				// For example, a 60-character name with a 50-character column keeps its first 50
				// characters. Cutting happens before the duplicate checks, so those compare the
				// value that will actually be stored.
				consentPurpose.Name = consentPurpose.Name.Substring(0, row.TableInfo.FindField("name").Definition.Length);
			}
			// A null tooltip counts as length 0 and is left null.
			if ((consentPurpose.Tooltip?.Length ?? 0) > row.TableInfo.FindField("tooltip").Definition.Length)
			{
				consentPurpose.Tooltip = consentPurpose.Tooltip.Substring(0, row.TableInfo.FindField("tooltip").Definition.Length);
			}
			if (consentPurpose.Key.Length > row.TableInfo.FindField("key").Definition.Length)
			{
				consentPurpose.Key = consentPurpose.Key.Substring(0, row.TableInfo.FindField("key").Definition.Length);
			}
						
			// The name must be unique, with the purpose's own id left out of the check.
			if (SoDuplicateChecker.CheckIfFieldHasValue(row.TableInfo.FindField("name"), consentPurpose.Name, consentPurpose.ConsentPurposeId))
				throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
			
			// Any other purpose row with the same key makes the save fail.
			if(S.NewSelect<ConsentPurposeTableInfo>(t => t.Key.Equal(consentPurpose.Key).And(t.ConsentPurposeId.UnEqual(consentPurpose.ConsentPurposeId)))
				.Records(t => t.ConsentPurposeId).Any())
				throw new SoException("[SR_ADMIN_CANT_DUPLICATE_GDPR]", true);

			// Only the change from not deleted to deleted is blocked for built-in keys, so an
			// already deleted row can be saved again.
			if (row.Deleted == 0 && consentPurpose.Deleted && GdprPurposes.IsBuiltin(consentPurpose.Key))
				throw new SoException("[SR_ADMIN_CANT_DELETE_GDPR]", true);

			// New rows skip this check, and an existing row whose stored key is built in keeps
			// that key.
			if (!row.IsNew && row.Key != consentPurpose.Key && GdprPurposes.IsBuiltin(row.Key))
				throw new SoException("[SR_ADMIN_CANT_CHANGE_GDPR_KEY]", true);

			row.Name = consentPurpose.Name;
			row.Key = consentPurpose.Key;
			row.ConsentText = consentPurpose.ConsentText;
			row.FormText = consentPurpose.FormText;
			row.Tooltip = consentPurpose.Tooltip;
			row.Active = consentPurpose.Active;
			// New rows take the next rank from ListsHelper, while existing rows keep the rank sent
			// by the client.
			row.Rank = (short)(row.IsNew ? ListsHelper.GetNextRank(row.TableInfo.DbName) : consentPurpose.Rank);
			row.PrivacyStatementDesc = consentPurpose.PrivacyStatementDesc;
			row.PrivacyStatementUrl = consentPurpose.PrivacyStatementUrl;
			row.Deleted = Convert.ToInt16(consentPurpose.Deleted);

			// A deleted purpose is always stored as inactive, whatever Active was sent.
			if(row.Deleted != 0)
			{
				row.Active = 0;
			}
			
			row.Save();
			consentPurpose.ConsentPurposeId = row.ConsentPurposeId;
						
			// These flushes come after Save so that cached lists and consent lookups are rebuilt
			// from the new data.
			ListItemLookupHelper.GetCurrent().Flush();
			MDOListTableCache.GetCurrent().Flush();
			ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().Flush(ConsentCache.GetCurrent());

			return consentPurpose;
		}

		public static void SetEmarketingStrictMode(bool strictMode)
		{
			// Needs admin-all, which is stricter than CheckPermissions, where admin-lists is
			// enough.
			if (!FunctionRightCache.GetCurrent().HasFunctionRight("admin-all"))
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}

			var search = new RegistryRow.CustomSearch();
			search.Restriction = search.TableInfo.RegId.Equal(342);
			// The search gives back a row even when none matches. RegId is set explicitly so that
			// a row that did not exist carries the id when it is saved.
			var row = search.ToRegistryRow();
			row.RegId = 342;
			row.RegValue = strictMode ? "1" : "0";
			row.Save();
		}

		public static bool GetEmarketingStrictMode()
		{
			var search = new RegistryRow.CustomSearch();
			search.Restriction = search.TableInfo.RegId.Equal(342);
			var row = search.ToRegistryRow();
			// A missing row or the value "0" means false, and any other stored value means true.
			if (row.IsNew || row.RegValue == "0")
				return false;

			return true;
		}

		private static void CheckPermissions()
		{
			var funcRights = FunctionRightCache.GetCurrent();
			// The user needs either admin-lists or admin-all.
			if(!funcRights.HasFunctionRight("admin-lists") && !funcRights.HasFunctionRight("admin-all"))
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
		}
	}
}
