/*
 * Builds the person part of an archive list, adding a computed full name, person address columns,
 * a combined phone column, and phone, email, info text, consent and optional udef providers. A
 * PersonContactExtenderHelper holds the address and full-name logic, and this class passes it the
 * desired column ids, the person table and each reader row. The calls must come in order:
 * SetDesiredColumns sets the address flag, InnerModifyQuery sets the table and adds the needed
 * fields, and InnerPopulateRowFromReader reads those fields back.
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
    [DynamicExtender("person")]
    public class DynamicPersonExtender : DynamicExtender
    {
        public const String TableName = "person";

        protected ArchiveColumnInfo _FirstName;
        protected ArchiveColumnInfo _MiddleName;
        protected ArchiveColumnInfo _LastName;
        protected ArchiveColumnInfo _Position;
        protected ArchiveColumnInfo _Rank;

        protected ArchiveColumnInfo _colFullName = PersonExtenderBase.StandardFullName();
        protected ArchiveColumnInfo _colPhone = PhoneExtenderBase.StandardFormattedNumber("phone");
        private PersonContactExtenderHelper _personHelper = null;

        /// <summary>
        /// The same flag decides whether Usepersonaddress is added to the query and whether it is
        /// read per row, so the two steps stay consistent.
        /// </summary>
        private bool _wantAnyAddressColumn = false;

        private ZenreTix.CRM.Data.PersonTableInfo _ourPersonTable;

        public DynamicPersonExtender()
            : base(DynamicPersonExtender.TableName)
        {
            AddAndInitializeExtensionProvider(new PersonEmailExtender());
            AddAndInitializeExtensionProvider(new PersonInfoTextExtender());

            if (SoContextHelper.IsUdefAvailable)
                AddAndInitializeExtensionProvider(new PersonUdefExtender(), String.Empty, String.Empty);

            _personHelper = new PersonContactExtenderHelper(this);
            _personHelper.InitializeAddressExtenders();

            // The helper's address columns are registered as available on this extender, so they
            // can be requested like its own columns.
            foreach (ArchiveColumnInfo addrColumn in _personHelper.AddressColumns)
            {
                InternalColumnHelper.AddAvailableColumns(addrColumn);
            }

            // save those unbelievably simple fields so that we don't have to go get them every time
            _FirstName = this.ColumnHelper.GetColumn("firstName");
            _LastName = this.ColumnHelper.GetColumn("lastName");
            _MiddleName = this.ColumnHelper.GetColumn("middleName");
            _Position = this.ColumnHelper.GetColumn("position");
            _Rank = this.ColumnHelper.GetColumn("rank");

            // The five cached columns must be fetched before this call, which hands them to the
            // helper to define how the full name column sorts.
            _personHelper.SetFullNameOrderBy(_colFullName, null, _FirstName, _MiddleName, _LastName, _Position, _Rank);

            // Each of these five providers is also mapped under the single phone column name.
            AddSubExtenderMapping(_colPhone.Name,
                AddAndInitializeExtensionProvider(new PersonDirectPhoneExtender(), "personDirectPhone", "[SR_PERSONARCHIVE_DIRECTPHONE]")
            );
            AddSubExtenderMapping(_colPhone.Name,
                AddAndInitializeExtensionProvider(new PersonMobilePhoneExtender(), "personMobilePhone", "[SR_PERSONARCHIVE_MOBILEPHONE]")
            );
            AddSubExtenderMapping(_colPhone.Name,
                AddAndInitializeExtensionProvider(new PersonPrivatePhoneExtender(), "personPrivate", "[SR_LABEL_DIRECTPHONE]")
            );
            AddSubExtenderMapping(_colPhone.Name,
                AddAndInitializeExtensionProvider(new PersonPagerPhoneExtender(), "personPager", "[SR_LABEL_PAGER]")
            );
            AddSubExtenderMapping(_colPhone.Name,
                AddAndInitializeExtensionProvider(new PersonDirectFaxExtender(), "personDirectFax", "[SR_LABEL_DIRECTFAX]")
            );
            // New instances of the mobile and direct phone extenders are added again under other
            // names, and these are not mapped to the phone column.
            this.AddAndInitializeExtensionProvider(new PersonMobilePhoneExtender(), "noremember:mobile", "[SR_PERSONARCHIVE_MOBILEPHONE]");
            this.AddAndInitializeExtensionProvider(new PersonDirectPhoneExtender(), "noremember:direct", "[SR_PERSONARCHIVE_DIRECTPHONE]");
            this.AddAndInitializeExtensionProvider(new PersonAnyPhoneExtender(), "noremember:searchPhone", "[SR_PERSONARCHIVE_DIRECTPHONE]");
            this.AddAndInitializeExtensionProvider(new HasConsentExtender());
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            base.SetDesiredColumns(columnIds);

            // The base call runs first. The helper then checks the same ids and reports whether
            // any of them is an address column.
            _wantAnyAddressColumn = _personHelper.SetDesiredAddressColumns(columnIds);
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            _ourPersonTable = (ZenreTix.CRM.Data.PersonTableInfo)_ourTable;
            // The helper gets the typed table here, before the restriction binding below and the
            // row step call into it.
            _personHelper.SetPersonTableInfo(_ourPersonTable);

            if (WantColumnForAnything(_colFullName))
            {
                RootQuery.Query.ReturnFields.Add(_ourPersonTable.Firstname, _ourPersonTable.MiddleName, _ourPersonTable.Lastname);
            }

            //  usepersonaddress must be included in any case in order to make personal addresses work automatically, in other places
            if (_wantAnyAddressColumn)
            {
                RootQuery.Query.ReturnFields.Add(_ourPersonTable.Usepersonaddress);
            }

            if (WantColumnForAnything(_colPhone))
            {
                RootQuery.Query.ReturnFields.Add(_ourPersonTable.CountryId);
            }

            // Restrictions on the full name column are routed to the helper, because the column is
            // built from several fields.
            InternalRestrictionHelper.SetCustomBinding(_colFullName.Name, _personHelper.ProcessFullNameRestriction);
        }

        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colFullName))
            {
                // The full name goes in as an overlapping column, and its order-by value is then
                // computed from the same reader.
                CalculateOrderbyValue(_colFullName.Name, reader, AddDbInfo(row.AddOverlappingColumn(_colFullName.Name, this._personHelper.GetFullName(reader, row, true)), -1));
            }

            if (_wantAnyAddressColumn)
            {
                // Usepersonaddress is read as a 16-bit integer, and any non-zero value counts as
                // true.
                this._personHelper.PopulateAddressColumns(row, (reader.GetInt16(_ourPersonTable.Usepersonaddress) != 0), InternalColumnHelper);
            }
        }
    }
}
