/*
 * Collects archive restrictions and indexes them by a unique integer key and by complex name. It
 * maps restriction names either to column bindings or to custom handler delegates.
 * ProcessRestrictions walks those bindings. Column bindings produce SQL expansions that are stored
 * in the query's ExpansionHolder, while custom delegates act on the query directly. The lookup
 * helpers search by complex name, ignoring case; the single-result variants throw on duplicates,
 * and the drop variants remove entries from both indexes. Base-name bindings only register against
 * restrictions that were added beforehand, so add restrictions first.
 */
namespace ZenreTix.CRM.ArchiveLists;

using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

public class RestrictionHelper
{
    public RestrictionHelper()
    {
        // Restrictions are keyed by their unique integer key, and every name-keyed map compares
        // names ordinally, ignoring case.
        this._restrictions = new Dictionary<int, ArchiveRestrictionInfo>(10);
        this._restrictionComplexNames = new Dictionary<string, List<ArchiveRestrictionInfo>>(10, StringComparer.OrdinalIgnoreCase);
        this._columnBindings = new Dictionary<string, FieldInfo>(10, StringComparer.OrdinalIgnoreCase);
        this._customBindings = new Dictionary<string, ProcessCustomRestriction>(10, StringComparer.OrdinalIgnoreCase);
        this._customBindingsByBaseName = new Dictionary<string, ProcessCustomRestriction>(10, StringComparer.OrdinalIgnoreCase);
    }

    public Dictionary<string, FieldInfo> FieldColumnBindings
    {
        get { return this._columnBindings; }
    }

    public int Count { get { return this._restrictions.Count; } }

    public void SetColumnBinding(string restrictionName, FieldInfo binding)
    {
        // A later binding for the same name, in any casing, replaces the earlier one.
        if (this._columnBindings.ContainsKey(restrictionName))
        {
            this._columnBindings[restrictionName] = binding;
        }
        else
        {
            this._columnBindings.Add(restrictionName, binding);
        }
    }

    public void SetCustomBinding(string restrictionName, ProcessCustomRestriction binding)
    {
        if (this._customBindings.ContainsKey(restrictionName))
        {
            this._customBindings[restrictionName] = binding;
        }
        else
        {
            this._customBindings.Add(restrictionName, binding);
        }
    }

    /// <summary>
    /// Nothing is stored unless a restriction already added has a matching base name. The key
    /// stored is the base name extracted from that restriction, not the argument's own casing.
    /// </summary>
    public void SetCustomBindingByBaseName(string restrictionName, ProcessCustomRestriction binding)
    {
        var ordinalIgnoreCaseComparer = StringComparer.OrdinalIgnoreCase;
        foreach (var restriction in this._restrictions.Values)
        {
            if (ordinalIgnoreCaseComparer.Equals(ArchiveColumnInfo.ExtractBaseName(restriction.Name), restrictionName))
            {
                this._customBindingsByBaseName[ArchiveColumnInfo.ExtractBaseName(restriction.Name)] = binding;
            }
        }
    }

    public bool AddRestrictions(ArchiveRestrictionInfo[] restrictions, string[] columnNames)
    {
        // Only restrictions whose Name matches one of columnNames, ignoring case, are kept. For
        // example, columns ["name","id"] with restrictions "Name" and "x" keep only "Name" and
        // return true.
        var availableColumns = CollectionOps.CreateDictionaryFromArray(columnNames, delegate (string name) { return name; }, StringComparer.OrdinalIgnoreCase);
        var validColumnWasFound = false;
        foreach (var restriction in restrictions)
        {
            if (availableColumns.ContainsKey(restriction.Name))
            {
                validColumnWasFound = true;
                // Each kept restriction is indexed twice: by unique key for enumeration and
                // counting, and by complex name for every lookup by name.
                CollectionOps.AddToDictionary(this._restrictions, restriction.GetUniqueRestrictionKey(), restriction);
                CollectionOps.AddToDictionaryList(this._restrictionComplexNames, restriction.GetComplexName(), restriction);
            }
        }

        return validColumnWasFound;
    }

    /// <summary>
    /// Uses the same double indexing as AddRestrictions but skips the column check.
    /// </summary>
    public void AddUnconditionalRestriction(ArchiveRestrictionInfo restriction)
    {
        CollectionOps.AddToDictionary(this._restrictions, restriction.GetUniqueRestrictionKey(), restriction);
        CollectionOps.AddToDictionaryList(this._restrictionComplexNames, restriction.GetComplexName(), restriction);
    }

    /// <summary>
    /// Enumerates the live dictionary lazily, so adding or dropping restrictions during enumeration
    /// makes the enumerator throw.
    /// </summary>
    public IEnumerable<ArchiveRestrictionInfo> Restrictions
    {
        get
        {
            foreach (var restriction in this._restrictions.Values)
            {
                yield return restriction;
            }
        }
    }

    public bool AddRestrictions(ArchiveRestrictionInfo[] restrictions, List<ArchiveColumnInfo> columns)
    {
        return this.AddRestrictions(restrictions, ArchiveColumnInfoExtensions.ToNameArray(columns));
    }

    /// <summary>
    /// Matches against complex names, not the plain Name, ignoring case.
    /// </summary>
    public bool HasRestriction(string restrictionName)
    {
        return this._restrictionComplexNames.ContainsKey(restrictionName);
    }

    public bool HasAnyRestriction(List<string> restrictionNames)
    {
        foreach (var restrictionName in restrictionNames)
        {
            if (this._restrictionComplexNames.ContainsKey(restrictionName))
            {
                return true;
            }
        }

        return false;
    }

    public bool HasAnyRestriction(List<ArchiveColumnInfo> columns)
    {
        foreach (var archiveColumnInfo in columns)
        {
            // Column names are compared with restriction complex names.
            if (this._restrictionComplexNames.ContainsKey(archiveColumnInfo.Name))
            {
                return true;
            }
        }

        return false;
    }

    public List<ArchiveRestrictionInfo> GetRestrictions(string restrictionName)
    {
        // Returns null for an unknown name, otherwise the stored list itself, so changing the
        // result changes the index.
        _ = this._restrictionComplexNames.TryGetValue(restrictionName, out var result);
        return result;
    }

    public ArchiveRestrictionInfo GetRestriction(string restrictionName)
    {
        var restrictions = this.GetRestrictions(restrictionName);
        if (CollectionOps.IsNullOrEmpty(restrictions))
        {
            return null;
        }

        // Duplicates are rejected rather than silently picking the first.
        if (restrictions.Count > 1)
        {
            throw new ZenreTix.Exceptions.SoIllegalOperationException("The restriction " + restrictionName + " has been specified multiple times, but that is not allowed (for this restriction, in this context)");
        }

        return restrictions[0];
    }

    /// <summary>
    /// Returns a copy of all restrictions under the name and removes them all: the name and each
    /// restriction's unique key.
    /// </summary>
    public List<ArchiveRestrictionInfo> GetAndDropRestrictions(string restrictionName)
    {
        _ = this._restrictionComplexNames.TryGetValue(restrictionName, out var restrictions);
        if (!CollectionOps.IsNullOrEmpty(restrictions))
        {
            var results = new List<ArchiveRestrictionInfo>(restrictions.Count);
            results.AddRange(restrictions);
            // Clearing the stored list also empties any reference a caller earlier got from
            // GetRestrictions.
            restrictions.Clear();
            _ = this._restrictionComplexNames.Remove(restrictionName);
            foreach (var restriction in results)
            {
                // Removing by unique key drops the restrictions from Restrictions, Count and
                // ToString too.
                _ = this._restrictions.Remove(restriction.GetUniqueRestrictionKey());
            }

            return results;
        }

        return null;
    }

    public ArchiveRestrictionInfo GetAndDropRestriction(string restrictionName)
    {
        // The drop happens before the duplicate check, so when this throws, every restriction
        // under the name has already been removed.
        var restrictions = this.GetAndDropRestrictions(restrictionName);
        if (CollectionOps.IsNullOrEmpty(restrictions))
        {
            return null;
        }

        if (restrictions.Count > 1)
        {
            throw new ZenreTix.Exceptions.SoIllegalOperationException("The restriction " + restrictionName + " has been specified multiple times, but that is not allowed (for this restriction, in this context)");
        }

        return restrictions[0];
    }

    public bool ProcessRestrictions(ArchiveSelect targetQuery)
    {
        // The non-short-circuit | runs both passes; the result is true if either added anything.
        return this.ProcessFieldRestrictions(targetQuery) | this.ProcessCustomRestrictions(targetQuery);
    }

    private bool ProcessFieldRestrictions(ArchiveSelect targetQuery)
    {
        var addedFieldRestriction = false;
        foreach (var pair in this._columnBindings)
        {
            // A custom binding under the same name takes precedence, so the column binding is
            // skipped for it.
            if (!this._customBindings.ContainsKey(pair.Key) && this._restrictionComplexNames.TryGetValue(pair.Key, out var restrictions))
            {
                foreach (var restriction in restrictions)
                {
                    if (restriction.IsActive)
                    {
                        var expansion = RestrictionOperations.CreateSqlRestriction(restriction, pair.Value);
                        addedFieldRestriction = true;
                        // Each active restriction gets its own expansion, keyed by the restriction
                        // object.
                        targetQuery.ExpansionHolder.AddExpansion(restriction, expansion);
                    }
                }
            }
        }

        return addedFieldRestriction;
    }

    private bool ProcessCustomRestrictions(ArchiveSelect targetQuery)
    {
        var addedCustomRestriction = false;
        foreach (var pair in this._customBindings)
        {
            if (this._restrictionComplexNames.TryGetValue(pair.Key, out var restrictions))
            {
                foreach (var restriction in restrictions)
                {
                    if (restriction.IsActive)
                    {
                        // The delegate is called once for each active restriction and changes the
                        // query itself.
                        pair.Value(restriction, targetQuery);
                        addedCustomRestriction = true;
                    }
                }
            }
        }

        foreach (var customRestriction in this._customBindingsByBaseName)
        {
            // Scans all restrictions with a case-sensitive == against the base name. A restriction
            // may also have been handled in the name-based pass above.
            var foundRestrictions = from ArchiveRestrictionInfo restriction in this._restrictions.Values
                                    where ArchiveColumnInfo.ExtractBaseName(restriction.Name) == customRestriction.Key
                                        && restriction.IsActive
                                    select restriction;

            foreach (var restriction in foundRestrictions)
            {
                customRestriction.Value(restriction, targetQuery);
            }

            // Count() enumerates the lazy query a second time.
            addedCustomRestriction |= foundRestrictions.Count() > 0;
        }

        return addedCustomRestriction;
    }

    /// <summary>
    /// Only the first restriction under the name is examined. Its operator must be "equals" (any
    /// case) or "=", and its ScalarValue must parse as an int; operator "=" with value "42" yields
    /// 42. Any other case throws with exceptionText when it is non-null, otherwise returns 0.
    /// </summary>
    public int GetUniqueIdRestriction(string restrictionName, string exceptionText)
    {
        var restrictions = this.GetRestrictions(restrictionName);
        if (!CollectionOps.IsNullOrEmpty(restrictions))
        {
            if (StringComparer.OrdinalIgnoreCase.Equals(restrictions[0].Operator, "equals") || restrictions[0].Operator == "=")
            {
                if (CRM.Globalization.CultureDataFormatter.TryParse(restrictions[0].ScalarValue, out int id))
                {
                    return id;
                }
            }
        }

        if (exceptionText != null)
        {
            throw new ZenreTix.Exceptions.SoIllegalOperationException(exceptionText);
        }

        return 0;
    }

    public override string ToString()
    {
        var builder = new ParameterBuilder("\n");
        foreach (var restriction in this._restrictions.Values)
        {
            var text = restriction.ToString();

            // Bindings are looked up by the restriction's Name, whereas processing uses complex
            // names.
            if (this._columnBindings.TryGetValue(restriction.Name, out var fieldBinding))
            {
                text = text + ": " + fieldBinding;
            }

            if (this._customBindings.TryGetValue(restriction.Name, out var customBinding))
            {
                // A custom binding is shown as its method's declaring type and name.
                text = text + ": " + customBinding.Method.DeclaringType + "." + customBinding.Method.Name;
            }

            builder.Add(text);
        }

        return builder.ToString();
    }

    /// <summary>
    /// Primary index; its Count is what the Count property reports.
    /// </summary>
    private Dictionary<int, ArchiveRestrictionInfo> _restrictions;
    /// <summary>
    /// Complex name to every restriction given under it; lists can hold several entries.
    /// </summary>
    private Dictionary<string, List<ArchiveRestrictionInfo>> _restrictionComplexNames;
    private Dictionary<string, FieldInfo> _columnBindings;
    /// <summary>
    /// Name to handler; these names take priority over column bindings in ProcessFieldRestrictions.
    /// </summary>
    private Dictionary<string, ProcessCustomRestriction> _customBindings;
    /// <summary>
    /// Base name to handler, filled only by SetCustomBindingByBaseName.
    /// </summary>
    private Dictionary<string, ProcessCustomRestriction> _customBindingsByBaseName;

    /// <summary>
    /// A handler receives one active restriction together with the target query.
    /// </summary>
    public delegate void ProcessCustomRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query);
}
