/*
 * Collects field values for a saved record, so cache code can decide whether the save concerns it.
 * Values come first from the save's known fields, then from its persisted values. Only the fields
 * still missing are read from the database by primary key. A delete returns a shared empty
 * dictionary.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Cache
{
  static class SavedFieldsFetcher
  {
    private static readonly Dictionary<FieldInfo, object> s_empty = new Dictionary<FieldInfo, object>();

    internal static async Task<Dictionary<FieldInfo, object>> GetValuesAsync(PrivateSave save, FieldInfo[] fields, CancellationToken cancellationToken = default)
    {
      if (save.SqlType == SqlType.IsDelete)
      {
        return s_empty;
      }

      switch (save.SqlType)
      {
        case SqlType.IsDelete:
          return s_empty;

        case SqlType.IsInsert:
        case SqlType.IsUpdate:
        default:
          {
            // Every known field of the save is included, even ones not requested. Distinct stops
            // ToDictionary from throwing when a field is listed twice.
            var retVal = save.GetKnownFields().Distinct().ToDictionary(f => f, f => save.GetFieldValue(f));
            var remainingFields = fields.Except(retVal.Keys).ToList();
            var fetchFromDbFields = new List<FieldInfo>();

            foreach (FieldInfo field in remainingFields)
            {
              if (save.IsPersistedFieldValueKnown(field))
              {
                retVal.Add(field, save.GetPersistedFieldValue(field));
              }
              else
              {
                fetchFromDbFields.Add(field);
              }
            }

            if (fetchFromDbFields.Any())
            {
              Select s = S.NewSelect($"Fetch fields for save:{save.InternalPrimaryKey.Parent}");
              s.ReturnFields.AddRange(fetchFromDbFields);
              s.Restriction = save.InternalPrimaryKey.Equal(save.InternalPrimaryKeyValue);

              using QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(s, true, false, cancellationToken: cancellationToken);
              // If no row matches the key, the fetched fields are left out of the result, so
              // callers must use TryGetValue.
              if (await qeh.Reader.ReadAsync(cancellationToken))
              {
                foreach (FieldInfo field in fetchFromDbFields)
                {
                  retVal.Add(field, qeh.Reader.GetValue(field));
                }
              }
            }

            return retVal;
          }
      }
    }
  }
}
