/*
 * Presents a person as read-only: the person id with associate and contact ids, name parts, title
 * and salutation, birth date, communication entries with ids, chat and VoIP details, mailing
 * flags, postal address variants, country data and user-defined fields. GetInternationalAddress is
 * marked obsolete with the error flag set, so calling it fails to compile.
 */
namespace ZenreTix.CRM
{
    public interface IPersonInfo
    {
        int PersonId { get; }
        /// <summary>
        /// AssociateId and ContactId are separate links; one does not imply the other.
        /// </summary>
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
        /// The birth date is a string, not a DateTime, so any parsing is left to the caller.
        /// </summary>
        string DateOfBirth { get; }

        string MobilePhone { get; }
        int MobilePhoneId { get; }

        string OfficePhone { get; }
        int OfficePhoneId { get; }

        string Fax { get; }
        int FaxId { get; }
        /// <summary>
        /// A second form of the fax number is kept beside Fax and FaxId.
        /// </summary>
        string FaxStripped { get; }

        string PrivatePhone { get; }
        int PrivatePhoneId { get; }

        string Pager { get; }
        int PagerId { get; }

        int EMailId { get; }
        string EMail { get; }

        int ChatId { get; }
        string Chat { get; }
        string ChatProtocol { get; }

        int VoipId { get; }
        string Voip { get; }
        string VoipService { get; }

        string Url { get; }
        int UrlId { get; }

        /// <summary>
        /// Nomailing and UsePersonAddress are the only bool properties in this view.
        /// </summary>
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

        #region Userdefined fields

        /// <summary>
        /// The field-number getters return strings even for decimal and int values.
        /// </summary>
        string GetUserDefinedDecimal(int fieldNo);
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedString(int fieldNo);

        /// <summary>
        /// The progId getters return typed values, and passing a string rather than an int selects
        /// them.
        /// </summary>
        double GetUserDefinedDecimal(string progId);
        int GetUserDefinedInt(string progId);
        string GetUserDefinedString(string progId);

        #endregion
        /// <param name="lineNo"> 1..N</param>
        [System.Obsolete("FAD international addresses are handled through a separate system, see FadTags.cs", true)]
        string GetInternationalAddress(int lineNo);
    }
}
