/*
 * Adapts a contact row and its postal and street address rows to the formatter's Data contract,
 * always reporting itself as a contact. Postal goes at index 0 and street at index 1, the order
 * that Parse reads them. CountryId reads and writes the contact row.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Globalization
{
	/// <summary>
	/// Represents the addresses for a Contact, and implements the overideable portions of the formatter
	/// </summary>
	public class ContactAddressData : AddressFormatter.Data
	{
		private readonly AddressFormatter.AddressData[] _addresses;
		private readonly ContactRow _contact;

		public ContactAddressData(ContactRow contact, AddressRow postalAddress, AddressRow streetAddress)
		{
			_contact = contact;
			_addresses = new AddressFormatter.AddressData[2];
			_addresses[0] = new AddressData(postalAddress);
			_addresses[1] = new AddressData(streetAddress);
		}

		public override AddressFormatter.AddressData[] Addresses
		{
			get { return _addresses; }
		}

		public override bool IsPerson => false;
		public override bool IsContact => true;
		public override bool IsQuote => false;

		public override int CountryId
		{
			get { return _contact.CountryId; }
			set { _contact.CountryId = value; }
		}
	}
}
