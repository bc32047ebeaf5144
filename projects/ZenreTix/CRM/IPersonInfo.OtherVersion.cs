/*
 * Declares a read-only view of one person record: all properties are get-only, each phone, fax,
 * pager and e-mail value has a matching integer id, and further values come from lookups keyed by
 * a number.
 */
namespace ZenreTix.CRM
{
	public interface IPersonInfo
	{
		int PersonId { get; }
		int AssociateId { get; }
		int ContactId { get; }
		string Department { get; }
		string MrMrs { get; }
		string FirstName { get; }
		string MiddleName { get; }
		string MiddleName2 { get; }
		string LastName { get; }
		string PersonNumber { get; }
		string Title { get; }
		string Salutation { get; }
		string Position { get; }
		/// <summary>
		/// Dates are typed as strings, so callers get text and must parse it if they need a date.
		/// </summary>
		string DateOfBirth { get; }
		string MobilePhone { get; }
		int MobilePhoneId { get; }
		string OfficePhone { get; }
		int OfficePhoneId { get; }
		string Fax { get; }
		int FaxId { get; }
		string FaxStripped { get; }
		string PrivatePhone { get; }
		int PrivatePhoneId { get; }
		string Pager { get; }
		int PagerId { get; }
		int EMailId { get; }
		string EMail { get; }
		bool Nomailing { get; }
		bool UsePersonAddress { get; }
		string PostalAddressLine1 { get; }
		string PostalAddressLine1Extended { get; }
		string PostalAddressLine2 { get; }
		string PostalAddressLine3 { get; }
		string PostalAddressCity { get; }
		string PostalAddressCityFull { get; }
		string PostalAddressZip { get; }
		string PostalAddressState { get; }
		string PostalAddressCounty { get; }
		string PostalAddressStateAmericaCanadaAustralia { get; }
		string LineFeedGermany { get; }
		string Country { get; }
		string Country2 { get; }
		string CountryCode { get; }
		int CountryId { get; }
		/// <summary>
		/// Decimal, integer and string user-defined fields are all returned as strings, picked by
		/// field number.
		/// </summary>
		string GetUserDefinedDecimal(int fieldNo);
		string GetUserDefinedInt(int fieldNo);
		string GetUserDefinedString(int fieldNo);
		/// <summary>
		/// Returns one address line, picked by its line number.
		/// </summary>
		string GetInternationalAddress(int lineNo);
	}
}
