/*
 * Presents one person row and one address row to AddressFormatter as a person record: never a
 * contact and never a quote. The country id is read from and written to the person row itself, not
 * the address.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// Adapts one person and one address to the address formatter.
    /// </summary>
    public class PersonAddressData : AddressFormatter.Data
    {
        private readonly PersonRow _person;

        private readonly AddressFormatter.AddressData[] _addresses;

        public PersonAddressData(PersonRow person, AddressRow address)
        {
            _person = person;
            // The array always holds exactly one entry, at index 0. It is built once here, and the
            // Addresses property hands back this same instance on every read.
            _addresses = new AddressFormatter.AddressData[1];
            _addresses[0] = new AddressData(address);
        }

        public override AddressFormatter.AddressData[] Addresses
        {
            get { return _addresses; }
        }

        public override bool IsPerson
        {
            get { return true; }
        }

        public override bool IsContact
        {
            get { return false; }
        }

        public override bool IsQuote
        {
            get { return false; }
        }

        public override int CountryId
        {
            get { return _person.CountryId; }
            // The setter writes through to the person row.
            set { _person.CountryId = value; }
        }
    }
}
