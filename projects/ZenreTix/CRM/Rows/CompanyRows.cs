namespace ZenreTix.CRM.Rows
{
    using System;

    /// <summary>
    /// Contains no specialized methods, but reactivates base class CompanyRows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class CompanyRows : TableRowsBase
    {
        /// <summary>
        /// The idx passed to the base links this collection to its Infonauts; CreateNew makes a
        /// collection without one.
        /// </summary>
        internal CompanyRows(CompanyRow.CompanyRowIdxBase idx)
        :base(

            idx
            
        )
        {
            
        }

        /// <summary>
        /// Executes whatToDo on each object in collection.
        /// </summary>
        public void ForEach(System.Action<CompanyRow> whatToDo)
        {
            foreach (CompanyRow obj in _innerList)
            {
                // Enumerates the inner list directly, so whatToDo must not add to or remove from
                // this collection while it runs.
                whatToDo(obj);
            }
        }

        /// <summary>
        /// Searches from the start of the collection, returning
        /// the first item to match the condition, or null if no match.
        /// </summary>
        public CompanyRow Find(System.Predicate<CompanyRow> condition)
        {
            foreach (CompanyRow obj in _innerList)
            {
                if (condition(obj))
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches the collection and returns a new collection with all items
        /// that match the condition.
        /// </summary>
        public CompanyRows FindAll(System.Predicate<CompanyRow> condition)
        {
            // The result is made with CreateNew and has no idx, so the matching rows are shared
            // with this collection but the new collection is not linked to any Infonaut.
            CompanyRows list = CreateNew();
            foreach (CompanyRow obj in _innerList)
            {
                if (condition(obj))
                {
                    list.Add(obj);
                }
            }
            return list;
        }

        /// <summary>
        /// Creates a new CompanyRows object with no idx, and thus not assigned to an Infonaut. As opposed to NewCompanyRows.
        /// </summary>
        public static CompanyRows CreateNew()
        {
            return (CompanyRows)ZenreTix.Factory.ClassFactory.Create(typeof(CompanyRows));
        }

        /// <summary>
        /// Gets a filled collection based on the CustomSearch query.
        /// </summary>
        public static async System.Threading.Tasks.Task<CompanyRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToCompanyRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a filled collection based on reader. Does not close the reader,
        /// and is designed to allow iteration within the same reader.
        /// </summary>
        public static async System.Threading.Tasks.Task<CompanyRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.CompanyTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            CompanyRows result = CreateNew();
            // Reads until the reader is exhausted, so a reader already past its last row gives an
            // empty collection. The reader is left open for the caller to close.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(CompanyRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Gets a CompanyRow object in this collection.
        /// </summary>
        /// <param name="index"> Position index in this collection.</param>
        public new CompanyRow this[int index]
        {
            get { return (CompanyRow)_innerList[index]; } 
        }

        /// <summary>
        /// Adds a CompanyRow to this collection.
        /// </summary>
        public int Add(CompanyRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds multiple CompanyRow objects to this collection while avoiding multiple reallocations.
        /// </summary>
        /// <param name="rows">CompanyRow objects to add to this collection.</param>
        /// <returns>This CompanyRows instance, with the added rows. To only get the added rows, use an extension method like query.Take(collection.Count).</returns>
        public CompanyRows AddRange(System.Collections.Generic.IEnumerable<CompanyRow> rows)
        {
            foreach (var row in rows)
            {
                // Rows go straight to base.Add one by one, with no type check beyond the parameter
                // type.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates a new object and adds it to the end of the collection.
        /// </summary>
        public CompanyRow AddNew()
        {
            CompanyRow child = (CompanyRow)CreateChild();
            // The child is made by CreateChild, so in a collection with an idx it already has that
            // idx applied before it is added.
            base.Add(child);
            return child;
        }

        /// <summary>
        /// Removes a CompanyRow object from this collection.
        /// </summary>
        public void Remove(CompanyRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new child CompanyRow object with an idx.
        /// Used to enhance performance of building the collections.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var row = (CompanyRow)ZenreTix.Factory.ClassFactory.Create(typeof(CompanyRow));
            if (_idx != null)
            {
                // The row's own sentries are taken off before the idx updates it and put back
                // afterwards, because UpdateRow may give the row a sentry collection that would
                // otherwise replace them. The order matters.
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);  // May provide the row with a sentry collection
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Converts this CompanyRows instance to an array of CompanyRow objects.
        /// </summary>
        /// <returns>CompanyRow[]</returns>
        public CompanyRow[] ToArray()
        {
            // This throws if the inner list holds anything other than a CompanyRow.
            return (CompanyRow[])_innerList.ToArray(typeof(CompanyRow));
        }

        /// <summary>
        /// Returns a string describing the content of the CompanyRows instance.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most 5 rows are listed; for example, 8 rows print the count, five lines and a
            // final "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
