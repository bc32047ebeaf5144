/*
 * Builds the contact part of an archive list: the constructor registers address, info text, phone,
 * fax, email and, when available, udef extension providers, and the query and row steps add a
 * combined name-and-department column. InnerModifyQuery must run before
 * InnerPopulateRowFromReader, because it sets the typed table that the row step reads from.
 */
using System;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rights;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Data.SqlClient;

namespace ZenreTix.CRM.ArchiveLists
{
    [DynamicExtender("contact")]
    public class DynamicContactExtender : DynamicExtender
    {
        public const String TableName = "contact";

        /// <summary>
        /// This column has no single database field behind it; its value is assembled per row from
        /// the Name and Department fields.
        /// </summary>
        protected ArchiveColumnInfo _colNameAndDepartment = ContactExtenderBase.StandardNameDept();
        private ZenreTix.CRM.Data.ContactTableInfo _ourContactTable;

        public DynamicContactExtender()
            : base(DynamicContactExtender.TableName)
        {
            AddAndInitializeExtensionProvider(new ContactPostalAddressExtender(), "noremember:address", String.Empty);
            AddAndInitializeExtensionProvider(new ContactInfoTextExtender());
            AddAndInitializeExtensionProvider(new ContactPhoneExtender(), "noremember:phone", "[SR_CC_PHONE]");
            AddAndInitializeExtensionProvider(new ContactFaxExtender(), "noremember:fax", "[SR_CC_FAX]");

            // The udef provider is added only when the context reports udef as available, so the
            // columns this extender offers can vary.
            if (SoContextHelper.IsUdefAvailable)
                AddAndInitializeExtensionProvider(new ContactUdefExtender(), String.Empty, String.Empty);
            
            AddAndInitializeExtensionProvider(new ContactEmailExtender());
            
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            _ourContactTable = (ZenreTix.CRM.Data.ContactTableInfo)_ourTable;

            // whether or not any minus these columns are in use determines if additional joins must be added etc.
            if (WantColumnForAnything(_colNameAndDepartment))
            {
                // Both fields are returned whenever the combined column is wanted for any purpose,
                // so the row step finds them in the reader.
                RootQuery.Query.ReturnFields.Add(_ourContactTable.Name, _ourContactTable.Department);
            }
        }

        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // this should be true as long as the extender has been fetched from the provider, and the provider uses GetColumns()
            if (WantColumnForOutput(_colNameAndDepartment))
            {
                AddDbInfo(row.AddOverlappingColumn(_colNameAndDepartment.Name, PersonContactExtenderHelper.GetNameAndDepartment(reader, _ourContactTable, true)), -2);
            }
        }
    }
}
