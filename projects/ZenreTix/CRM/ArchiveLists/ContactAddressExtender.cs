using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>Left outer join or inner with Address table. Defining expected address type.</summary>
    public abstract class ContactAddressExtenderBase : AddressExtenderBase
    {
        /// <summary>
        /// Captured in SetJoin for ParentCountryId. It stays null until SetJoin runs.
        /// </summary>
        private FieldInfo _parentCountryId;

        /// <inheritdoc />
        public ContactAddressExtenderBase()
        {
            SetIconHint("Contact");
        }


        /// <inheritdoc />
        protected override AddressTableInfo SetJoin()
        {
            AddressTableInfo addressTable = TablesInfo.GetAddressTableInfo();
            ContactTableInfo contactTable = (ContactTableInfo)Parent.TableToExtend;

            // Only addresses whose AtypeIdx is one of the subclass's AddressTypes are joined.
            Restriction typeRestriction = addressTable.AtypeIdx.In(Argument.ToArgumentArray(AddressTypes));
            // The type filter is part of the left outer join condition, not a WHERE clause. A
            // contact without an address of those types therefore still yields a row, with empty
            // address fields.
            LeftOuterJoin ladr = new LeftOuterJoin(contactTable.ContactId.Equal(addressTable.OwnerId),
                typeRestriction);
            RootQuery.Query.JoinRestriction.Joins.Add(ladr);

            // Address formatting uses the contact's country, not a country stored on the address.
            _parentCountryId = contactTable.CountryId;

            return addressTable;
        }

        /// <summary>
        /// Address type codes to accept. Each subclass supplies its own set.
        /// </summary>
        protected abstract int[] AddressTypes { get; }

        /// <inheritdoc />
        protected override FieldInfo ParentCountryId
        {
            get { return _parentCountryId; }
        }
    }

    /// <summary>Left outer join or inner with Address table. Filters to Postal Address type.</summary>
    public class ContactPostalAddressExtender : ContactAddressExtenderBase
    {
        protected override int[] AddressTypes => new[] { 1 };
    }

    /// <summary>Left outer join or inner with Address table. Filters to Street Address type.</summary>
    public class ContactStreetAddressExtender : ContactAddressExtenderBase
    {
        protected override int[] AddressTypes => new[] { 2 };
    }

    /// <summary>Left outer join or inner with Address table.</summary>
    public class ContactAnyAddressExtender : ContactAddressExtenderBase
    {
        /// <summary>
        /// Both types are accepted. A contact with both types may give one row per address.
        /// </summary>
        protected override int[] AddressTypes => new[] { 2, 1 };
    }
}
