namespace ZenreTix.CRM.Globalization
{
	/// <summary>
	/// This class describes the layout and how the output fields should
	/// be generated for one single kind of address
	/// </summary>
	public class AddressLayout
	{
		/// <summary>
		/// Any slot stays null when the table has no row of that type for this layout.
		/// </summary>
		public AddressFormat ContactPostalAddressFormat { get; internal set; }
		public AddressFormat ContactStreetAddressFormat { get; internal set; }
		public AddressFormat PersonAddressFormat { get; internal set; }
		public AddressFormat QuoteBillingAddressFormat { get; internal set; }
		public AddressFormat QuoteShippingAddressFormat { get; internal set; }

		/// <summary>
		/// Only the cache creates layouts, so the setters are filled in during load alone.
		/// </summary>
		internal AddressLayout() { }
	}
}
