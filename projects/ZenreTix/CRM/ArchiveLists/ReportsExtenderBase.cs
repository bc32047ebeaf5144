/*
 * Builds an archive list of published reports from the publish table, left-joined to the report
 * template table for layout, category and published flag. InnerModifyQuery drops
 * clipboard-category templates and keeps only rows whose AssociateId is 0 or Int32.MaxValue.
 * InnerPopulateRowFromReader then gives AssociateId 0 rows a read right and the standard report
 * owner text. It also gives every row a navigation link built from its publish id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class ReportsExtenderBase : TableExtenderBase<SORPublishTableInfo>
    {
        protected override void InnerModifyQuery()
        { 
            var templateTable = TablesInfo.GetSORTemplateTableInfo();
            // Left outer join on SORTemplateId; the template fields mapped below come from this
            // join.
            RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourTable.SORTemplateId.Equal(templateTable.SORTemplateId));

                    
            MapIdField(_ourTable.SORPublishId);
            MapSimpleReturnField(_ourTable.Name, _colReportName);
            MapSimpleReturnField(_ourTable.SORPublishId, _colReportId);
            // AssociateId is returned without any column because InnerPopulateRowFromReader reads
            // it for every row.
            RootQuery.Query.ReturnFields.Add(_ourTable.AssociateId);

            RootQuery.Query.RestrictionAnd(templateTable.Subject.UnEqual(Convert.ToInt16(ReportCategory.Clipboard)));

            // Restrict so that we get rid of hidden reports
            RootQuery.Query.RestrictionAnd(_ourTable.AssociateId.Equal(S.Parameter(0)).Or(_ourTable.AssociateId.Equal(S.Parameter(Int32.MaxValue))));

            // Template-based columns are mapped only when wanted for output, each with its own
            // list name.
            bool colLayout = WantColumnForOutput(_colLayout);
            bool colType = WantColumnForOutput(_colType);
            bool colPublished = WantColumnForOutput(_colPublished);

            if (colLayout || colType || colPublished)
            {                
                if (colLayout)
                    MapSimpleListReturnField(templateTable.Layout, "reportLayout", _colLayout);

                if (colType)
                    MapSimpleListReturnField(templateTable.Subject, "reportCategory", _colType);

                if (colPublished)
                    MapSimpleReturnField(templateTable.Published, _colPublished);
            }
                        
            if (WantColumnForOutput(_colOwner))
                MapAssociateField(_ourTable.RegisteredAssociateId, _colOwner, true);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);            
            // Rows with AssociateId 0 get a right built by RightsFactory for ETableRight.Read with
            // an empty argument.
            if (reader.GetInt32(_ourTable.AssociateId).Equals(0))
                row.RowRight = CRM.Security.RightsFactory.Get(ETableRight.Read, "");            

            if (WantColumnForOutput(_colOwner))
            {
                // For the same rows the owner cell becomes the standard report text. The
                // ContainsKey check overwrites an owner already set by the mapping and adds one
                // otherwise.
                if (reader.GetInt32(_ourTable.AssociateId).Equals(0))
                {
                    if (row.ColumnData.ContainsKey(_colOwner.Name))
                        row.ColumnData[_colOwner.Name] = new ArchiveColumnData("[SR_REPORTER_STANDARDREPORT]");
                    else
                        row.ColumnData.Add(_colOwner.Name, new ArchiveColumnData("[SR_REPORTER_STANDARDREPORT]"));
                }
            }                
            
            // Each row links to its report. For example, publish id 42 gives
            // nav=report&report_id=42.
            row.AddLinkHint("nav=report&report_id=" + reader.GetInt32(_ourTable.SORPublishId).ToString());
        }

        protected ArchiveColumnInfo _colReportId = new ArchiveColumnInfo("reportId", "[SR_REPORTER_ID]", "", "int", true, true, "5c", "int");
        protected ArchiveColumnInfo _colReportName = new ArchiveColumnInfo("reportName", "[SR_REPORTER_NAME]", "", "string", true, true, "10c", "string");
        /// <summary>
        /// The layout and type columns carry the list names reportLayout and reportCategory, which
        /// InnerModifyQuery also passes when mapping them.
        /// </summary>
        protected ArchiveColumnInfo _colLayout = new ArchiveColumnInfo("reportLayoutName", "[SR_REPORTER_LAYOUT]", "", "string", true, true, "5c", "int", "reportLayout");
        protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("reportTypeName", "[SR_ARCHIVE_TYPE]", "", "string", true, true, "5c", "int", "reportCategory");
        protected ArchiveColumnInfo _colOwner = new ArchiveColumnInfo("reportOwnerName", "[SR_REPORTER_OWNER]", "", "string", true, true, "5c", "associate");     
        protected ArchiveColumnInfo _colPublished = new ArchiveColumnInfo("reportPublished", "[SR_PUBLISHED]", "", "bool", true, true, "5c", "int");        
    }
}
