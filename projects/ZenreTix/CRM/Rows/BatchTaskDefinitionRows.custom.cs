using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Contains multiple BatchTaskDefinitionRow objects.
    /// </summary>
    /// <seealso cref="BatchTaskDefinitionRow">BatchTaskDefinitionRow Class</seealso>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class BatchTaskDefinitionRows : TableRowsBase
    {
        internal BatchTaskDefinitionRows(BatchTaskDefinitionRow.BatchTaskDefinitionRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Calls the System.Action for each BatchTaskDefinitionRow object in the BatchTaskDefinitionRows
        /// </summary>
        /// <param name="whatToDo">System.Action(of BatchTaskDefinitionRow) - Performs an action for each BatchTaskDefinitionRow object in the BatchTaskDefinitionRows</param>
        public void ForEach(System.Action<BatchTaskDefinitionRow> whatToDo)
        {
            // The action runs in list order. Adding to or removing from this collection inside the
            // action changes the list while it is being walked.
            foreach (BatchTaskDefinitionRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Searches for the first BatchTaskDefinitionRow that matches the condition specified by the System.Predicate.
        /// <returns>BatchTaskDefinitionRow - The first BatchTaskDefinitionRow that matches the condition. If nothing was found, this returns Nothing.</returns>
        /// Example:
        /// <example>
        /// <code>
        /// Enterprise.BatchTaskDefinition.BatchTaskDefinitionRows mBatchTaskDefinitionRows = // -- an accessor property --;
        /// BatchTaskDefinitionRow mBatchTaskDefinitionRow = _
        /// mBatchTaskDefinitionRows.Find(delegate(BatchTaskDefinitionRow r) { return r.OIndex < 0; });
        /// // -- do something with mBatchTaskDefinitionRow --
        /// </code>
        /// </example>
        /// </summary>
        public BatchTaskDefinitionRow Find(System.Predicate<BatchTaskDefinitionRow> condition)
        {
            foreach (BatchTaskDefinitionRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            // A null result means no row matched. An empty collection also returns null.
            return null;
        }

        /// <summary>
        /// Conducts a search for the first BatchTaskDefinitionRow that matches the condition specified by the System.Predicate
        /// and returns a new BatchTaskDefinitionRows containing all accepted BatchTaskDefinitionRow objects.
        /// Example:
        /// <example>
        /// <code>
        /// Enterprise.BatchTaskDefinition.BatchTaskDefinitionRows mBatchTaskDefinitionRows = // -- an accessor property --;
        /// Enterprise.BatchTaskDefinition.BatchTaskDefinitionRows someRows = mBatchTaskDefinitionRows.FindAll(delegate(BatchTaskDefinitionRow r) { return r.OIndex < 0; });
        /// foreach (BatchTaskDefinitionRow r in someRows)
        /// {
        ///   // -- do something with r --
        /// }
        /// </code>
        /// </example>
        /// <returns>A new BatchTaskDefinitionRows containing all of the matched BatchTaskDefinitionRows.</returns>
        /// <param name="condition">The System.Predicate that defines the conditions of the BatchTaskDefinitionRow objects to search for.</param>
        public BatchTaskDefinitionRows FindAll(System.Predicate<BatchTaskDefinitionRow> condition)
        {
            // The result is built through the class factory, so it is the same kind of collection
            // as CreateNew gives and has no index attached.
            BatchTaskDefinitionRows rows = CreateNew();

            foreach (BatchTaskDefinitionRow row in _innerList)
            {
                // Matching rows are shared with the result and not copied, so a change to a row
                // shows in both collections.
                if (condition.Invoke(row))
                    rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Factory method that will create and return a BatchTaskDefinitionRows object.
        /// </summary>
        public static BatchTaskDefinitionRows CreateNew() => (BatchTaskDefinitionRows)Factory.ClassFactory.Create(typeof(BatchTaskDefinitionRows));

        /// <summary>
        /// Creates a BatchTaskDefinitionRows based on the custom search parameters.
        /// </summary>
        /// <param name="query">The query to supply all the BatchTaskDefinitionRow objects needed for this BatchTaskDefinitionRows object.</param>
        /// <param name="cancellationToken"></param>
        public static async Task<BatchTaskDefinitionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToBatchTaskDefinitionRowsAsync(cancellationToken);
        }

        // Idx's (Indexes)
        /// <summary>
        /// Idx base class
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class BatchTaskDefinitionRowsIdx : BatchTaskDefinitionRow.BatchTaskDefinitionRowIdxBase
        {
            /// <summary>
            /// Base class constructor
            /// </summary>
            protected BatchTaskDefinitionRowsIdx()
            {
            }
        }

        /// <summary>
        /// Allows you to load batch task definitions from the Name of the task.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class IdxName : BatchTaskDefinitionRowsIdx
        {
            private string _name;
            /// <summary>
            /// With the default Exact the name is compared for equality, with nothing added.
            /// </summary>
            private ZenreTix.Data.StringSearchType _nameSearchType = ZenreTix.Data.StringSearchType.Exact;

            /// <param name="name">Search for an exact match</param>
            public IdxName(string name)
            {
                _name = name;
            }

            /// <param name="name">Search term</param>
            /// <param name="nameSearchType">The search is based on the table definition spec</param>
            public IdxName(string name, ZenreTix.Data.StringSearchType nameSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }

            /// <summary>
            /// Gets/Sets Name
            /// </summary>
            public string Name
            {
                get { return _name; }
                set
                {
                    _name = value;
                    // Notifies the base class that the search key changed.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Update row with Idx values
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                BatchTaskDefinitionRow row = (BatchTaskDefinitionRow)baseRow;

                // Only an exact match gives a single value for a new row's Name. With StartsWith,
                // EndsWith or Contains the search term is not a real name, so Name is left unset.
                if (_nameSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.Name = _name;

            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction sqlRest = null;

                    switch (_nameSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            // The term goes into a parameter, so the '%' wildcard is added here in
                            // code. With "Exp" the pattern is "Exp%".
                            sqlRest = TableInfo.Name.Like(ZenreTix.Data.S.Parameter(_name + "%"));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            sqlRest = TableInfo.Name.Like(ZenreTix.Data.S.Parameter("%" + _name));
                            break;
                        case ZenreTix.Data.StringSearchType.Contains:
                            sqlRest = TableInfo.Name.Like(ZenreTix.Data.S.Parameter("%" + _name + "%"));
                            break;
                        default:
                            // Exact and any unlisted search type compare the bare term for
                            // equality, so '%' or '_' inside the name match only themselves.
                            sqlRest = TableInfo.Name.Equal(ZenreTix.Data.S.Parameter(_name));
                            break;
                    }

                    return sqlRest;
                }
            }

        }

        /// <summary>
        /// Allows you to load batch task definitions from the Name and AssemblyVersion of the task.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class IdxNameAssemblyVersion : BatchTaskDefinitionRowsIdx
        {
            private string _name;
            private ZenreTix.Data.StringSearchType _nameSearchType = ZenreTix.Data.StringSearchType.Exact;
            private string _assemblyVersion;
            private ZenreTix.Data.StringSearchType _assemblyVersionSearchType = ZenreTix.Data.StringSearchType.Exact;

            /// <param name="name">Search for an exact match</param>
            /// <param name="assemblyVersion">Search for an exact match</param>
            public IdxNameAssemblyVersion(string name, string assemblyVersion)
            {
                _name = name;
                _assemblyVersion = assemblyVersion;
            }

            /// <param name="name">Search term</param>
            /// <param name="nameSearchType">The search is based on the table definition spec</param>
            /// <param name="assemblyVersion">Search term</param>
            /// <param name="assemblyVersionSearchType">The search is based on the table definition spec</param>
            public IdxNameAssemblyVersion(string name, ZenreTix.Data.StringSearchType nameSearchType, string assemblyVersion, ZenreTix.Data.StringSearchType assemblyVersionSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
                _assemblyVersion = assemblyVersion;
                _assemblyVersionSearchType = assemblyVersionSearchType;
            }

            /// <summary>
            /// Gets/Sets Name
            /// </summary>
            public string Name
            {
                get { return _name; }
                set
                {
                    _name = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Gets/Sets AssemblyVersion
            /// </summary>
            public string AssemblyVersion
            {
                get { return _assemblyVersion; }
                set
                {
                    _assemblyVersion = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Update row with Idx values
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                BatchTaskDefinitionRow row = (BatchTaskDefinitionRow)baseRow;

                // Each column is copied only when its own search type is Equals, so one column can
                // be set while the other stays unset.
                if (_nameSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.Name = _name;

                if (_assemblyVersionSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.AssemblyVersion = _assemblyVersion;

            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction sqlRest = null;

                    // The name restriction is always built first, because the version condition
                    // below is joined to it with And.
                    switch (_nameSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            sqlRest = TableInfo.Name.Like(ZenreTix.Data.S.Parameter(_name + "%"));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            sqlRest = TableInfo.Name.Like(ZenreTix.Data.S.Parameter("%" + _name));
                            break;
                        case ZenreTix.Data.StringSearchType.Contains:
                            sqlRest = TableInfo.Name.Like(ZenreTix.Data.S.Parameter("%" + _name + "%"));
                            break;
                        default:
                            sqlRest = TableInfo.Name.Equal(ZenreTix.Data.S.Parameter(_name));
                            break;
                    }


                    // Both columns must match, so a row needs the right name and the right
                    // version. For example, "Exp" with StartsWith and "1.0" with Exact gives name
                    // LIKE "Exp%" AND version = "1.0".
                    switch (_assemblyVersionSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            sqlRest = sqlRest.And(TableInfo.AssemblyVersion.Like(ZenreTix.Data.S.Parameter(_assemblyVersion + "%")));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            sqlRest = sqlRest.And(TableInfo.AssemblyVersion.Like(ZenreTix.Data.S.Parameter("%" + _assemblyVersion)));
                            break;
                        case ZenreTix.Data.StringSearchType.Contains:
                            sqlRest = sqlRest.And(TableInfo.AssemblyVersion.Like(ZenreTix.Data.S.Parameter("%" + _assemblyVersion + "%")));
                            break;
                        default:
                            sqlRest = sqlRest.And(TableInfo.AssemblyVersion.Equal(ZenreTix.Data.S.Parameter(_assemblyVersion)));
                            break;
                    }

                    return sqlRest;
                }
            }

        }

        /// <summary>
        /// Gets the BatchTaskDefinitionRow of this BatchTaskDefinitionRows at the Index id
        /// </summary>
        /// <param name="index">The specified id to get the BatchTaskDefinitionRow at</param>
        public BatchTaskDefinitionRow this[int index]
        {
            // The cast assumes the inner list only holds BatchTaskDefinitionRow objects, which the
            // typed Add methods here keep true.
            get { return (BatchTaskDefinitionRow)_innerList[index]; }
        }

        /// <summary>
        /// Add an existing BatchTaskDefinitionRow to this BatchTaskDefinitionRows
        /// </summary>
        /// <param name="row">The BatchTaskDefinitionRow to put into this BatchTaskDefinitionRows</param>
        public int Add(BatchTaskDefinitionRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add all of the BatchTaskDefinitionRow objects in another BatchTaskDefinitionRows.  If the other rows contains BatchTaskDefinitionRow objects
        /// that have the same identifier as those in another BatchTaskDefinitionRows, then they won't be included.
        /// </summary>
        /// <param name="rows">The BatchTaskDefinitionRows that contains the objects to be put in this BatchTaskDefinitionRows.</param>
        public BatchTaskDefinitionRows AddRange(System.Collections.Generic.IEnumerable<BatchTaskDefinitionRow> rows)
        {
            // Rows are added one at a time through the base Add, so any rule it has for skipping
            // duplicates is applied to each row. Returns this so calls can be chained.
            foreach (BatchTaskDefinitionRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Creates a new BatchTaskDefinitionRow and adds it to this BatchTaskDefinitionRows
        /// </summary>
        public BatchTaskDefinitionRow AddNew()
        {
            // A new row made while this collection has an index comes with the index values
            // already filled in by CreateChild.
            BatchTaskDefinitionRow row = CreateChild() as BatchTaskDefinitionRow;
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove an existing BatchTaskDefinitionRow from this BatchTaskDefinitionRows
        /// </summary>
        /// <param name="row">The BatchTaskDefinitionRow to remove from this BatchTaskDefinitionRows</param>
        public void Remove(BatchTaskDefinitionRow row)
        {
            base.Remove(row);
        }

        /// Creates a new TableRowBase.  Used by the IList implementation in TableRowsBase
        /// to instantiate a new table row correctly.
        /// <returns>A new TableRowBase.</returns>
        protected override TableRowBase CreateChild()
        {
            BatchTaskDefinitionRow newRow = Factory.ClassFactory.Create(typeof(BatchTaskDefinitionRow)) as BatchTaskDefinitionRow;
            // The sentries are taken off before the index writes its values and put back
            // afterwards. This keeps the field checks they carry from running on those writes.
            if (_idx != null)
            {
                Security.SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }

        /// Copies the BatchTaskDefinitionRow objects within this BatchTaskDefinitionRows to an array.
        public BatchTaskDefinitionRow[] ToArray() => (BatchTaskDefinitionRow[])_innerList.ToArray(typeof(BatchTaskDefinitionRow));

        /// Returns a String representing the BatchTaskDefinitionRow objects within this BatchTaskDefinitionRows.
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The output is the count followed by at most five rows, one per line. For example, 7
            // rows give "7 :", five row lines, and then "...".
            sb.AppendFormat("{0} :", Count);

            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        /// <summary>
        /// Gets a BatchTaskDefinitionRows based on the reader and the table info.
        /// </summary>
        /// <param name="reader">The reader supplied to populate this BatchTaskDefinitionRows object.</param>
        /// <param name="tableInfo">The table info describing the columns read.</param>
        /// <param name="cancellationToken"></param>
        public static async Task<BatchTaskDefinitionRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.BatchTaskDefinitionTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            BatchTaskDefinitionRows d = CreateNew();
            // Reads until the reader runs out of rows, and each row is built from the columns
            // tableInfo describes. Cancelling stops the loop between rows and leaves the reader
            // open for the caller.
            while (await reader.ReadAsync(cancellationToken))
                d.Add(BatchTaskDefinitionRow.GetFromReader(reader, tableInfo));
            return d;
        }

        /// <summary>
        /// Gets a BatchTaskDefinitionRows based on the Name attribute.
        /// </summary>
        /// <returns>A BatchTaskDefinitionRows with the specified Name.</returns>
        /// <param name="name">The Name attribute of the BatchTaskDefinitionRows</param>
        /// <param name="cancellationToken"></param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<BatchTaskDefinitionRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            // Uses the constructor for an exact match, so the name is compared for equality
            // unchanged.
            IdxName idx = new IdxName(name);
            return await idx.ToBatchTaskDefinitionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a BatchTaskDefinitionRows based on the Name and AssemblyVersion attributes.
        /// </summary>
        /// <returns>A BatchTaskDefinitionRows with the specified Name and AssemblyVersion.</returns>
        /// <param name="name">The Name attribute of the BatchTaskDefinitionRows</param>
        /// <param name="assemblyVersion">The AssemblyVersion attribute of the BatchTaskDefinitionRows</param>
        /// <param name="cancellationToken"></param>
        public static async Task<BatchTaskDefinitionRows> GetFromIdxNameAssemblyVersionAsync(string name, string assemblyVersion, CancellationToken cancellationToken = default)
        {
            // Both values are matched exactly, each compared for equality with no wildcard added.
            IdxNameAssemblyVersion idx = new IdxNameAssemblyVersion(name, assemblyVersion);
            return await idx.ToBatchTaskDefinitionRowsAsync(cancellationToken);
        }
    }
}
