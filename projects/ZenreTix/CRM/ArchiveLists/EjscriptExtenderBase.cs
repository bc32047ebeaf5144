/*
 * Declares the abstract base for archive lists over the script table. Construction first runs a
 * license and function-right check that throws for users who fail it, and only then attaches a
 * hierarchy extender. The _hierarchy field keeps that extender, and row population reads the
 * folder path from its table. InnerModifyQuery maps the script fields and the registered/updated
 * audit columns. InnerPopulateRowFromReader adds a derived path column only when that column is
 * requested.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Types;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.SuperSql;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class EjscriptExtenderBase : TableExtenderBase<EjscriptTableInfo>
    {
        #region const

        /// <summary>
        /// Public column-name constants; the archive columns below are built from them, so a
        /// column's Name equals its constant.
        /// </summary>
        public const string ColumnEjscriptId = "ejscriptId";
        public const string ColumnName = "name";
        public const string ColumnDescription = "description";
        public const string ColumnIncludeId = "includeId";
        public const string ColumnAccessKey = "accessKey";
        public const string ColumnBody = "body";
        public const string ColumnHtmlOutput = "htmlOutput";
        public const string ColumnExtraMenuId = "extraMenuId";
        public const string ColumnUniqueIdentifier = "uniqueIdentifier";
        public const string ColumnPath = "path";

        #endregion

        #region Archive columns

        protected ArchiveColumnInfo _colName = ArchiveColumnInfo.StringColumn(ColumnName, "[SR_SCRIPT_NAME]", "10c");
        protected ArchiveColumnInfo _colDescription = ArchiveColumnInfo.StringColumn(ColumnDescription, "[SR_SCRIPT_DESCRIPTION]", "10c");
        protected ArchiveColumnInfo _colUniqueIdentifier = ArchiveColumnInfo.StringColumn(ColumnUniqueIdentifier, "[SR_SCRIPT_UU]", "10c");
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();
        protected ArchiveColumnInfo _colPath = ArchiveColumnInfo.StringColumn(ColumnPath, "[SR_SCRIPT_PATH]", "10c");

        #endregion

        #region Helper columns

        protected ArchiveColumnInfo _colEjscriptId = new ArchiveColumnInfo(ColumnEjscriptId, "[SR_EJSCRIPT_ID]", "[SR_EJSCRIPT_ID_TOOLTIP]", "int", CanFilter: true, CanSort: false, Width: "8c", GroupFunction: "int");
        protected ArchiveColumnInfo _colIncludeId = ArchiveColumnInfo.StringColumn(ColumnIncludeId, "[SR_EJSCRIPT_INCLUDEID]", "10c");
        protected ArchiveColumnInfo _colAccessKey = ArchiveColumnInfo.StringColumn(ColumnAccessKey, "[SR_EJSCRIPT_ACCESSKEY]", "10c");
        protected ArchiveColumnInfo _colHtmlOutput = ArchiveColumnInfo.CheckBoxColumn(ColumnHtmlOutput, "[SR_EJSCRIPT_HTMLOUTPUT]", "4c");
        protected ArchiveColumnInfo _colExtraMenuId = new ArchiveColumnInfo(ColumnExtraMenuId, "[SR_EJSCRIPT_EXTRAMENUID]", "[SR_EJSCRIPT_EXTRAMENUID_TOOLTIP]", "int", CanFilter: true, CanSort: false, Width: "8c", GroupFunction: "int");
        #endregion

        /// <summary>
        /// Holds the hierarchy extender set up in the constructor; InnerPopulateRowFromReader reads
        /// its TableToExtend to find the full-name field.
        /// </summary>
        private IArchiveProviderExtensible _hierarchy;

        public EjscriptExtenderBase()
        {
            // The check runs before the hierarchy extender is added, so a user who fails it gets
            // an exception and no provider is attached.
            CheckPermissions();
            _hierarchy = AddAndInitializeExtensionProvider(new EjscriptHierarchyExtender());
        }

        protected void CheckPermissions()
        {
            // A user without the named license is rejected unless their user type is PersonalTool;
            // such a user then still has to pass the function-right check below.
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-blogic"))
            {
                if (SoContext.CurrentPrincipal.UserType != License.UserType.PersonalTool)
                    throw new SoLicenseException("zenretix.ej-mod-blogic");
            }

            // Must have cs-system OR admin-all rights to edit scripts.
            var hasRight = SoContext.CurrentPrincipal.HasFunctionRight("cs-system") ||
                           SoContext.CurrentPrincipal.HasFunctionRight("admin-all");
            // Either function right is enough; with neither, the exception carries the same
            // resource token as both of its arguments.
            if (!hasRight)
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }

        }

        protected override void InnerModifyQuery()
        {
            // The script's primary key feeds the "ejscriptId" helper column.
            MapSimpleReturnField(_ourTable.PrimaryKeyField, _colEjscriptId);

            // Table and column names differ here: the table's Description field fills the "name"
            // column, and LongDescription fills the "description" column.
            MapSimpleReturnField(_ourTable.Description, _colName);

            MapSimpleReturnField(_ourTable.LongDescription, _colDescription);
            MapSimpleReturnField(_ourTable.IncludeId, _colIncludeId);
            MapSimpleReturnField(_ourTable.AccessKey, _colAccessKey);
            MapSimpleReturnField(_ourTable.HtmlOutput, _colHtmlOutput);
            MapSimpleReturnField(_ourTable.ExtraMenusId, _colExtraMenuId);
            MapSimpleReturnField(_ourTable.UniqueIdentifier, _colUniqueIdentifier);

            //make the unique identifier availble for use 
            RootQuery.Query.ReturnFields.Add(_ourTable.UniqueIdentifier);

            //updated and registered info
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            // The updated-by mapping takes both the registered and the updated associate fields,
            // while the updated date is mapped as a plain field.
            MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            var ejId = reader.GetInt32(_ourTable.EjscriptId);
            // The path is computed only when the path column is wanted for output, so the
            // hierarchy table is read only then.
            if (WantColumnForOutput(_colPath))
            {
                // The hierarchy extender's table must be a HierarchyTableInfo for its Fullname
                // field to be read.
                var hierarchyTable = _hierarchy.TableToExtend as HierarchyTableInfo;
                // A null full name becomes empty, giving just "#Scripts/"; a full name
                // "Tools/Export" gives "#Scripts/Tools/Export".
                var outputPath = reader.IsDBNull(hierarchyTable.Fullname) ? string.Empty : reader.GetString(hierarchyTable.Fullname);
                string columnValueInfo = "#Scripts/" + outputPath;
                row.AddOverlappingColumn(_colPath.Name, columnValueInfo);
            }
        }
    }
}
