/*
 * Settable data holder for a sale that implements ISaleInfo2, with user-defined field values kept
 * in three InfoUdefDict properties keyed by field number. The int-keyed getters read those
 * dictionaries and return the stored string, or an empty string when nothing is stored. The
 * string-keyed overloads throw on every call, so only the field-number overloads return values.
 */
namespace ZenreTix.CRM.Entities.Providers;

public class SimpleSaleInfo : ISaleInfo2
{
    #region Properties

    public int SaleId { get; set; }
    public string Associate { get; set; }
    public string Number { get; set; }
    public string Title { get; set; }
    public double Amount { get; set; }
    public string Currency { get; set; }
    public string PublishStartDate { get; set; }
    public string PublishEndDate { get; set; }
    public string Type { get; set; }
    public string Stage { get; set; }
    public string Credited { get; set; }
    public string Competitor { get; set; }
    public short Probability { get; set; }
    public string NextDueDate { get; set; }
    public string Reason { get; set; }
    public string SaleDate { get; set; }
    public string Status { get; set; }
    public DateTime PublishActiveDate { get; set; }
    public string Source { get; set; }
    public bool HasGuide { get; set; }
    public bool HasStakeHolders { get; set; }

    public double Earning { get; set; }
    public double EarningPercent { get; set; }
    public double Cost { get; set; }

    public string SaleText { get; set; }

    public string Registered { get; set; }

    public int AssociateId { get; set; }
    public string CreatedAssociate { get; set; }

    /// <summary>
    /// These dictionaries stay null until assigned; the getters test for null before any lookup, so
    /// an unset dictionary reads as empty instead of failing.
    /// </summary>
    public InfoUdefDict UdefDecimal { get; set; }
    public InfoUdefDict UdefInt { get; set; }
    public InfoUdefDict UdefString { get; set; }
    #endregion

    #region Methods

    /// <summary>
    /// Throws NotImplementedException for any progId; the fieldNo overloads below are the working
    /// lookups.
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
    /// returns a value
    /// </summary>
    /// <param name="fieldNo">Tag No</param>
    public string GetUserDefinedDecimal(int fieldNo)
    {
        // Checking ContainsKey first keeps a missing field number off the indexer: with only
        // fields 1 and 2 stored, field 5 returns string.Empty.
        if (UdefDecimal == null || !UdefDecimal.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        // The decimal value comes back as the stored string, unparsed, despite the method name.
        return UdefDecimal[fieldNo];
    }

    /// <summary>
    /// returns a value
    /// </summary>
    /// <param name="fieldNo">Tag No</param>
    public string GetUserDefinedInt(int fieldNo)
    {
        // Same lookup over UdefInt; a null dictionary or an absent key gives string.Empty.
        if (UdefInt == null || !UdefInt.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        return UdefInt[fieldNo];
    }

    /// <summary>
    /// returns a value
    /// </summary>
    /// <param name="fieldNo">Tag No</param>
    public string GetUserDefinedString(int fieldNo)
    {
        // Same lookup over UdefString, with the same empty-string fallback.
        if (UdefString == null || !UdefString.ContainsKey(fieldNo))
        {
            return string.Empty;
        }
        return UdefString[fieldNo];
    }
    #endregion
}
