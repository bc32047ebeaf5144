namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Metadata;
	using ZenreTix.Exceptions;
	using ZenreTix.Data.Schema;
	using ZenreTix.Metadata.Schema;
    using ZenreTix.CRM.Search;
	using ZenreTix.CRM.Data;

	/// <summary>
	/// Extender for the Phone table. Extends contacts for phone numbers.
	/// </summary>
	public class ContactPhoneExtender : ContactPhoneExtenderBase {

		/// <summary>
		/// specialize from base class
		/// </summary>
		public ContactPhoneExtender()
			: base(PhoneType.ContactPhone) {
		}
	}
}
