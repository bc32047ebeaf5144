/*
 * Declares the abstract base for archive lists over the ejuser table, exposing user id, login
 * name, user name and email as filterable and sortable columns. Unlike the category base, the
 * constructor takes no feature flags and sets no icon hint; it only attaches an extra-field
 * extension provider. InnerModifyQuery maps the user id as row identifier and binds the four table
 * fields to their columns.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.ArchiveLists.Joiners;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class EjUserExtenderBase : TableExtenderBase<EjuserTableInfo>
    {
        #region Archive colums

        /// <summary>
        /// The id column is named "ejuserId", and the text columns use either percentage widths
        /// ("20%") or "c" widths.
        /// </summary>
        protected ArchiveColumnInfo _colEjUserId = new ArchiveColumnInfo("ejuserId", "[SR_TICKETARCHIVE_EJUSER_ID]", "[SR_TICKETARCHIVE_EJUSER_ID_TOOLTIP]", "int", CanFilter: true, CanSort: true, Width: "8c", GroupFunction: "int");
        protected ArchiveColumnInfo _colLoginname = new ArchiveColumnInfo("loginname","[SR_TICKETARCHIVE_EJUSER_LOGINNAME]", "[SR_TICKETARCHIVE_EJUSER_LOGINNAME_TOOLTIP]", "string", CanFilter: true, CanSort: true, Width: "20%", GroupFunction: "string");
        protected ArchiveColumnInfo _colUsername = new ArchiveColumnInfo("username","[SR_TICKETARCHIVE_EJUSER_USERNAME]", "[SR_TICKETARCHIVE_EJUSER_USERNAME_TOOLTIP]", "string", CanFilter: true, CanSort: true, Width: "12c", GroupFunction: "string");
        protected ArchiveColumnInfo _colEmail = new ArchiveColumnInfo("email","[SR_TICKETARCHIVE_EJUSER_EMAIL]", "[SR_TICKETARCHIVE_EJUSER_EMAIL_TOOLTIP]", "string", CanFilter: true, CanSort: true, Width: "12c", GroupFunction: "string");
        #endregion

        public EjUserExtenderBase()
        {
            // Adds the extra-field extender with "ejUserExtra" and an empty string as its further
            // arguments.
            AddAndInitializeExtensionProvider(new EjUserExtraFieldExtender(), "ejUserExtra", string.Empty);
        }

        protected override void InnerModifyQuery()
        {
            // The user id becomes the row identifier and, on the next line, also a visible column.
            MapIdField(_ourTable.EjuserId);

            MapSimpleReturnField(_ourTable.EjuserId, _colEjUserId);

            MapSimpleReturnField(_ourTable.Loginname, _colLoginname);
            MapSimpleReturnField(_ourTable.Username, _colUsername);
            MapSimpleReturnField(_ourTable.Email, _colEmail);
        }

    }
}
