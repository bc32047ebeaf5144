/*
 * Presents a contact as read-only: its id, name, department and organisation number, communication
 * entries, postal and street addresses in several formatted variants, country data, codes and
 * user-defined fields. User-defined fields are read either by field number or by program id.
 * GetInternationalAddress is marked obsolete with the error flag set, so any call to it fails to
 * compile.
 */
using System;

namespace ZenreTix.CRM
{
    public interface IContactInfo
    {
        int ContactId { get; }
        string Name { get; }
        string Department { get; }
        string OrganisationNumber { get; }

        /// <summary>
        /// Phone, fax, email and web each come as a text value with a matching Id property beside
        /// it.
        /// </summary>
        string Phone { get; }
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

        #region Userdefined fields
        /// <summary>
        /// The field-number overloads return strings even for decimal and int, while the progId
        /// overloads return double and int. Passing an int or a string decides which overload runs,
        /// so a field number given as a string goes to the progId version.
        /// </summary>
        string GetUserDefinedDecimal(int fieldNo);
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedString(int fieldNo);
        double GetUserDefinedDecimal(String progId);
        int GetUserDefinedInt(String progId);
        string GetUserDefinedString(String progId);
        #endregion

        /// <param name="lineNo"> 1..N</param>
        [Obsolete("FAD international addresses are handled through a separate system, see FadTags.cs", true)]
        string GetInternationalAddress(int lineNo);
    }
}
