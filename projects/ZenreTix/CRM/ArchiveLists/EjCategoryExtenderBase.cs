/*
 * Declares the abstract base for archive lists over the EjCategory table, exposing category id,
 * name, full name and external name as filterable and sortable columns. The constructor sets the
 * "Ticket" icon hint and attaches an extra-field extension provider. The InnerModifyQuery override
 * then binds each table field to its archive column, using the category id as the row identifier.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.ArchiveLists.Joiners;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class EjCategoryExtenderBase : TableExtenderBase<EjCategoryTableInfo>
    {
        #region Archive colums

        /// <summary>
        /// Each column is built from its name (the key rows and restrictions use), label, tooltip,
        /// data type, filter and sort flags, width and group function.
        /// </summary>
        protected ArchiveColumnInfo _colEjCategoryId = new ArchiveColumnInfo("id", "[SR_TICKETARCHIVE_EJCATEGORY_ID]", "[SR_TICKETARCHIVE_EJCATEGORY_ID_TOOLTIP]", "int", CanFilter: true, CanSort: true, Width: "8c", GroupFunction: "int");
        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name","[SR_TICKETARCHIVE_EJCATEGORY_NAME]", "[SR_TICKETARCHIVE_EJCATEGORY_NAME_TOOLTIP]", "string", CanFilter: true, CanSort: true, Width: "10%", GroupFunction: "string");
        protected ArchiveColumnInfo _colFullname = new ArchiveColumnInfo("fullname","[SR_TICKETARCHIVE_EJCATEGORY_FULLNAME]", "[SR_TICKETARCHIVE_EJCATEGORY_FULLNAME_TOOLTIP]", "string", CanFilter: true, CanSort: true, Width: "10%", GroupFunction: "string");
        protected ArchiveColumnInfo _colExternalName = new ArchiveColumnInfo("external_name","External name???", "[SR_TICKETARCHIVE_EJCATEGORY_NAME_TOOLTIP]", "string", CanFilter: true, CanSort: true, Width: "10%", GroupFunction: "string");

        #endregion

        /// <summary>
        /// Features defines only None, so None is both the default and the only named value a
        /// caller can pass.
        /// </summary>
        public EjCategoryExtenderBase(Features features = Features.None)
        {
            SetIconHint("Ticket");

            // Adds the extra-field extender with "extra" and an empty string as its further
            // arguments.
            AddAndInitializeExtensionProvider(new EjCategoryExtraFieldExtender(), "extra", string.Empty);
        }

        protected override void InnerModifyQuery()
        {
            // The id field is registered as the row identifier before any return fields are
            // mapped.
            MapIdField(_ourTable.EjCategoryId);
            // The same id field is also mapped to the visible "id" column, so it serves both as
            // row identity and as displayable, filterable data.
            MapSimpleReturnField(_ourTable.EjCategoryId, _colEjCategoryId);
            MapSimpleReturnField(_ourTable.Name, _colName);
            MapSimpleReturnField(_ourTable.Fullname, _colFullname);
            MapSimpleReturnField(_ourTable.ExternalName, _colExternalName);
        }

        /// <summary>
        /// Flags attribute: values are meant to be OR-combined bit masks, with None (0) meaning no
        /// bits set.
        /// </summary>
        [System.Flags]
        public enum Features
        {
            None = 0x0
        }
    }
}
