using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Session;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Linq;
using ZenreTix.Taxonomy;
namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CategoryRows : TableRowsBase
	{
        internal CategoryRows (CategoryRow.CategoryRowIdxBase idx)
           : base(idx)
        {
        }
        
        /// <summary>
        /// This variation of foreach will pass each CategoryRow
        /// </summary>
        /// <param name="whatToDo">A method that accepts one CategoryRow as parameter. This method will be 
        /// called once for every CategoryRow.</param>
        public void ForEach (Action<CategoryRow> whatToDo)
        {
            foreach (CategoryRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        
        /// <summary>
        /// Search a CategoryRows for the first instance that satisfied a particular 
        /// condition.
        /// </summary>
        /// <param name="condition">A Predicate function that accepts one CategoryRow as parameter and returns
        /// a boolean. This delegate will be called once one for every CategoryRow until it returns true.</param>
        /// <returns>The first instance in the CategoryRows, in list order, that satisfy the conditions of the 
        /// Predicate, or null if no such instance exists.</returns>
        public CategoryRow Find (Predicate<CategoryRow> condition)
        {
            foreach (CategoryRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }
        
        /// <summary>
        /// Search a CategoryRows for all instances that satisfy a particular condition.
        /// </summary>
        /// <param name="condition">A predicate function that accepts one CategoryRow as parameter and returns
        /// true or false.</param>
        /// <returns>All instances in the CategoryRows, in list order, that satisfy the conditions of the Predicate,
        /// or an empty CategoryRows if no such instance exists.</returns>
        public CategoryRows FindAll (Predicate<CategoryRow> condition)
        {
            // The result is built through CreateNew, so it has no index and its rows are not
            // re-restricted when they are added.
            CategoryRows rows = CreateNew();
            foreach (CategoryRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Create a new empty instance of the CategoryRows class.
        /// The proper way to create a new CategoryRows.
        /// </summary>
        public static CategoryRows CreateNew ()
        {
            // Instances must come from the class factory rather than the internal constructor, so
            // any registered substitute type is honoured.
            return (CategoryRows)ZenreTix.Factory.ClassFactory.Create(typeof(CategoryRows));
        }

        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.CategoryRows> GetFromCustomSearchAsync (ZenreTix.CRM.Rows.CategoryRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToCategoryRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// The reader is read to its end from its current position. It is not closed here, and an
        /// empty reader gives an empty list.
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.CategoryRows> GetFromReaderAsync (ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.CategoryTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            var result = ZenreTix.CRM.Rows.CategoryRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ZenreTix.CRM.Rows.CategoryRow.GetFromReader(reader, tableInfo));
            
            return result;
        }

        public CategoryRow this[int index]
        {
            get
            {
                return (CategoryRow)_innerList[index];
            }
        }
        public int Add (CategoryRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// The rows go straight to base.Add, so an override of Add is skipped. The list itself is
        /// returned so calls can be chained.
        /// </summary>
        public CategoryRows AddRange (System.Collections.Generic.IEnumerable<CategoryRow> rows)
        {
            foreach (CategoryRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }
        /// <summary>
        /// The new row is already in the list when it is returned, so callers fill it in afterwards
        /// and do not add it again.
        /// </summary>
        public CategoryRow AddNew ()
        {
            CategoryRow row = (CategoryRow)CreateChild();
            Add(row);
            return row;
        }

	    public void Remove (CategoryRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            CategoryRow row = (CategoryRow)ZenreTix.Factory.ClassFactory.Create(typeof(CategoryRow));
            // A list built without an index, such as one from CreateNew, gives rows with no
            // default restrictions applied.
            if (_idx != null)
            {
                // The sentries are lifted off before the index updates the row and added back
                // afterwards, so the index defaults do not wipe out security the row already
                // carried.
                Security.SentryCollection sentriesFromIndex = RemoveSentriesFrom(row); //we don't want to loose our sentries, so reset them to the index 
                _idx.UpdateRow(row); //get the default restrictions from the index, if any
                row.Sentries.Add(sentriesFromIndex);
            }
            return row;
        }
        
        public CategoryRow[] ToArray ()
        {
            return (CategoryRow[]) _innerList.ToArray(typeof(CategoryRow));
        }
        
	    /// <summary>
	    /// At most five rows are listed after the count. An ellipsis marks any more, so that large
	    /// lists stay short in logs.
	    /// </summary>
	    public override string ToString()
		{
			var sb = new System.Text.StringBuilder();

			sb.AppendFormat("{0} :", this.Count);

			for (int i = 0; i < Math.Min(5, this.Count); ++i)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (this.Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

        /// <summary>
        /// The base class that all CategoryRows.XxxxIdx classes must derive from
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class CategoryRowsIdx : CategoryRow.CategoryRowIdxBase
		{
		    protected CategoryRowsIdx()
			{
			}
		}
        
        /// <summary>
        /// Allows you to do a search matching your specific needs rather than using one of the other
        /// CategoryRowsIdx.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CategoryRows.CategoryRowsIdx
		{
		    /// <summary>
		    /// The order-by is created up front, so OrderBy is never null and callers can add sort
		    /// terms straight away. The restriction starts out null.
		    /// </summary>
		    public CustomSearch()
			{
                _orderBy = PrivateSelect.CreateOrderBy();
			}

		    /// <summary>
		    /// The method is left empty on purpose, because a custom search adds no default
		    /// restrictions to new rows.
		    /// </summary>
		    public override void UpdateRow(TableRowBase row)
            {
            }

            private Restriction _restriction;
            private OrderBy _orderBy;
            
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
           protected override OrderBy InnerOrderBy
           {
               get { return _orderBy; }
           }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores its argument. Later calls wrap the current restriction,
            /// so mixing And and Or groups from left to right in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
	}
}
