/*
 * Declares a read-only view of one contact company. It holds the name and department, plus phone,
 * fax, e-mail and web values, each paired with an integer id. It also gives the postal and street
 * address parts in several combined forms, and country, category and code data. Callers only read
 * values through it.
 */
namespace ZenreTix.CRM
{
    public interface IContactInfo
    {
        int ContactId { get; }
        string Name { get; }
        string Department { get; }
        string OrganisationNumber { get; }
        string Phone { get; }
        /// <summary>
        /// Phone, fax, e-mail and web are each exposed twice, as the text value and as a separate
        /// integer id.
        /// </summary>
        int PhoneId { get; }
        string Fax { get; }
        int FaxId { get; }
        string FaxStripped { get; }
        string EMail { get; }
        int EMailId { get; }
        string Web { get; }
        int WebId { get; }
        string AddressLine1 { get; }
        string PostalAddressLine1 { get; }
        string PostalAddressLine2 { get; }
        string PostalAddressLine3 { get; }
        string PostalAddressCity { get; }
        string PostalAddressCityFull { get; }
        string PostalAddressZip { get; }
        string PostalAddressPrefix { get; }
        string PostalAddressState { get; }
        string PostalAddressZipCity { get; }
        string PostalAddressCounty { get; }
        string StreetAddressLine1 { get; }
        string StreetAddressLine2 { get; }
        string StreetAddressLine3 { get; }
        string StreetAddressCityFull { get; }
        string StreetAddressCity { get; }
        string StreetAddressZip { get; }
        string StreetAddressZipGerman { get; }
        string PostalAddressLine1And3 { get; }
        string StreetAddressState { get; }
        string LineFeedAustraliaUK { get; }
        string LineFeedGermany { get; }
        string Category { get; }
        string Business { get; }
        string CountryCode { get; }
        string Country { get; }
        string Country2 { get; }
        int CountryId { get; }
        string CountryEnglish { get; }
        string County { get; }
        string PostCode { get; }
        string CountyZipUK { get; }
        string OurContact { get; }
        string Code { get; }
        string Number { get; }
        /// <summary>
        /// User-defined fields are fetched by field number and returned as strings for every type.
        /// GetInternationalAddress likewise takes a line number and returns that address line as
        /// text.
        /// </summary>
        string GetUserDefinedDecimal(int fieldNo);
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedString(int fieldNo);
        string GetInternationalAddress(int lineNo);
    }
}
