/*
 * Adds one consent source column per consent purpose to a person-based archive list. The
 * constructor reads the purposes from the current consent cache and builds a column for each.
 * InnerModifyQuery left-joins the consent person table once per wanted column, limited to that
 * purpose, and binds the column's restrictions to ProcessConsentSourceRestriction.
 * InnerPopulateRowFromReader then replaces each source id with its name from the same cache.
 * SetJoin only checks that the parent extends a person table and adds no join of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ConsentSourceExtender : TableExtenderBase<ConsentPersonTableInfo>
    {
        /// <summary>
        /// Taken once in the constructor; it supplies both the purposes that define the columns and
        /// the id-to-name lookup for rows.
        /// </summary>
        ConsentCache _consentCache;

        /// <summary>
        /// Always throws, so no further extender can be attached below this one.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableToExtend
        {
            get
            {
                throw new ZenreTix.Exceptions.SoIllegalOperationException("SubscriptionExtender cannot be further extended, sorry");
            }
        }

        /// <summary>
        /// Ties a generated column to its cached purpose and to the consent person table info used
        /// for that purpose's join and restriction.
        /// </summary>
        class ConsentColumnInfo
        {
            internal ArchiveColumnInfo Column;
            internal ConsentPurposeRecordData CachedInfo;
            internal ConsentPersonTableInfo ConsentPersonTableInfo;
        }
        /// <summary>
        /// Filled only in the constructor, so the columns reflect the purposes that were cached
        /// when the instance was built.
        /// </summary>
        List<ConsentColumnInfo> _consentColumns = new List<ConsentColumnInfo>();

        public ConsentSourceExtender() : base()
        {
            // Can be hooked up to both "Person" and "Company" tables.
            // Meaning to retrieve consentSource information from the People view
            // and Contacts view.

            _consentCache = ConsentCache.GetCurrent();

            // build consent source columns dynamically based on existing purposes
            foreach (ConsentPurposeRecordData consentPurposeInfo in _consentCache.GetConsentPurposeInfos())
            {
                // The heading puts the consent source resource key before the purpose name, and
                // the purpose tooltip is reused as the column tooltip.
                ArchiveColumnInfo consentSourceColumn = new ArchiveColumnInfo(ConsentKeyToColumnName(consentPurposeInfo.Key), "[SR_CONSENTSOURCE] - " + consentPurposeInfo.Name, consentPurposeInfo.Tooltip, "string", true, true, "10%", "listAny", "ConsentSource");
                ColumnHelper.AddAvailableColumns(consentSourceColumn);
                _consentColumns.Add(
                    new ConsentColumnInfo
                    {
                        Column = consentSourceColumn,
                        CachedInfo = consentPurposeInfo,
#pragma warning disable
                        ConsentPersonTableInfo = TablesInfo.GetConsentPersonTableInfo(),
#pragma warning restore
                    });
            }

            // set all icons
            ColumnHelper.SetIconHint("Person", _consentColumns.Select(c => c.Column).ToArray());
        }

        /// <summary>
        /// Builds the column name from a purpose key: '#' is removed and the rest lower-cased
        /// before FirstToUpper, so "#EMAIL" becomes "email" at that step, and "consentSource" is
        /// put in front.
        /// </summary>
        public static string ConsentKeyToColumnName(string consentPurpose)
        {
            return "consentSource" +  (consentPurpose.Replace("#", "").ToLower().FirstToUpper());
        }

        protected override ZenreTix.CRM.Data.ConsentPersonTableInfo SetJoin()
        {
            // Make sure we're in the context of a *PersonExtender - otherwise this extender doesn't make sense
            if (!(Parent.TableToExtend is PersonTableInfo))
            {
                throw new SoIllegalOperationException("ConsentSourceExtender requires the parent to offer a PersonTableInfo as its TableToExtend");
            }
            // Returns null because the joins are added per column in InnerModifyQuery instead.
            return null;
        }

        protected override void InnerModifyQuery()
        {
            var personInfo = Parent.TableToExtend as PersonTableInfo;

            // Only columns that are wanted for some use get a join, so a purpose with no wanted
            // column adds no join to the query.
            foreach (var consentColumn in _consentColumns.Where(c => WantColumnForAnything(c.Column.Name)))
            {
                // The left outer join keeps persons with no consent record for this purpose; their
                // consent person fields come back null.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(personInfo.PrimaryKeyField.Equal(consentColumn.ConsentPersonTableInfo.PersonId), consentColumn.ConsentPersonTableInfo.ConsentPurposeId.Equal(consentColumn.CachedInfo.ConsentPurposeId));
                MapSimpleReturnField(consentColumn.ConsentPersonTableInfo.ConsentSourceId, consentColumn.Column);
                InternalRestrictionHelper.SetCustomBinding(consentColumn.Column.Name, ProcessConsentSourceRestriction);
            }
        }

        void ProcessConsentSourceRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            var consentColumn = _consentColumns.Where(c => c.Column.Name == restriction.Name).FirstOrDefault();
            // A restriction whose name matches no generated column leaves the query unchanged.
            if (consentColumn == null) return;

            // oneOf and equals match the operator case-insensitively, while notOneOf must match
            // exactly.
            if (restriction.Operator.Equals("oneOf", StringComparison.OrdinalIgnoreCase) ||
                restriction.Operator.Equals("equals", StringComparison.OrdinalIgnoreCase))
            {
                RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(restriction, consentColumn.ConsentPersonTableInfo.ConsentSourceId));
            }
            else if (restriction.Operator == "notOneOf")
            {
                // Persons with no consent record for the purpose have a null ConsentPersonId from
                // the left join, and the OR with that null check keeps them in the result.
                RootQuery.Query.RestrictionAnd(consentColumn.ConsentPersonTableInfo.ConsentPersonId.IsNull().Or(RestrictionOperations.CreateSqlRestriction(restriction, consentColumn.ConsentPersonTableInfo.ConsentSourceId)));
            }
            else
            {
                // Any other operator throws.
                throw new SoException("ConsentSourceExtender.cs: ProcessConsentSourceRestriction: No such operator: " + restriction.Operator, true);
            }
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            foreach (var consentColumn in _consentColumns.Where(c => WantColumnForOutput(c.Column.Name)))
            {
                ArchiveColumnData d;
                if (WantColumnForOutput(consentColumn.Column) && row.ColumnData.TryGetValue(consentColumn.Column.Name, out d))
                {
                    // The raw id from the joined ConsentSourceId is replaced by its cached source
                    // name in both the display value and the tooltip.
                    d.TooltipHint = d.DisplayValue = _consentCache.GetConsentSourceNameFromId((int)d.RawValue);
                }
            }
        }
    }
}
