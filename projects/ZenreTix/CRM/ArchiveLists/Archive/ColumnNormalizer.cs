/*
 * Restricts two providers to a requested list of columns and later trims each combined row to that
 * list. SetColumns must run first. It stores the requested ids and maps them onto each provider's
 * own column names. NormalizeColumns then rebuilds a row's data, keyed by requested id.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Removes all other columns from the row than the requested.
    /// </summary>
    public class ColumnNormalizer
    {
        private IArchiveProvider _leftProvider;
        private IArchiveProvider _rightProvider;
        /// <summary>
        /// Requested ids exactly as passed to SetColumns. While this is null, NormalizeColumns
        /// leaves rows untouched.
        /// </summary>
        private string[] _originalColumnIds;

        public ColumnNormalizer(IArchiveProvider leftProvider, IArchiveProvider rightProvider)
        {
            _leftProvider = leftProvider;
            _rightProvider = rightProvider;

        }

        public void SetColumns(string[] columnIds)
        {
            _originalColumnIds = columnIds;
            if (_leftProvider != null)
            {
                InternalSetColumns(columnIds, _leftProvider);
            }
            if (_rightProvider != null)
            {
                InternalSetColumns(columnIds, _rightProvider);
            }
        }

        public void NormalizeColumns(ArchiveRow row)
        {
            if (_originalColumnIds != null)
            {
                Dictionary<string, ArchiveColumnData> columns = new Dictionary<string, ArchiveColumnData>(row.ColumnData.Count);
                // A row column matches a requested id when its name ends with that id. For
                // example, a column named "a.x" matches id "x", and its data is kept under "x"
                // rather than under the full name.
                foreach (string name in row.ColumnData.Keys)
                {
                    foreach (string id in _originalColumnIds)
                    {
                        if (name.EndsWith(id))
                        {
                            // When two row columns end with the same id, the first one enumerated
                            // wins and the later ones are dropped. Columns that match no id are
                            // dropped too.
                            if (columns.ContainsKey(id)) break;
                            columns.Add(id, row.ColumnData[name]);
                            break;
                        }
                    }
                }
                row.ColumnData = columns;
            }
        }

        private void InternalSetColumns(string[] columnIds, IArchiveProvider provider)
        {
            // Both selection provider types, and any provider whose class name contains "contact",
            // receive the ids unchanged.
            if (provider is SelectionDynamicProvider || provider is SelectionStaticProvider || provider.GetType().Name.ToLowerInvariant().Contains("contact"))
            {
                provider.SetDesiredColumns(columnIds);
                return;
            }
            List<string> actualColNames = new List<string>(columnIds.Length);
            // Mapping providers translate each id themselves. For the others, the first available
            // column whose name ends with the id is chosen. Ids with no match are left out, so the
            // array passed on can be shorter than columnIds.
            if (provider is ICanMapColumns)
            {
                foreach (string colName in columnIds)
                {
                    actualColNames.Add(((ICanMapColumns)provider).GetMappedColumn(colName));
                }
            }
            else
            {
                foreach (string colName in columnIds)
                {
                    foreach (ArchiveColumnInfo actualCol in provider.GetAvailableColumns())
                    {
                        if (actualCol.Name.EndsWith(colName))
                        {
                            actualColNames.Add(actualCol.Name);
                            break;
                        }
                    }
                }
            }
            provider.SetDesiredColumns(actualColNames.ToArray());
        }

    }
}
