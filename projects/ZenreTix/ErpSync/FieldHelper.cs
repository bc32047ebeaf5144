using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.CD.Sync;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using static ZenreTix.Data.ImportColumnDef;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;

namespace ZenreTix.ErpSync
{
	/// <summary>
	/// Helper class to ease field handling
	/// </summary>
	public static class FieldHelper
	{
		/// <summary>
		/// Determines ZenreTix display type
		/// used to set layout/alignment in GUI
		/// </summary>
		/// <param name="ti"></param>
		/// <returns></returns>
		public static string ToDisplayType (FieldMetadataTypeInfo ti)
		{
			// Money shows as a string here but uses "listAny" as its restriction type. Any enum
			// value not listed throws.
			switch (ti)
			{
				case FieldMetadataTypeInfo.Bool:
					return "bool";
				case FieldMetadataTypeInfo.DateTime:
					return "datetime";
				case FieldMetadataTypeInfo.Decimal:
					return "decimal";
				case FieldMetadataTypeInfo.Int:
					return "int";
				case FieldMetadataTypeInfo.LongString:
					return "string";
				case FieldMetadataTypeInfo.Money:
					return "string";
				case FieldMetadataTypeInfo.ShortString:
					return "string";
				case FieldMetadataTypeInfo.String:
					return "string";
				default:
					throw new SoIllegalOperationException ("Value " + ti.ToString () + " is not supported by ToDisplayType()");
			}
		}

		/// <summary>
		/// Determines ZenreTix default width used by ZenreTix GUI
		/// </summary>
		/// <param name="ti"></param>
		/// <returns></returns>
		public static string ToDefaultWidth (FieldMetadataTypeInfo ti)
		{
			// A "c" suffix gives a width in characters, while string-like types share a width of
			// "10%".
			switch (ti)
			{
				case FieldMetadataTypeInfo.Bool:
					return "4c";
				case FieldMetadataTypeInfo.DateTime:
					return "16c";
				case FieldMetadataTypeInfo.Decimal:
					return "12c";
				case FieldMetadataTypeInfo.Int:
					return "8c";
				case FieldMetadataTypeInfo.LongString:
					return "10%";
				case FieldMetadataTypeInfo.Money:
					return "10%";
				case FieldMetadataTypeInfo.ShortString:
					return "10%";
				case FieldMetadataTypeInfo.String:
					return "10%";
				default:
					throw new SoIllegalOperationException ("Value " + ti.ToString () + " is not supported by ToDefaultWidth()");
			}
		}

		/// <summary>
		/// Determines restriction type used by ZenreTix 
		/// </summary>
		/// <param name="ti"></param>
		/// <returns></returns>
		public static string ToRestrictionType (FieldMetadataTypeInfo ti)
		{
			switch (ti)
			{
				case FieldMetadataTypeInfo.Bool:
					return "bool";
				case FieldMetadataTypeInfo.DateTime:
					return "datetime";
				case FieldMetadataTypeInfo.Decimal:
					return "decimal";
				case FieldMetadataTypeInfo.Int:
					return "int";
				case FieldMetadataTypeInfo.LongString:
					return "string";
				case FieldMetadataTypeInfo.Money:
					return "listAny";
				case FieldMetadataTypeInfo.ShortString:
					return "string";
				case FieldMetadataTypeInfo.String:
					return "string";
				default:
					throw new SoIllegalOperationException ("Value " + ti.ToString () + " is not supported by ToRestrictionType()");
			}
		}

		/// <summary>
		/// Format the provided value according to the field metadata
		/// </summary>
		public static string FormatFieldValueFromFieldMetadataInfo (string value, FieldMetadataInfo fmi)
		{
			// The value is first formatted for its metadata type and then any leading "[type:"
			// marker and trailing bracket are stripped, which leaves plain text. When fmi is null
			// the value skips formatting but is still stripped.
			return FieldHelper.DecodeFieldValueToString(FieldHelper.EncodeFieldValue (value, fmi));
		}

		/// <summary>
		/// Parses the field metadata type of a field to get the correct valuestring representation to use for settings the fieldvalue (used in SyncManager and SyncCompleteData)
		/// </summary>
		/// <param name="fieldValue">Valuestring</param>
		/// <param name="fi">FieldMetadataInfo of the field to parse</param>
		/// <returns>properly formatted valuestring</returns>
		public static string EncodeFieldValue (string fieldValue, FieldMetadataInfo fi)
		{
			if (fi == null)
			{
				return fieldValue;
			}

			return CultureDataFormatter.FormatFromMetadata (fieldValue, fi);
		}

		/// <summary>
		/// Strip conversion meta-data from the start of the provided string
		/// </summary>
		/// <param name="fieldValue">Value to be cleaned, e.g. "[text:test0515]"</param>
		/// <returns>Clean value, e.g. "test0515"</returns>
		public static string DecodeFieldValueToString(string fieldValue)
		{
			// A null value throws here, so callers must pass a non-null string.
			int markerEndIndex = fieldValue.IndexOf(':');
			if (fieldValue.StartsWith("[") && fieldValue.EndsWith("]") && markerEndIndex > 0)
			{
				// The slice starts after the first colon and drops the closing bracket, so
				// "[text:test0515]" (length 15, colon at 5) yields 15 - 1 - 6 = 8 characters. Only
				// the first colon counts, so "[a:b:c]" gives "b:c". A colon at index 0 or no colon
				// at all leaves the value unchanged.
				int substrLength = fieldValue.Length - 1 - (markerEndIndex + 1);
				fieldValue = fieldValue.Substring(markerEndIndex + 1, substrLength);
			}
			return fieldValue;
		}

		/// <summary>
		/// Fills the ErpFieldRow from a given FieldMetadataInfo object
		/// </summary>
		/// <param name="fi">FieldMetadataInfo object to read from</param>
		/// <param name="rw">ErpFieldRow to fill</param>
		public static void UpdateErpFieldRowFromFieldMetadataInfo (FieldMetadataInfo fi, ref ErpFieldRow rw)
		{

			// Create new row if it is null
			if (rw == null)
			{
				// The defaults are applied before copying so that fields not mapped from fi, such
				// as the sync flags, start from known values.
				rw = ErpFieldRow.CreateNew ();
				rw.SetDefaults ();
			}

			// Only update values that differ
			if (rw.Access != EnumUtil.ConvertToFieldAccess (fi.Access))
			{
				rw.Access = EnumUtil.ConvertToFieldAccess (fi.Access);
			}

			// This runs after the access update, so a read-only field is never pushed to the ERP.
			// It does not restore SyncToErp if access later changes.
			if (rw.Access == FieldAccess.ReadOnly)
			{
				rw.SyncToErp = 0;
			}

			// A MustSet field is forced mandatory. Other access values leave Mandatory as it was.
			if (rw.Access == FieldAccess.Mandatory)
			{
				rw.Mandatory = 1;
			}

			if (rw.DefaultValue != fi.DefaultValue)
			{
				rw.DefaultValue = fi.DefaultValue;
			}

			if (rw.DisplayDescription != fi.DisplayDescription)
			{
				rw.DisplayDescription = fi.DisplayDescription;
			}

			if (rw.DisplayName != fi.DisplayName)
			{
				rw.DisplayName = fi.DisplayName;
			}

			if (rw.ErpFieldKey != fi.FieldKey)
			{
				rw.ErpFieldKey = fi.FieldKey;
			}

			if (rw.FieldType != EnumUtil.ConvertToFieldMetadataType(fi.FieldType))
			{
				rw.FieldType = EnumUtil.ConvertToFieldMetadataType (fi.FieldType);
			}

			if (rw.ListName != fi.ListName)
			{
				rw.ListName = fi.ListName;
			}

			if (rw.MaxLength != fi.MaxLength)
			{
				rw.MaxLength = fi.MaxLength;
			}
		}
		
		/// <summary>
		/// Fills a FieldMetadataInfo object from a given ErpFieldRow
		/// </summary>
		/// <param name="rw">ErpFieldRow to read from</param>
		/// <param name="fi">FieldMetadataInfo to fill</param>
		public static void UpdateFieldMetadataInfoFromErpFieldRow (ErpFieldRow rw, ref FieldMetadataInfo fi, bool useFirstSyncDefaultValue = false)
		{
			if (fi == null)
			{
				fi = new FieldMetadataInfo ();
			}


			if (fi.Access != EnumUtil.ConvertToFieldAccessInfo(rw.Access))
			{
				fi.Access = EnumUtil.ConvertToFieldAccessInfo(rw.Access);
			}

			// On first sync the row's first-sync default replaces the value only when one is
			// flagged. Otherwise fi keeps its current DefaultValue and the regular default is not
			// applied.
			if (useFirstSyncDefaultValue)
			{
				if (rw.HasFirstSyncDefaultValue == 1)
				{
					fi.DefaultValue = rw.FirstSyncDefaultValue;
				}
			}
			else if (fi.DefaultValue != rw.DefaultValue)
			{
				fi.DefaultValue = rw.DefaultValue;
			}

			if (fi.DisplayDescription != rw.DisplayDescription)
			{
				fi.DisplayDescription = rw.DisplayDescription;
			}

			if (fi.DisplayName != rw.DisplayName)
			{
				fi.DisplayName = rw.DisplayName;
			}

			if (fi.FieldKey != rw.ErpFieldKey)
			{
				fi.FieldKey = rw.ErpFieldKey;
			}

			if (fi.FieldType != EnumUtil.ConvertToFieldMetadataTypeInfo(rw.FieldType))
			{
				fi.FieldType = EnumUtil.ConvertToFieldMetadataTypeInfo(rw.FieldType);
			}

			if (fi.ListName != rw.ListName)
			{
				fi.ListName = rw.ListName;
			}

			if (fi.MaxLength != rw.MaxLength)
			{
				fi.MaxLength = rw.MaxLength;
			}
		}

		/// <summary>
		/// Gets the CRM field keys that are mapped with the given ERP fields
		/// </summary>
		/// <param name="erpConnectionId">Connection ID</param>
		/// <param name="erpActorType">Erp actortype</param>
		/// <param name="erpFieldKeys">Array with Erp field names to search for</param>
		/// <returns></returns>
		public static string[] GetCrmFieldKeys(int erpConnectionId, ErpActorType erpActorType, string[] erpFieldKeys)
		{
			// An empty or null key list returns an empty array and skips the query, which would
			// otherwise send an empty IN clause.
			if (erpFieldKeys == null || erpFieldKeys.Length == 0)
			{
				return new string[0];
			}

			ErpFieldTableInfo tablErpField = TablesInfo.GetErpFieldTableInfo();
			ErpConnectionActorTypeTableInfo tablErpConnectionActorType = TablesInfo.GetErpConnectionActorTypeTableInfo();

			var sel = S.NewSelect("GetCrmFieldKeys");
			sel.ReturnFields.Add(tablErpField.CrmFieldKey);
			sel.JoinRestriction.InnerJoin(tablErpConnectionActorType.ErpConnectionActorTypeId.Equal(tablErpField.ErpConnectionActorTypeId));
			sel.Restriction = tablErpConnectionActorType.ErpConnectionId.Equal(S.Parameter(erpConnectionId));
			sel.RestrictionAnd(tablErpConnectionActorType.ActorTypeErp.Equal(S.Parameter(erpActorType)));
			sel.RestrictionAnd(tablErpConnectionActorType.IsActive.Equal(S.Parameter(1)));
			// Only fields of active actor-type mappings for this connection and actor type are
			// matched. The result order and any duplicate CRM keys come straight from the reader.
			sel.RestrictionAnd(tablErpField.ErpFieldKey.In(erpFieldKeys));

			return sel.ExecuteReader().Select(r => r.GetString(tablErpField.CrmFieldKey)).ToArray();
		}

		public static string DetermineLargestTimestamp(string timestamp1, string timestamp2)
		{
			// If one value is null or empty, the other one wins. If both are, timestamp2 is
			// returned, which is null or empty.
			if (String.IsNullOrEmpty(timestamp1) || String.IsNullOrEmpty(timestamp2))
			{
				if (String.IsNullOrEmpty(timestamp1))
					return timestamp2;
				if (String.IsNullOrEmpty(timestamp2))
					return timestamp1;
			}

			// Equal ignoring case counts as the same timestamp, and the first argument is
			// returned.
			if (timestamp1.ToLower() == timestamp2.ToLower())
				return timestamp1; // They are the same...
								   // Not same. First, check if we're dealing with a number.
			long ts1;
			long ts2;
			// The non-short-circuit '&' runs both TryParse calls so that ts1 and ts2 are both
			// assigned before the comparison. With '&&', ts2 would count as unassigned and the
			// code would not compile.
			if (Int64.TryParse(timestamp1, out ts1) & Int64.TryParse(timestamp2, out ts2))
			{
				// Need to check '&' since we want to evaluate both expressions!
				if (ts1 > ts2)
					return timestamp1;
				else
					return timestamp2;
			}
			// Not numbers. Try datetime
			try
			{
				// If either value fails to parse as an encoded date, the exception is swallowed
				// and the method falls back to comparing the strings as characters.
				DateTime dt1 = CultureDataFormatter.ParseEncodedDate(timestamp1);
				// Will only succeed if both are datetime string
				DateTime dt2 = CultureDataFormatter.ParseEncodedDate(timestamp2);
				if (dt1 > dt2)
					return timestamp1;
				else
					return timestamp2;
			}
			catch (Exception)
			{
			}
			// Not numbers, not date. Compare as characters
			var ret = String.Compare(timestamp1, timestamp2);

			// String.Compare here is culture-sensitive, so a nonzero result follows the current
			// culture's sort order rather than ordinal order.
			if (ret != 0)
			{
				// They are different. Return which one is largest.
				if (ret > 0)
					return timestamp1;
				else
					return timestamp2;
			}
			// Identical. Check which one is longest, and return that. (Probably a more accurate timestamp definition)
			if (timestamp1.Length != timestamp2.Length)
			{
				if (timestamp1.Length > timestamp2.Length)
					return timestamp1;
				else
					return timestamp2;
			}

			// The inputs are equal in both comparison and length, so the first argument is
			// returned.
			return timestamp1;
		}

		/// <summary>
		/// Will grab the EisFields and mirror them into ZenreTix ImportColumnInfo objects.
		/// </summary>
		/// <returns>ImportColumnInfos for the given connection.</returns>
		public static Dictionary<string, ImportColumnInfo> GetImportColumnFromEisField(int erpConnectionId, ErpActorType erpActorType)
		{
			var ret = new Dictionary<string, ImportColumnInfo>();

			ErpFieldTableInfo tablErpField = TablesInfo.GetErpFieldTableInfo();
			ErpConnectionActorTypeTableInfo tablErpConnectionActorType = TablesInfo.GetErpConnectionActorTypeTableInfo();

			var sel = S.NewSelect("GetCrmFieldKeys");
			sel.ReturnFields.Add(tablErpField.ErpFieldKey);
			sel.ReturnFields.Add(tablErpField.CrmFieldKey);
			sel.ReturnFields.Add(tablErpField.DisplayName);
			sel.JoinRestriction.InnerJoin(tablErpConnectionActorType.ErpConnectionActorTypeId.Equal(tablErpField.ErpConnectionActorTypeId));
			sel.Restriction = tablErpConnectionActorType.ErpConnectionId.Equal(S.Parameter(erpConnectionId));
			sel.RestrictionAnd(tablErpConnectionActorType.ActorTypeErp.Equal(S.Parameter(erpActorType)));
			sel.RestrictionAnd(tablErpConnectionActorType.IsActive.Equal(S.Parameter(1)));
			// This lists only fields that still exist in the ERP and are flagged for search, keyed
			// by ERP field key. A duplicate ERP key within the result would make ret.Add throw.
			sel.RestrictionAnd(tablErpField.MissingInERP.Equal(S.Parameter(0)));
			sel.RestrictionAnd(tablErpField.ShowInSearch.Equal(S.Parameter(true)));
			

			foreach (var dataRecord in sel.ExecuteReader())
			{
				var erpFieldKey = dataRecord.GetString(tablErpField.ErpFieldKey);
				var crmFieldKey = dataRecord.GetString(tablErpField.CrmFieldKey);
				var displayName = dataRecord.GetString(tablErpField.DisplayName);

				ImportColumnInfo imp;

				// Keys with the "UDEF_" prefix are rewritten as "contact.X" or "person.X", with
				// the prefix removed. For example, "UDEF_Score" on a Contact mapping becomes
				// "contact.Score".
				if (crmFieldKey.StartsWith("UDEF_"))
				{
					// Field references a udef - likely an added field; ZenreTix will handle this
					// for us if we provide a proper, udef-syntax name:
					var prefix = ActorHelper.GetCrmActorType(erpConnectionId, erpActorType) == CrmActorType.Contact ? "contact." : "person.";
					var soImportColumnName = prefix + crmFieldKey.Replace("UDEF_", "");

					imp = new ImportColumnInfo {DisplayName = displayName, Name = soImportColumnName, Locked = true};
				}
				else {
					// Normal, system fields (not added)
					var col = ImportColumns.Values.Cast<ImportColumn>().FirstOrDefault(r => r.EisFieldName == crmFieldKey);

					// If no import column matches the CRM key, the entry is still added but with
					// an empty Name.
					string fieldName = "";
					if (col != null)
						fieldName = col.FieldName;

					imp = new ImportColumnInfo {DisplayName = displayName, Name = fieldName, Locked = true};
				}

				ret.Add(erpFieldKey, imp);
			}
			return ret;
		}

		/// <summary>
		/// Creates an ERP synchronisation field from a given ErpFieldRow
		/// </summary>
		/// <param name="rw">ErpFieldRow to read from</param>
		/// <returns>The created field</returns>
		public static ErpSyncActorField CreateErpSyncActorFieldFromRow(ErpFieldRow rw)
		{
			var mappedField = new ErpSyncActorField ();

			// The existing FieldInfo is passed by reference, so a null one is replaced by a new
			// instance, and the result is assigned back.
			var fi = mappedField.FieldInfo;
			UpdateFieldMetadataInfoFromErpFieldRow (rw, ref fi);
			mappedField.FieldInfo = fi;

			mappedField.ErpFieldId = rw.ErpFieldId;
			mappedField.ErpFieldKey = rw.ErpFieldKey;
			mappedField.CrmFieldKey = rw.CrmFieldKey;
			// Only the value 1 counts as true, and any other stored value maps to false.
			mappedField.SyncToCrm = (rw.SyncToCrm == 1) ? true : false;
			mappedField.SyncToErp = (rw.SyncToErp == 1) ? true : false;
			mappedField.ShowInGui = (rw.ShowInGui == 1) ? true : false;
			mappedField.ShowInSearch = (rw.ShowInSearch == 1) ? true : false;
			mappedField.ListReference = rw.ListReference;
			// This overwrites the earlier assignment so that a null or whitespace CRM key becomes
			// an empty string.
			mappedField.CrmFieldKey = String.IsNullOrWhiteSpace(rw.CrmFieldKey) ? "" : rw.CrmFieldKey;

			return mappedField;
		}

		/// <summary>
		/// Finds the matching crmfield for a given erp fieldname
		/// </summary>
		/// <param name="actorType">Actor type.</param>
		/// <param name="erpFieldKey">Erp field key.</param>
		/// <returns>The matching zenretix field from <c>ContactFieldKeys</c>, <c>PersonFieldKeys</c> and <c>ProjectFieldKeys</c> classes</returns>
		public static string GetMatchingCrmFieldKey (ErpActorType actorType, string erpFieldKey)
		{
			// Find out ancestors actortype to know what field id:s we need to map it up against
			CrmActorType actor = ActorHelper.GetDefaultActortypeMapping (actorType);

			FieldMetadataInfo any = null;
			// Actor types other than Contact, Person and Project return null. Keys are looked up
			// in upper case, and a null erpFieldKey throws.
			switch (actor)
			{
				case CrmActorType.Contact:
#pragma warning disable
					any = ContactFieldKeys.GetField (erpFieldKey.ToUpper ());
#pragma warning restore
					break;
				case CrmActorType.Person:
#pragma warning disable
					any = PersonFieldKeys.GetField (erpFieldKey.ToUpper ());
#pragma warning restore
					break;
                                case CrmActorType.Project:
                                        any = ProjectFieldKeys.GetField (erpFieldKey.ToUpper ());
                                        break;
                        }

			if (any != null)
			{
				return any.FieldKey;
			}

			return null;
		}
	}
}
