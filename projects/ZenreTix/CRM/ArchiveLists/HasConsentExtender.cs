/*
 * Adds consent columns to an archive list whose parent extends a person table. For every consent
 * purpose in the current ConsentCache it adds a "has…Consent" and a "withdrawn…Consent" checkbox
 * column, plus an isMailingRecipient column tied to the EMARKETING purpose. The constructor
 * registers the columns and reads the strict GDPR registry flag. InnerModifyQuery left-joins the
 * consent-person table once for each wanted column and binds the restriction handlers, and
 * InnerPopulateRowFromReader turns each joined legal base into 0 or 1 with a link hint. A legal
 * base equal to the cache's WithdrawnBase counts as withdrawn, and a positive legal base that is
 * not withdrawn counts as consent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Cache;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// One extender for HasConsent columns, to reduce multiple checks per row
	/// </summary>
	public class HasConsentExtender : TableExtenderBase<ConsentPersonTableInfo>
	{
		public const string IsEmarketingColName = "isMailingRecipient";

		/// <summary>
		/// Built by hand in the constructor rather than in the purpose loop, and always joined
		/// against the EMARKETING purpose id.
		/// </summary>
		protected ArchiveColumnInfo _colIsMailingRecipient;
		/// <summary>
		/// Consent-person table info used only for the EMARKETING join, for its restrictions and
		/// for its reads in IsEmarketingRecipient.
		/// </summary>
		protected ConsentPersonTableInfo _mailingConsentPersonTableInfo;

		// GDPR: No consent = no data, hidden
		protected bool _strictGDPRMode = false;

		/// <summary>
		/// Throws, so no further extender can be chained below this one.
		/// </summary>
		public override TableInfo TableToExtend
		{
			get { throw new SoIllegalOperationException("HasConsentExtender cannot be further extended, sorry"); }
		}

		/// <summary>
		/// Ties a generated column to the purpose it came from and to the consent-person table info
		/// that its join, restriction and read all use.
		/// </summary>
		private class ConsentColumnInfo
		{
			internal ArchiveColumnInfo Column;
			internal ConsentPurposeRecordData CachedInfo;
			internal ConsentPersonTableInfo TableInfo;
		}

		private List<ConsentColumnInfo> _consentColumns;
		private List<ConsentColumnInfo> _withdrawnColumns;
		private ConsentCache _purposeCache;

		/// <summary>
		/// '#' is removed and the rest is lower-cased before FirstToUpper. Keys that differ only in
		/// case or in '#' therefore give the same column name.
		/// </summary>
		public static string ConsentKeyToColumnName(string consentPurpose)
		{
			return "has" + consentPurpose.Replace("#", "").ToLower().FirstToUpper() + "Consent";
		}

		public static string WithdrawnKeyToColumnName(string consentPurpose)
		{
			return "withdrawn" + consentPurpose.Replace("#", "").ToLower().FirstToUpper() + "Consent";
		}

		/// <summary>
		/// The set of purpose columns is fixed by the cache contents at construction time.
		/// </summary>
		public HasConsentExtender()
		{
			// EMARKETING handles isMailingRecipient, so the unloved column is created here by the extender itself
			_colIsMailingRecipient = new ArchiveColumnInfo(IsEmarketingColName, IsEmarketingColName, IsEmarketingColName,
				"checkbox", true, false, "4c", "bool");
			_mailingConsentPersonTableInfo = TablesInfo.GetConsentPersonTableInfo();

			_consentColumns = new List<ConsentColumnInfo>();
			_withdrawnColumns = new List<ConsentColumnInfo>();

			_purposeCache = ConsentCache.GetCurrent();

			foreach (ConsentPurposeRecordData purpose in _purposeCache.GetConsentPurposeInfos())
			{
				// Normalising here and again inside ConsentKeyToColumnName gives the same name as
				// normalising once, because the second pass lower-cases again. Names therefore
				// match those built from raw keys in RequestSpecificConsent and
				// HasSpecificConsent.
				string columnName = purpose.Key.Replace("#", "").ToLower().FirstToUpper();

				var consentCol = new ArchiveColumnInfo(ConsentKeyToColumnName(columnName), "[SR_TOOLTIP_CONSENTHAS] - " + purpose.Name, purpose.Tooltip,
					"checkbox", false, true, "4c", "bool");
				var withdrawnCol = new ArchiveColumnInfo(WithdrawnKeyToColumnName(columnName), "[SR_TOOLTIP_CONSENTWITHDRAWN] - " + purpose.Name, purpose.Tooltip,
					"checkbox", false, true, "4c", "bool");

				// Registering makes the columns available for selection and restriction.
				ColumnHelper.AddAvailableColumns(consentCol);
				ColumnHelper.AddAvailableColumns(withdrawnCol);

				// Each entry takes its own result from GetConsentPersonTableInfo, and
				// InnerModifyQuery joins each entry separately, with its own purpose id.
				_consentColumns.Add(new ConsentColumnInfo()
				{
					Column = consentCol,
					CachedInfo = purpose,
					TableInfo = TablesInfo.GetConsentPersonTableInfo()
				});

				_withdrawnColumns.Add(new ConsentColumnInfo()
				{
					Column = withdrawnCol,
					CachedInfo = purpose,
					TableInfo = TablesInfo.GetConsentPersonTableInfo()
				});

			}

			ColumnHelper.SetIconHint("Person", _consentColumns.Select(c => c.Column).ToArray());
			ColumnHelper.SetIconHint("Person", _withdrawnColumns.Select(c => c.Column).ToArray());
			ColumnHelper.SetIconHint("Person", _colIsMailingRecipient);

			// A missing registry row makes FirstOrDefault return null, so strict mode is on only
			// when the stored value is exactly "1".
			var registryInfo = S.NewSelect<RegistryTableInfo>(t => t.RegId.Equal((int)ZenreTix.Data.Registry.StrictGDRPMode))
				.Records(t => t.RegValue).Select(r => r.Table.RegValue[r]).FirstOrDefault();

			_strictGDPRMode = registryInfo == "1";
		}

		// -------------------------------------------------------------------------------------------------------------
		protected override ConsentPersonTableInfo SetJoin()
		{
			// The "as PersonTableInfo" casts in the later methods depend on this check; without it
			// they would yield null.
			if (!(Parent.TableToExtend is PersonTableInfo))
				throw new SoIllegalOperationException("HasConsentExtender requires the parent to offer a PersonTableInfo as its TableToExtend");

			// Our main tableinfos can be determined from our parent -- no need to do anything here
			return null;
		}

		// -------------------------------------------------------------------------------------------------------------
		protected override void InnerModifyQuery()
		{
			PersonTableInfo parentInfo = Parent.TableToExtend as PersonTableInfo;

			// A restriction alone still needs the join, and the return fields are added only when
			// the column is output. The purpose id sits in the join condition, not in the WHERE
			// clause, so persons without an EMARKETING row remain in the result with null consent
			// fields.
			if (WantColumnForAnything(_colIsMailingRecipient))
			{
				RootQuery.Query.JoinRestriction.LeftOuterJoin(
					parentInfo.PersonId.Equal(_mailingConsentPersonTableInfo.PersonId),
					_mailingConsentPersonTableInfo.ConsentPurposeId.Equal(_purposeCache.GetPurposeIdFromKey("EMARKETING")));
				// Sends restrictions on this column to HandleEmailingRestriction instead of the
				// default column binding.
				InternalRestrictionHelper.SetCustomBinding(_colIsMailingRecipient.Name, HandleEmailingRestriction);

				if (WantColumnForOutput(_colIsMailingRecipient.Name))
				{
					// InnerPopulateRowFromReader reads ConsentPersonId for the hint and
					// LegalBaseId for the value.
					RootQuery.Query.ReturnFields.Add(_mailingConsentPersonTableInfo.ConsentPersonId);
					RootQuery.Query.ReturnFields.Add(_mailingConsentPersonTableInfo.LegalBaseId);
				}
			}

			// This follows the same join, bind and return pattern as above, once for each purpose
			// that is wanted.
			foreach (ConsentColumnInfo consentCol in _consentColumns)
			{
				if (WantColumnForAnything(consentCol.Column.Name))
				{
					RootQuery.Query.JoinRestriction.LeftOuterJoin(
						parentInfo.PersonId.Equal(consentCol.TableInfo.PersonId),
						consentCol.TableInfo.ConsentPurposeId.Equal(consentCol.CachedInfo.ConsentPurposeId));
					InternalRestrictionHelper.SetCustomBinding(consentCol.Column.Name, HandleConsentRestriction);

					if (WantColumnForOutput(consentCol.Column.Name))
					{
						RootQuery.Query.ReturnFields.Add(consentCol.TableInfo.ConsentPersonId);
						RootQuery.Query.ReturnFields.Add(consentCol.TableInfo.LegalBaseId);
					}
				}
			}

			// Withdrawn columns get their own join, separate from the consent column of the same
			// purpose.
			foreach (ConsentColumnInfo withdrawnCol in _withdrawnColumns)
			{
				if (WantColumnForAnything(withdrawnCol.Column.Name))
				{
					RootQuery.Query.JoinRestriction.LeftOuterJoin(
						parentInfo.PersonId.Equal(withdrawnCol.TableInfo.PersonId),
						withdrawnCol.TableInfo.ConsentPurposeId.Equal(withdrawnCol.CachedInfo.ConsentPurposeId));
					InternalRestrictionHelper.SetCustomBinding(withdrawnCol.Column.Name, HandleWithdrawnRestriction);

					if (WantColumnForOutput(withdrawnCol.Column.Name))
					{
						RootQuery.Query.ReturnFields.Add(withdrawnCol.TableInfo.ConsentPersonId);
						RootQuery.Query.ReturnFields.Add(withdrawnCol.TableInfo.LegalBaseId);
					}
				}
			}
		}


		private void HandleEmailingRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
		{
			// Any other operator returns without adding a condition, so that filter has no effect.
			if (restriction.Operator != "set" && restriction.Operator != "=")
				return; //not supported

			PersonTableInfo parentInfo = Parent.TableToExtend as PersonTableInfo;

			// The conditions mirror IsEmarketingRecipient. In strict mode, true needs a row whose
			// legal base is positive and not withdrawn. False takes the complement: a missing row,
			// a withdrawn base, or a base of 0 or less.
			if (_strictGDPRMode)
			{
				if (restriction.GetBoolValue(0))
				{
					RootQuery.Query.RestrictionAnd(
						_mailingConsentPersonTableInfo.LegalBaseId.UnEqual(_purposeCache.WithdrawnBase)
							.And(_mailingConsentPersonTableInfo.LegalBaseId.GreaterThan(0)));
				}
				else
				{
					RootQuery.Query.RestrictionAnd(
						parentInfo.PersonId.GreaterThan(0)
							.And(_mailingConsentPersonTableInfo.LegalBaseId.IsNull()
								.Or(_mailingConsentPersonTableInfo.LegalBaseId.Equal(_purposeCache.WithdrawnBase)
									.Or(_mailingConsentPersonTableInfo.LegalBaseId.LessThanOrEqual(0)))));
				}
			}
			else
			{
				// In non-strict mode, true accepts a missing row or any base that is not
				// withdrawn, so it also accepts bases of 0 or less. False matches only withdrawn
				// rows.
				if (restriction.GetBoolValue(0))
				{
					RootQuery.Query.RestrictionAnd(
						parentInfo.PersonId.GreaterThan(0)
							.And(
								_mailingConsentPersonTableInfo.LegalBaseId.UnEqual(_purposeCache.WithdrawnBase)
									.Or(_mailingConsentPersonTableInfo.LegalBaseId.IsNull())));
				}
				else
				{
					RootQuery.Query.RestrictionAnd(_mailingConsentPersonTableInfo.LegalBaseId.Equal(_purposeCache.WithdrawnBase));
				}
			}
		}

		/// <summary>
		/// The match uses a name suffix, so a restriction name that carries a prefix still finds
		/// its column. The first match wins.
		/// </summary>
		private void HandleConsentRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
		{
			PersonTableInfo parentInfo = Parent.TableToExtend as PersonTableInfo;

			// Find the consent column whose name ends the restriction name
			ConsentColumnInfo info = _consentColumns.Where(c => restriction.Name.EndsWith(c.Column.Name)).FirstOrDefault();
			if (info == null)
				return;

			if (restriction.Operator != "set" && restriction.Operator != "=")
				return; //not supported

			ConsentPersonTableInfo tableInfo = info.TableInfo;
			// The same test as HasConsent. False lists NULL explicitly, because a SQL comparison
			// against NULL is never true and would drop persons who have no consent row.
			if (restriction.GetBoolValue(0))
			{
				RootQuery.Query.RestrictionAnd(
					tableInfo.LegalBaseId.UnEqual(_purposeCache.WithdrawnBase)
						.And(tableInfo.LegalBaseId.GreaterThan(0)));
			}
			else
			{
				RootQuery.Query.RestrictionAnd(
					parentInfo.PersonId.GreaterThan(0)
						.And(tableInfo.LegalBaseId.IsNull()
							.Or(tableInfo.LegalBaseId.Equal(_purposeCache.WithdrawnBase)
								.Or(tableInfo.LegalBaseId.LessThanOrEqual(0)))));
			}
		}

		private void HandleWithdrawnRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
		{
			PersonTableInfo parentInfo = Parent.TableToExtend as PersonTableInfo;

			// Find the withdrawn column whose name ends the restriction name
			ConsentColumnInfo info = _withdrawnColumns.Where(c => restriction.Name.EndsWith(c.Column.Name)).FirstOrDefault();
			if (info == null)
				return;

			if (restriction.Operator != "set" && restriction.Operator != "=")
				return; //not supported

			ConsentPersonTableInfo tableInfo = info.TableInfo;
			// True needs exactly WithdrawnBase. False needs the IsNull branch, because UnEqual
			// alone would exclude persons with no row for this purpose.
			if (restriction.GetBoolValue(0))
			{
				RootQuery.Query.RestrictionAnd(tableInfo.LegalBaseId.Equal(_purposeCache.WithdrawnBase));
			}
			else
			{
				RootQuery.Query.RestrictionAnd(
					tableInfo.LegalBaseId.UnEqual(_purposeCache.WithdrawnBase)
						.Or(tableInfo.LegalBaseId.IsNull()));
			}
		}


		// -------------------------------------------------------------------------------------------------------------
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// Example: ConsentPersonId 17, purpose id 3 and a positive, non-withdrawn legal base
			// give the value 1 and the hint "{<DbName>=17&HasConsentPurposeId=3}". With no row,
			// the hint uses 0 as the id.
			foreach (ConsentColumnInfo consentColumn in _consentColumns.Where(c => WantColumnForOutput(c.Column.Name)))
			{
				bool has = HasConsent(reader, consentColumn);
				int consentPersonId = reader.IsDBNull(consentColumn.TableInfo.ConsentPersonId) ? 0 : consentColumn.TableInfo.ConsentPersonId[reader];
				row.AddOverlappingIntColumn(consentColumn.Column.Name, has ? 1 : 0,
					"{" + consentColumn.TableInfo.ConsentPersonId.DbName + "=" + consentPersonId + "&" + "HasConsentPurposeId" + "=" + consentColumn.CachedInfo.ConsentPurposeId + "}");
			}

			foreach (ConsentColumnInfo withdrawnColumn in _withdrawnColumns.Where(c => WantColumnForOutput(c.Column.Name)))
			{
				bool has = WithdrawnConsent(reader, withdrawnColumn);
				int consentPersonId = reader.IsDBNull(withdrawnColumn.TableInfo.ConsentPersonId) ? 0 : withdrawnColumn.TableInfo.ConsentPersonId[reader];
				row.AddOverlappingIntColumn(withdrawnColumn.Column.Name, has ? 1 : 0,
					"{" + withdrawnColumn.TableInfo.ConsentPersonId.DbName + "=" + consentPersonId + "&" + "HasConsentPurposeId" + "=" + withdrawnColumn.CachedInfo.ConsentPurposeId + "}");
			}

			if (WantColumnForOutput(_colIsMailingRecipient.Name))
			{
				// The hint uses _purposeCache.EmarketingId, whereas the join used
				// GetPurposeIdFromKey("EMARKETING").
				bool has = IsEmarketingRecipient(reader);
				int consentPersonId = reader.IsDBNull(_mailingConsentPersonTableInfo.ConsentPersonId) ? 0 : _mailingConsentPersonTableInfo.ConsentPersonId[reader];
				row.AddOverlappingIntColumn(_colIsMailingRecipient.Name, has ? 1 : 0,
					"{" + _mailingConsentPersonTableInfo.ConsentPersonId.DbName + "=" + consentPersonId + "&" + "HasConsentPurposeId" + "=" + _purposeCache.EmarketingId + "}");
			}
		}

		/// <summary>
		/// A null legal base gives false. Otherwise the result needs a value that differs from
		/// WithdrawnBase and is greater than 0, so a legal base of 0 gives false.
		/// </summary>
		private bool HasConsent(SoDataReader reader, ConsentColumnInfo consentColumn)
		{
			return (!reader.IsDBNull(consentColumn.TableInfo.LegalBaseId)) &&
				   (reader.GetInt32(consentColumn.TableInfo.LegalBaseId) != _purposeCache.WithdrawnBase) &&
				   (reader.GetInt32(consentColumn.TableInfo.LegalBaseId) > 0);
		}

		/// <summary>
		/// True only for a non-null legal base equal to WithdrawnBase. A missing row counts as not
		/// withdrawn.
		/// </summary>
		private bool WithdrawnConsent(SoDataReader reader, ConsentColumnInfo consentColumn)
		{
			return (!reader.IsDBNull(consentColumn.TableInfo.LegalBaseId)) &&
				   (reader.GetInt32(consentColumn.TableInfo.LegalBaseId) == _purposeCache.WithdrawnBase);
		}

		/// <summary>
		/// Adds the extender's NamePrefix to the generated column name before passing it to
		/// SetDesiredColumns.
		/// </summary>
		internal void RequestSpecificConsent(string consentPurposeKey)
		{
			string columnName = ArchiveColumnInfo.AddPrefixToName(ConsentKeyToColumnName(consentPurposeKey), NamePrefix);
			SetDesiredColumns(columnName);
		}

		internal void RequestField(string colName)
		{
			string columnName = ArchiveColumnInfo.AddPrefixToName(colName, NamePrefix);
			SetDesiredColumns(columnName);
		}

		internal string GetConsentColName(string consentPurposeKey)
		{
			return ArchiveColumnInfo.AddPrefixToName(ConsentKeyToColumnName(consentPurposeKey), NamePrefix);
		}

		/// <summary>
		/// Returns false when no entry's column name equals the prefixed name. Otherwise it applies
		/// the HasConsent test to the current reader row.
		/// </summary>
		internal bool HasSpecificConsent(SoDataReader reader, string consentPurposeKey)
		{
			string consentColumnName = ArchiveColumnInfo.AddPrefixToName(ConsentKeyToColumnName(consentPurposeKey), NamePrefix);
			ConsentColumnInfo consentColumn = _consentColumns.FirstOrDefault(c => c.Column.Name == consentColumnName);
			return (consentColumn != null && HasConsent(reader, consentColumn));
		}

		internal bool IsEmarketingRecipient(SoDataReader reader)
		{
			bool res = false;
			// Strict mode needs a positive, non-withdrawn legal base. Non-strict mode treats a
			// null legal base (no row) as a recipient and rejects only a withdrawn base, matching
			// HandleEmailingRestriction.
			if (_strictGDPRMode)
			{
				res = !reader.IsDBNull(_mailingConsentPersonTableInfo.LegalBaseId)
					  && reader.GetInt32(_mailingConsentPersonTableInfo.LegalBaseId) != _purposeCache.WithdrawnBase
					  && reader.GetInt32(_mailingConsentPersonTableInfo.LegalBaseId) > 0;
			}
			else
			{
				res = reader.IsDBNull(_mailingConsentPersonTableInfo.LegalBaseId)
					  || (reader.GetInt32(_mailingConsentPersonTableInfo.LegalBaseId) != _purposeCache.WithdrawnBase);
			}
			return res;
		}
	}
}
