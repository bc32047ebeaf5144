namespace ZenreTix.CRM.Entities.Providers;

using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Plain data holder for person details used when filling templates; phone, email and other
/// addresses come paired with their ids.
/// </summary>
public class SimplePersonInfo : IPersonInfo2
{
    #region Properties

    /// <summary>
    /// Person number
    /// </summary>
    public int PersonId { get; set; }

    /// <summary>
    /// Associate number (user id) that "owns" the person
    /// </summary>
    public int AssociateId { get; set; }

    /// <summary>
    /// Contact Id (the company the person belongs to)
    /// </summary>
    public int ContactId { get; set; }

    /// <summary>
    /// Gets or sets the person's department
    /// </summary>
    public string Department { get; set; }

    /// <summary>
    /// Gets or sets the person's gender
    /// </summary>
    public string MrMrs { get; set; }

    /// <summary>
    /// Gets or sets the person's first name
    /// </summary>
    public string FirstName { get; set; }

    /// <summary>
    /// Gets or sets the person's middle init or name
    /// </summary>
    public string MiddleName { get; set; }

    /// <summary>
    /// Gets or sets the person's second middle init or name
    /// </summary>
    public string MiddleName2 { get; set; }

    /// <summary>
    /// Gets or sets the person's last name
    /// </summary>
    public string LastName { get; set; }

    /// <summary>
    /// Gets or sets the person's Person number
    /// </summary>
    public string PersonNumber { get; set; }

    /// <summary>
    /// Gets or sets the person's (contact) name shown in the contact system
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Gets or sets the person's salutation shown in the contact system
    /// </summary>
    public string Salutation { get; set; }

    /// <summary>
    /// Gets or sets the person's position
    /// </summary>
    public string Position { get; set; }

    /// <summary>
    /// Gets or sets the person's DOB
    /// </summary>
    public string DateOfBirth { get; set; }

    /// <summary>
    /// Gets or sets the person's Mobiel phone number
    /// </summary>
    public string MobilePhone { get; set; }

    /// <summary>
    /// Gets or sets the person's Mobiel phone number id
    /// </summary>
    public int MobilePhoneId { get; set; }

    /// <summary>
    /// Gets or sets the person's Voice phone or Office 1 phone number
    /// </summary>
    public string OfficePhone { get; set; }

    /// <summary>
    /// Gets or sets the person's Voice phone or Office 1 phone number id
    /// </summary>
    public int OfficePhoneId { get; set; }

    /// <summary>
    /// Gets or sets the person's Fax number
    /// </summary>
    public string Fax { get; set; }

    /// <summary>
    /// Gets or sets the person's Fax number id
    /// </summary>
    public int FaxId { get; set; }

    /// <summary>
    /// Gets or sets the person's Fax number: only digits 0-9
    /// </summary>
    public string FaxStripped { get; set; }

    /// <summary>
    /// Gets or sets the person's home phone number
    /// </summary>
    public string PrivatePhone { get; set; }

    /// <summary>
    /// Gets or sets the person's home phone number id
    /// </summary>
    public int PrivatePhoneId { get; set; }

    /// <summary>
    /// Gets or sets the person's pager number
    /// </summary>
    public string Pager { get; set; }

    /// <summary>
    /// Gets or sets the person's pager number id
    /// </summary>
    public int PagerId { get; set; }

    /// <summary>
    /// Gets or sets the person's email address id
    /// </summary>
    public int EMailId { get; set; }

    /// <summary>
    /// Gets or sets the person's email address
    /// </summary>
    public string EMail { get; set; }

    /// <summary>
    /// Gets or sets the person's chat address id
    /// </summary>
    public int ChatId { get; set; }

    /// <summary>
    /// Gets or sets the person's chat address
    /// </summary>
    public string Chat { get; set; }

    /// <summary>
    /// Chat Protocol
    /// </summary>
    public string ChatProtocol { get; set; }

    /// <summary>
    /// Gets or sets the person's VoiP address id
    /// </summary>
    public int VoipId { get; set; }

    /// <summary>
    /// Gets or sets the person's VoiP address
    /// </summary>
    public string Voip { get; set; }

    /// <summary>
    /// Gets or sets the person's VoiP Service
    /// </summary>
    public string VoipService { get; set; }

    /// <summary>
    /// Gets or sets the person's WWW address
    /// </summary>
    public string Url { get; set; }

    /// <summary>
    /// Gets or sets the person's WWW address id
    /// </summary>
    public int UrlId { get; set; }

    /// <summary>
    /// Gets or sets NoMailing (noDirectMarketing)
    /// </summary>
    public bool Nomailing { get; set; }

    /// <summary>
    /// If true, use person addrees, if false, use contact address
    /// </summary>
    public bool UsePersonAddress { get; set; }

    /// <summary>
    /// Gets or sets the PostalAddressLine1. Includes street number and name
    /// </summary>
    public string PostalAddressLine1 { get; set; }

    /// <summary>
    /// Gets or sets the extended PostalAddressLine1
    /// </summary>
    public string PostalAddressLine1Extended { get; set; }

    /// <summary>
    /// Gets or sets the PostalAddressLine2
    /// </summary>
    public string PostalAddressLine2 { get; set; }

    /// <summary>
    /// Gets or sets the PostalAddressLine3
    /// </summary>
    public string PostalAddressLine3 { get; set; }

    /// <summary>
    /// Gets or sets the name of the city, e.g. Oslo
    /// </summary>
    public string PostalAddressCity { get; set; }

    /// <summary>
    /// Gets or sets the name of the full city
    /// </summary>
    public string PostalAddressCityFull { get; set; }

    /// <summary>
    /// Gets or sets the zip code, e.g. 0687
    /// </summary>
    public string PostalAddressZip { get; set; }

    /// <summary>
    /// Gets or sets the name of the state for US address, e.g. California
    /// </summary>
    public string PostalAddressState { get; set; }

    /// <summary>
    /// Gets or sets the name of the county / state, e.g. Buskerud
    /// </summary>
    public string PostalAddressCounty { get; set; }

    /// <summary>
    /// Gets or sets the name of the state, but from America, Canada / Australia,
    /// where they have abbreviations as CA = California, AB = Alberta / NSW = New South Wales.
    /// </summary>
    public string PostalAddressStateAmericaCanadaAustralia { get; set; }

    /// <summary>
    /// Gets or sets the address in German style, i.e.
    /// address lines terminated by linefeeds
    /// </summary>
    public string LineFeedGermany { get; set; }

    /// <summary>
    /// Gets or sets the country
    /// </summary>
    public string Country { get; set; }

    /// <summary>
    /// Gets or sets the country
    /// </summary>
    public string Country2 { get; set; }

    /// <summary>
    /// Gets or sets the country code
    /// </summary>
    public string CountryCode { get; set; }

    /// <summary>
    /// Gets or sets the id for the country
    /// </summary>
    public int CountryId { get; set; }

    /// <summary>
    /// the retired flag set state
    /// </summary>
    public bool Retired { get; set; }

    /// <summary>
    /// The person's prefered language id
    /// </summary>
    public int PreferredLanguageId { get; set; }

    /// <summary>
    /// The person's prefered language name
    /// </summary>
    public string PreferredLanguageName { get; set; }

    /// <summary>
    /// The person's service priority (service agreement level)
    /// </summary>
    public int ServicePriority { get; set; }

    /// <summary>
    /// The person's Service Contact  Id
    /// </summary>
    public int ServiceContactId { get; set; }

    /// <summary>
    /// The person's Service Contact Name
    /// </summary>
    public string ServiceContactName { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Function to retrieve the international address lines.
    /// <para>
    /// NOTE: FAD international addresses are handled through a separate system, see FadTags.cs.
    /// </para>
    /// </summary>
    /// <param name="lineNo">The line number to retrieve.</param>
    [Obsolete("FAD international addresses are handled through a separate system, see FadTags.cs", true)]
    public string GetInternationalAddress(int lineNo)
    {
        // Marked obsolete as an error, so any compiled call fails at build time; this throw is
        // reached only through the interface.
        throw new NotImplementedException("FAD international addresses are handled through a separate system, see FadTags.cs");
    }

    /// <summary>
    /// Any of these dictionaries may be left null; the numbered getters then return an empty
    /// string.
    /// </summary>
    public InfoUdefDict UdefDecimal { get; set; }
    public InfoUdefDict UdefInt { get; set; }
    public InfoUdefDict UdefString { get; set; }


    /// <summary>
    /// The progId lookups always throw NotImplementedException; only the numbered overloads read
    /// stored values.
    /// </summary>
    public double GetUserDefinedDecimal(string progId)
    {
        throw new NotImplementedException();
    }

    public int GetUserDefinedInt(string progId)
    {
        throw new NotImplementedException();
    }

    public string GetUserDefinedString(string progId)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Returns the value of a user-defined decimal field.
    /// </summary>
    /// <param name="fieldNo">The field number</param>
    public string GetUserDefinedDecimal(int fieldNo)
    {
        // A null dictionary and a missing field number both give an empty string rather than an
        // exception.
        if (UdefDecimal == null || !UdefDecimal.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        // Returned as the stored string; no conversion to a number takes place.
        return UdefDecimal[fieldNo];
    }

    /// <summary>
    /// Returns the value of a user-defined int field.
    /// </summary>
    /// <param name="fieldNo">The field number</param>

    public string GetUserDefinedInt(int fieldNo)
    {
        // Same rule as the decimal lookup: a null dictionary or absent number yields an empty
        // string.
        if (UdefInt == null || !UdefInt.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        return UdefInt[fieldNo];
    }

    /// <summary>
    /// Returns the value of a user-defined string field.
    /// </summary>
    /// <param name="fieldNo">The field number</param>
    public string GetUserDefinedString(int fieldNo)
    {
        // Same rule as the decimal lookup: a null dictionary or absent number yields an empty
        // string.
        if (UdefString == null || !UdefString.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        return UdefString[fieldNo];
    }
    #endregion
}
