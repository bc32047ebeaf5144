/*
 * Holds a company's details as settable properties that callers fill in before the object is read
 * for templates. User-defined values are read back by field number from three dictionaries, one
 * per value kind, with a missing key giving an empty string. Each user-defined getter comes in two
 * overloads of one name: the int overload looks the number up, while the string (progId) overload
 * always throws NotImplementedException. Nothing is computed or checked here, so each value is
 * returned exactly as it was set.
 */
namespace ZenreTix.CRM.Entities.Providers;

using System;

/// <summary>
/// Plain data holder for company details used when filling templates, as SimplePersonInfo is for
/// persons; phone, fax, e-mail and web values come paired with their ids.
/// </summary>
public class SimpleContactInfo : IContactInfo2
{
    #region Properties

    public int ContactId { get; set; }
    public string Name { get; set; }
    public string Department { get; set; }
    public string OrganisationNumber { get; set; }
    public string Phone { get; set; }
    public int PhoneId { get; set; }
    public string Fax { get; set; }
    public int FaxId { get; set; }
    public string FaxStripped { get; set; }
    public string EMail { get; set; }
    public int EMailId { get; set; }
    public string Web { get; set; }
    public int WebId { get; set; }
    public string AddressLine1 { get; set; }
    public string PostalAddressLine1 { get; set; }
    public string PostalAddressLine2 { get; set; }
    public string PostalAddressLine3 { get; set; }
    public string PostalAddressCity { get; set; }
    public string PostalAddressCityFull { get; set; }
    public string PostalAddressZip { get; set; }
    public string PostalAddressPrefix { get; set; }
    public string PostalAddressState { get; set; }
    public string PostalAddressZipCity { get; set; }
    public string PostalAddressCounty { get; set; }
    public string StreetAddressLine1 { get; set; }
    public string StreetAddressLine2 { get; set; }
    public string StreetAddressLine3 { get; set; }
    public string StreetAddressCityFull { get; set; }
    public string StreetAddressCity { get; set; }
    public string StreetAddressZip { get; set; }
    public string StreetAddressZipGerman { get; set; }
    public string PostalAddressLine1And3 { get; set; }
    public string StreetAddressState { get; set; }
    public string LineFeedAustraliaUK { get; set; }
    public string LineFeedGermany { get; set; }
    public string Category { get; set; }
    public string Business { get; set; }
    public string CountryCode { get; set; }
    public string Country { get; set; }
    public string Country2 { get; set; }
    public int CountryId { get; set; }
    public string CountryEnglish { get; set; }
    public string County { get; set; }
    public string PostCode { get; set; }
    public string CountyZipUK { get; set; }
    public string OurContact { get; set; }
    public string Code { get; set; }
    public string Number { get; set; }

    /// <summary>
    /// Id of the contact's support person, 0 if none.
    /// </summary>
    public int SupportPersonId { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Passing true makes any direct call to this member a compile error; a call through an
    /// interface reference is not blocked by the attribute and reaches the throw below.
    /// </summary>
    [Obsolete("FAD international addresses are handled through a separate system, see FadTags.cs", true)]
    public string GetInternationalAddress(int lineNo)
    {
        throw new NotImplementedException("FAD international addresses are handled through a separate system, see FadTags.cs");
    }

    /// <summary>
    /// User-defined values by field number; any may be left null, and the numbered getters then
    /// return an empty string.
    /// </summary>
    public InfoUdefDict UdefDecimal { get; set; }
    /// <summary>
    /// Int values are kept as strings too, so GetUserDefinedInt(int) returns the stored text
    /// unparsed.
    /// </summary>
    public InfoUdefDict UdefInt { get; set; }
    public InfoUdefDict UdefString { get; set; }

    // As in SimplePersonInfo, the values are kept by field number only, so the progId lookups
    // are not available.

    public double GetUserDefinedDecimal(string progId)
    {
        // This overload takes a progId string, so GetUserDefinedDecimal("x") throws while
        // GetUserDefinedDecimal(3) goes to the lookup further down.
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
    /// Returns text, not a double, because the dictionary stores the value already as a string.
    /// </summary>
    public string GetUserDefinedDecimal(int fieldNo)
    {
        // Only a null dictionary or an absent key gives an empty string; a key that is present
        // with a null value returns that null.
        if (UdefDecimal == null || !UdefDecimal.ContainsKey(fieldNo))
            return string.Empty;
        return UdefDecimal[fieldNo];
    }

    public string GetUserDefinedInt(int fieldNo)
    {
        if (UdefInt == null || !UdefInt.ContainsKey(fieldNo))
            return string.Empty;
        return UdefInt[fieldNo];
    }

    /// <summary>
    /// For example, with UdefString holding {3: "abc"}, field 3 returns "abc" and field 4 returns
    /// an empty string.
    /// </summary>
    public string GetUserDefinedString(int fieldNo)
    {
        if (UdefString == null || !UdefString.ContainsKey(fieldNo))
            return string.Empty;
        return UdefString[fieldNo];
    }

    #endregion
}
