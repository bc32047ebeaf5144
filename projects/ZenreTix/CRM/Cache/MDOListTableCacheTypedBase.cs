/*
 * Builds an in-memory copy of the list table described by T, with one lookup by primary key and
 * one by name. The load reads five list columns per row and fills local dictionaries. It assigns
 * them to the shared fields only after all rows are read. GetAllItems reads the id lookup, so it
 * needs a completed load.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.Dictionary;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Cache
{
  public abstract partial class MDOListTableCacheTypedBase<T> : MDOListTableCacheBase where T : TableInfo
  {
    /// <summary>
    /// Names only the table described by T as the table this cache is built from.
    /// </summary>
    protected internal override IEnumerable<string> TableNames => new[] { TablesInfo.GetTableInfo<T>().TableName };

    [CreateSyncVersion(OmitNullableDirective = true)]
    protected override async Task OnLoadAsync(CancellationToken cancellationToken)
    {
      var elementsById = new Dictionary<int, MDOCacheElement>();
      var elementsByName = new Dictionary<string, MDOCacheElement>();

      var select = S.NewSelect<T>();
      var listInfo = select.Table.Definition.MDOListInfo;
      await foreach (var element in select.RecordsAsync(
                       t => new FieldInfo[] { listInfo.PrimaryKey, listInfo.Name, listInfo.Tooltip, listInfo.Rank, listInfo.Deleted },
                       cancellationToken)
                     .Select(r => new MDOCacheElement
                     {
                       Id = r.GetInt32(listInfo.PrimaryKey),
                       Name = r.GetString(listInfo.Name),
                       Tooltip = r.GetString(listInfo.Tooltip),
                       Rank = r.GetInt16(listInfo.Rank),
                       IsDeleted = r.GetInt16(listInfo.Deleted) != 0
                     }))
      {
        // When rows share an id or a name, the first row read keeps the entry and later ones are
        // skipped. For example, rows (3,"A") then (4,"A") give two id entries, but "A" maps to 3.
        // Name matching is case-sensitive, because the default comparer is used.
        if (!elementsById.ContainsKey(element.Id))
        {
          elementsById.Add(element.Id, element);
        }

        if (!elementsByName.ContainsKey(element.Name))
        {
          elementsByName.Add(element.Name, element);
        }
      }

      // If the load is cancelled or fails before this point, the previous lookups stay in place.
      _elementsById = elementsById;
      _elementsByName = elementsByName;
    }

    /// <summary>
    /// Retrieves an array of all the elements in the cache.
    /// </summary>
    /// <param name="includeDeleted">If true then the array will also contain all the deleted elements.</param>
    /// <returns>An array of all the elements in the cache.</returns>
    public MDOCacheElement[] GetAllItems(bool includeDeleted)
    {
      // Deleted rows are kept in the cache and filtered here, and each call builds a new array.
      return (includeDeleted ? _elementsById.Values : _elementsById.Values.Where(e => !e.IsDeleted)).ToArray();
    }
  }
}
