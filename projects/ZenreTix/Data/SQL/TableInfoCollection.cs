using System;
using System.Collections;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// A collection object of tableinfo's for use in commands that need multiple <see cref="TableInfo">TableInfos</see>.
    /// </summary>
    public class TableInfoCollection : IEnumerable, ICloneable
    {
        /// <summary>
        /// Get an enumerator for the tableinfos in this collection
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            // The collection is a Hashtable, so enumeration gives DictionaryEntry items and the
            // order is not the order of insertion.
            return _tableInfos.GetEnumerator();
        }

        /// <summary>
        /// True if the TableInfo exists in this set
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        protected internal bool Exists(TableInfo info)
        {
            return _tableInfos != null && _tableInfos.Contains(info);
        }

        /// <summary>
        /// Determines if this table collection has a tableinfo object for the specified table
        /// </summary>
        /// <param name="definition">The table to check</param>
        /// <returns>True if this collection contains tableinfos representing the table, False otherwise</returns>
        public bool HasAtLeastOneInstanceOf(SoTable definition)
        {
            foreach (TableInfo ti in _tableInfos.Keys)
            {
                // Every table in the collection must have a Definition; a dictionary table returns
                // null here and causes a NullReferenceException.
                if (ti.Definition.Name == definition.Name)
                    return true;
            }

            return false;

        }

        /// <summary>
        /// Returns the first tableinfo object for a specified table, or null
        /// if no such tableinfo exist
        /// </summary>
        /// <param name="definition">The table to fetch a tableinfo for</param>
        /// <returns>A tableinfo for the specified table if any, or null otherwise</returns>
        public TableInfo GetFirstInstanceOf(SoTable definition)
        {
            foreach (TableInfo ti in _tableInfos.Keys)
            {
                if (ti.Definition.Name == definition.Name)
                    return ti;
            }

            return null;
        }

        /// <summary>
        /// Returns the first tableinfo object for a specified table as the given type, or null
        /// if no such tableinfo exist or it is not of that type
        /// </summary>
        /// <typeparam name="ReturnType">The tableinfo type to return</typeparam>
        /// <param name="definition">The table to fetch a tableinfo for</param>
        /// <returns>A tableinfo for the specified table if any, or null otherwise</returns>
        public ReturnType GetTypedFirstInstanceOf<ReturnType>(SoTable definition) where ReturnType : TableInfo
        {
            foreach (TableInfo ti in _tableInfos.Keys)
            {
                // Only the first table with a matching name is tried; if it is not of ReturnType
                // the method returns null without checking later matches.
                if (ti.Definition.Name == definition.Name)
                    return ti as ReturnType;
            }

            return default(ReturnType);
        }

        /// <summary>
        /// Remove an item from the collection
        /// </summary>
        /// <param name="info"></param>
        protected internal void Remove(TableInfo info)
        {
            if (_tableInfos != null && _tableInfos.Contains(info))
            {
                _tableInfos.Remove(info);
            }
        }

        /// <summary>
        /// Remove all items from the collection
        /// </summary>
        protected internal void RemoveAll()
        {
            if (_tableInfos != null)
            {
                _tableInfos.Clear();
            }
        }

        /// <summary>
        /// Add a single tableinfo to the collection
        /// </summary>
        /// <param name="table"></param>
        public void Add(TableInfo table)
        {
            // A table already present keeps its alias, so adding it again does not shift the
            // numbering.
            if (!_tableInfos.ContainsKey(table))
            {
                _tableInfos.Add(table, GenerateAlias(table));
            }
        }

        /// <summary>
        /// Add an arbitrary number of tableinfos to the collection
        /// </summary>
        /// <param name="tables"></param>
        public void Add(params TableInfo[] tables)
        {
            foreach (TableInfo table in tables)
            {
                if (!_tableInfos.ContainsKey(table))
                {
                    _tableInfos.Add(table, GenerateAlias(table));
                }
            }
        }

        /// <summary>
        /// Returns the alias of the tableinfo, if any exist in the collection. The opposite operation to
        /// GetTableInfo, also a means of aliasing a name that can be used with Table-aliasing in SQL queries.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public string GetAlias(TableInfo table)
        {
            // Asking for the alias of an unknown table adds it to the collection.
            if (!_tableInfos.ContainsKey(table))
            {
                _tableInfos.Add(table, GenerateAlias(table));
            }

            return (string)_tableInfos[table];
        }

        /// <summary>
        /// Returns the tableinfo object at the index 'index' in the collection, or throws an InvalidOperationException
        /// if the collection is of a size smaller than index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TableInfo GetTableInfo(int index)
        {
            // Hashtable order is unspecified, so an index need not match the order in which tables
            // were added.
            IDictionaryEnumerator enu = _tableInfos.GetEnumerator();
            enu.MoveNext();
            for (int sj = 0; sj < index; sj++)
            {
                // An index past the end is not caught: MoveNext fails silently, and reading Key
                // then throws InvalidOperationException.
                enu.MoveNext();
            }

            return (TableInfo)enu.Key;
        }

        /// <summary>
        /// The amount of items in this collection
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfItems()
        {
            return _tableInfos.Count;
        }

        //assumes tablename is unique --> should not be a problem however, as TableInfos don't have as wide-spanning aliases as name tables.
        private string GenerateAlias(TableInfo table)
        {
            if (!_tableInfos.ContainsKey(table))
            {
                // The alias is "T" followed by the count before insertion: the first table gets T0
                // and the second T1. If that alias is already in use after a Remove, the number is
                // raised until an unused alias is found.
                int n = _tableInfos.Count;
                while (_tableInfos.ContainsValue("T" + n))
                    n++;
                return "T" + n;
            }

            return GetAlias(table);
        }

        /// <summary>
        /// Clone a collection of tableinfos. The object returned can be used for the preconstructed SQL commands.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            TableInfoCollection tic = new TableInfoCollection();
            foreach (DictionaryEntry de in _tableInfos)
            {
                // Keys are the same TableInfo instances, so the copy shares tables with the
                // original and copies only their aliases.
                tic._tableInfos.Add(de.Key, ((string)de.Value).Clone());
            }

            return tic;
        }

        /// <summary>
        /// Internal datastructure for all of the tableinfos within this collection
        /// </summary>
        private readonly Hashtable _tableInfos = new Hashtable();
    }
}
