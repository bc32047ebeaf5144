/*
 * For every consent purpose in the current ConsentCache, adds a legalBase column that shows a
 * person's legal base for that purpose. The constructor registers the columns, and SetJoin only
 * checks that the parent offers a PersonTableInfo. InnerModifyQuery left-joins the consent-person
 * table for each wanted column, maps LegalBaseId straight to the column and binds
 * ProcessLegalBaseRestriction. InnerPopulateRowFromReader then replaces the raw legal base id in
 * the row with its name from the cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// GDPR specific extender - returns users legal bases - for HasConsent columns
	/// </summary>
	public class LegalBaseExtender : TableExtenderBase<ConsentPersonTableInfo>
	{
		private class ConsentColumnInfo
		{
			internal ArchiveColumnInfo Column;
			internal ConsentPurposeRecordData CachedInfo;
			internal ConsentPersonTableInfo ConsentPersonTableInfo;
		}

		private List<ConsentColumnInfo> _consentColumns = new List<ConsentColumnInfo>();
		private ConsentCache _consentCache;

		/// <summary>
		/// Throws, so this extender cannot have child extenders.
		/// </summary>
		public override TableInfo TableToExtend
		{
			get { throw new SoIllegalOperationException("Legalbase extender cannot be further extended, sorry"); }
		}

		public LegalBaseExtender()
		{
			_consentCache = ConsentCache.GetCurrent();

			foreach (ConsentPurposeRecordData purpose in _consentCache.GetConsentPurposeInfos())
			{
				var consentCol = new ArchiveColumnInfo(
					ConsentKeyToColumnName(purpose.Key), "[SR_LEGALBASE] - " + purpose.Name, purpose.Tooltip,
					"string", true, true, "10%", "listAny", "LegalBase");

				ColumnHelper.AddAvailableColumns(consentCol);

				_consentColumns.Add(new ConsentColumnInfo()
				{
					Column = consentCol,
					CachedInfo = purpose,
					ConsentPersonTableInfo = TablesInfo.GetConsentPersonTableInfo()
				});
			}

			ColumnHelper.SetIconHint("Person", _consentColumns.Select(c => c.Column).ToArray());
		}

		/// <summary>
		/// Unlike HasConsentExtender, the constructor passes the raw purpose key here, so
		/// normalisation happens once. The result is "legalBase" followed by the normalised key.
		/// </summary>
		public static string ConsentKeyToColumnName(string consentPurpose)
		{
			return "legalBase" + consentPurpose.Replace("#", "").ToLower().FirstToUpper();
		}

		// -------------------------------------------------------------------------------------------------------------
		protected override ConsentPersonTableInfo SetJoin()
		{
			// InnerModifyQuery casts the parent's table without a further check and relies on this
			// test.
			if (!(Parent.TableToExtend is PersonTableInfo))
				throw new SoIllegalOperationException("ConsentSourceExtender requires the parent to offer a PersonTableInfo as its TableToExtend");

			// Our main tableinfos can be determined from our parent -- no need to do anything here
			return null;
		}

		// -------------------------------------------------------------------------------------------------------------
		protected override void InnerModifyQuery()
		{
			PersonTableInfo parentInfo = Parent.TableToExtend as PersonTableInfo;

			foreach (ConsentColumnInfo consentCol in _consentColumns)
			{
				if (WantColumnForAnything(consentCol.Column.Name))
				{
					// The purpose id sits in the join condition, so persons with no row for the
					// purpose keep a null legal base instead of dropping out of the list.
					RootQuery.Query.JoinRestriction.LeftOuterJoin(
						parentInfo.PrimaryKeyField.Equal(consentCol.ConsentPersonTableInfo.PersonId),
						consentCol.ConsentPersonTableInfo.ConsentPurposeId.Equal(consentCol.CachedInfo.ConsentPurposeId));
					MapSimpleReturnField(consentCol.ConsentPersonTableInfo.LegalBaseId, consentCol.Column);
					InternalRestrictionHelper.SetCustomBinding(consentCol.Column.Name, ProcessLegalBaseRestriction);
				}
			}
		}

		private void ProcessLegalBaseRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			// Matches on the exact column name, not by suffix.
			ConsentColumnInfo consentColumn = _consentColumns.Where(c => c.Column.Name == restriction.Name).FirstOrDefault();
			if (consentColumn == null)
				return;

			if (restriction.Operator == "oneOf")
			{
				RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(restriction, consentColumn.ConsentPersonTableInfo.LegalBaseId));
			}
			else if (restriction.Operator == "notOneOf")
			{
				// Persons with no consent row have a null ConsentPersonId. The IsNull branch lets
				// them pass "notOneOf", because their null legal base would otherwise not satisfy
				// the list comparison.
				RootQuery.Query.RestrictionAnd(
					consentColumn.ConsentPersonTableInfo.ConsentPersonId.IsNull().Or(
					RestrictionOperations.CreateSqlRestriction(restriction, consentColumn.ConsentPersonTableInfo.LegalBaseId)));
			}
			else
				throw new SoException("LegalBaseExtender.cs: ProcessLegalBaseRestriction: No such operator: " + restriction.Operator, true);
		}


		// -------------------------------------------------------------------------------------------------------------
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			foreach (ConsentColumnInfo consentColumn in _consentColumns.Where(c => WantColumnForOutput(c.Column.Name)))
			{
				ArchiveColumnData datacol;
				if (WantColumnForOutput(consentColumn.Column))
				{
					// The raw legal base id was placed in the row by MapSimpleReturnField. It is
					// cast to int and replaced, in both display value and tooltip, by the cache's
					// name for that id. Columns absent from the row are skipped.
					if (row.ColumnData.TryGetValue(consentColumn.Column.Name, out datacol))
						datacol.TooltipHint = datacol.DisplayValue = _consentCache.GetLegalBaseNameFromId((int)datacol.RawValue);
				}
			}
		}
	}
}
