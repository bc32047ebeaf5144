/*
 * Holds one country row as plain public fields, so the extension methods can fill it from a
 * database reader or from a CountryRow object and then turn it into an Insert statement. The
 * string fields start as empty strings, the DateTime fields as DateTime.MinValue and the numeric
 * fields as zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class CountryRecordData
{
    /// <summary>
    /// Zero here has a meaning: ToInsertAsync and ToInsertsAsync treat a zero CountryId as "not yet
    /// assigned" and replace it with a value from the sequence. Any other value is written
    /// unchanged.
    /// </summary>
    public int CountryId;
    public string Name = string.Empty;
    public short Rank = 0;
    public string Tooltip = string.Empty;
    public short Deleted = 0;
    public string EnglishName = string.Empty;
    public string ZipPrefix = string.Empty;
    public uint FlagresId = 0;
    public int AddressLayout = 0;
    public int AddressLayoutDomestic = 0;
    public int AddressLayoutForeign = 0;
    public int CurrencyId = 0;
    public string OrgNrText = string.Empty;
    public string DomainName = string.Empty;
    /// <summary>
    /// Left at DateTime.MinValue unless set, and written as that value by the insert builders.
    /// </summary>
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId = 0;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId = 0;
    public short UpdatedCount = 0;
    /// <summary>
    /// Unsigned like FlagresId and IsoNumber, so FromRecord's cast needs the reader to hold a boxed
    /// uint here.
    /// </summary>
    public uint DefaultLcid = 0;
    public string DialInPrefix = string.Empty;
    public string DialOutPrefix = string.Empty;
    public string InterAreaPrefix = string.Empty;
    public string CustomPhoneDesc = string.Empty;
    public short PhonePartOfNA = 0;
    public short IsBuiltIn = 0;
    public uint IsoNumber = 0;
    public string Abbrev3 = string.Empty;
    public string Abbrev2 = string.Empty;
    public int TzLocationId = 0;
}
