using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Abstract base class for all SuperSearch extenders that query the moduleLicense table (content of Admin Items / Modules / Module Licenses_Marketing)
    /// </summary>
    public abstract class ModuleLicenceExtenderBase : TableExtenderBase<ModuleLicenseTableInfo>
    {

        /// <summary>
        /// The ID column
        /// </summary>
        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo("moduleLicenseId", "id", "", "int", true, false, "8c", "int");

        /// <summary>
        /// The name of the module
        /// </summary>
        protected ArchiveColumnInfo _colModuleName = new ArchiveColumnInfo("moduleName", "moduleName", "", "string", true, true, "10c", "string");

        /// <summary>
        /// The module description
        /// </summary>
        protected ArchiveColumnInfo _colModuleDesc = new ArchiveColumnInfo("moduleDesc", "moduleDesc", "", "string", true, true, "20c", "string");

        /// <summary>
        /// The license type
        /// </summary>
        protected ArchiveColumnInfo _colLicenseType = new ArchiveColumnInfo("licenseType", "licenseType", "", "string", true, true, "8c", "int");

        /// <summary>
        /// The license number
        /// </summary>
        protected ArchiveColumnInfo _colLicenseNumber = new ArchiveColumnInfo("licenseNumber", "licenseNumber", "", "int", true, true, "8c", "int");

        /// <summary>
        /// The allowed assocs
        /// </summary>
        protected ArchiveColumnInfo _colAllowedAssocs = new ArchiveColumnInfo("allowedAssocs", "allowedAssocs", "", "int", true, false, "8c", "int");

        /// <summary>
        /// The extra flags
        /// </summary>
        protected ArchiveColumnInfo _colExtraFlags = new ArchiveColumnInfo("extraFlags", "extraFlags", "", "int", true, false, "8c", "int");

        /// <summary>
        /// The grace to date
        /// </summary>
        protected ArchiveColumnInfo _colGraceTo = new ArchiveColumnInfo("graceTo", "graceTo", "", "date", true, true, "10c", "date");

        /// <summary>
        /// The maintenanceTo to date
        /// </summary>
        protected ArchiveColumnInfo _colMaintenanceTo = new ArchiveColumnInfo("maintenanceTo", "maintenanceTo", "", "date", true, true, "10c", "date");

        /// <summary>
        /// inner modify query
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // SetJoin must run before any mapping, because every field below is taken from the
            // table it returns.
            _ourTable = SetJoin();

            MapSimpleReturnField(_ourTable.ModuleLicenseId, _colId);
            MapSimpleReturnField(_ourTable.ModuleName, _colModuleName);
            MapSimpleReturnField(_ourTable.ModuleDescription, _colModuleDesc);
            MapSimpleReturnField(_ourTable.LicenseType, _colLicenseType);
            MapSimpleReturnField(_ourTable.LicenseNumber, _colLicenseNumber);
            MapSimpleReturnField(_ourTable.AllowedAssocsMask, _colAllowedAssocs);
            MapSimpleReturnField(_ourTable.ExtraFlags, _colExtraFlags);
            // Registers the licence id as the row id, apart from the moduleLicenseId display
            // column.
            MapIdField(_ourTable.ModuleLicenseId);

            // The tooltip is added to the query only when one of the available columns is wanted
            // for output.
            if (WantColumnForOutput(ColumnHelper.AvailableColumns))
                RootQuery.Query.ReturnFields.Add(_ourTable.Tooltip);
        }

        /// <summary>
        /// Overridden to populate row with the tooltip field which needs to be read from the reader.
        /// </summary>
        /// <param name="reader">The reader to read the tooltip from</param>
        /// <param name="row">The row whose columns get the tooltip</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            
            // The tooltip is read for every row, even when the query above did not add it, so this
            // code depends on the field always being present in the reader.
            var tooltip = reader.GetString(_ourTable.Tooltip);
            foreach (var col in ColumnHelper.AvailableColumns)
            {
                // One tooltip is copied onto every available column that this row contains;
                // columns the row does not have are skipped.
                ArchiveColumnData cd;
                if (row.ColumnData.TryGetValue(col.Name, out cd))
                    cd.TooltipHint = tooltip;
            }
        }
    }
}
