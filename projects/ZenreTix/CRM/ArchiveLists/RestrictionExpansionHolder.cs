/*
 * Keeps a map from each archive restriction to the SQL restriction generated for it. It builds a
 * combined SQL restriction by passing that map, together with the requested restrictions, to
 * RestrictionParsingHelper.
 */
namespace ZenreTix.CRM.ArchiveLists;

using System.Collections.Generic;
using ZenreTix.Data.SQL;

public class RestrictionExpansionHolder
{
    internal Dictionary<ArchiveRestrictionInfo, Restriction> Expansions
    {
        get { return this._restrictionExpansion; }
        set { this._restrictionExpansion = value; }
    }

    public Restriction GenerateSqlRestrictionFromExpansions(ArchiveRestrictionInfo[] restrictions)
    {
        var restrictionParsingHelper = new RestrictionParsingHelper();
        return restrictionParsingHelper.GenerateSqlRestrictionFromExpansions(restrictions, this._restrictionExpansion);
    }

    public void AddExpansion(ArchiveRestrictionInfo restriction, Restriction expansion)
    {
        // Restrictions are compared by the dictionary's key equality, so adding an equal
        // restriction again replaces its earlier expansion.
        this._restrictionExpansion[restriction] = expansion;
    }

    public override string ToString()
    {
        return this._restrictionExpansion.ToString();
    }

    /// <summary>
    /// The initial capacity of 5 is only a sizing hint, and the map grows as needed.
    /// </summary>
    private Dictionary<ArchiveRestrictionInfo, Restriction> _restrictionExpansion = new Dictionary<ArchiveRestrictionInfo, Restriction>(5);
}
