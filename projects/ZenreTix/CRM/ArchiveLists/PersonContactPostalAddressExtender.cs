/*
 * Joins the postal address of the person's contact, rather than the person's own address. The join
 * matches the address OwnerId to the person's ContactId, is limited to the contact-postal address
 * type, and is left outer. It also keeps the person's CountryId for the base class.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends a Person to not only its own address, but also the postaladdress of its contact.
    /// </summary>
    public class PersonContactPostalAddressExtender : AddressExtenderBase
    {
        private FieldInfo _parentCountryId;
        protected override ZenreTix.Data.SQL.FieldInfo ParentCountryId { get { return _parentCountryId; } }

        /// <inheritdoc />
        public PersonContactPostalAddressExtender()
            : base()
        {
            SetIconHint("Person");
        }

        /// <inheritdoc />
        protected override AddressTableInfo SetJoin()
        {
            AddressTableInfo addressTable = TablesInfo.GetAddressTableInfo();
            PersonTableInfo personTable = (PersonTableInfo)Parent.TableToExtend;

            // The address type goes into the outer-join condition itself, so persons whose contact
            // has no postal address still appear.
            RootQuery.Query.JoinRestriction.Joins.Add(
                    new LeftOuterJoin(personTable.ContactId.Equal(addressTable.OwnerId),
                    addressTable.AtypeIdx.Equal(S.Parameter(AddressType.ContactPostalAddress))));
            // The country id comes from the person table, even though the address belongs to the
            // contact.
            _parentCountryId = personTable.CountryId; 
            return addressTable;
        }
    }
}
