using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
namespace ZenreTix.CRM.Rows {

    /// <summary>
    /// Represents a collection of records in the &lt;b&gt;ASSOCIATE&lt;/b&gt; table.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public partial class AssociateRows : TableRowsBase
	{
        internal AssociateRows(AssociateRow.AssociateRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Applies the <code>whatToDo</code> delegate on all rows.
        /// </summary>
        /// <param name="whatToDo">
        ///		A method accepting <code>AssociateRow</code> that performs an operation on that row.
        /// </param>
        public void ForEach(System.Action<AssociateRow> whatToDo)
        {
             foreach(AssociateRow row in _innerList)
             {
                whatToDo(row);
             }
        }

        /// <summary>
        /// Returns the first <code>AssociateRow</code> that matches the specified <code>condition</code>.
        /// If no row matches, <c>null</c> is returned.
        /// </summary>
        /// <param name="condition">
        ///   Method that must return <c>true</c> when given the desired row.
        /// </param>
        public AssociateRow Find (System.Predicate<AssociateRow> condition)
        {
             foreach(AssociateRow row in _innerList)
             {
                if (condition(row))
                {
                   return row;
                }
             }

             return null;
        }

        /// <summary>
        /// Returns all <code>AssociateRow</code>s that matches the specified <code>condition</code>.
        /// If no rows matches, an empty <code>AssociateRows</code> instance is returned.
        /// </summary>
        /// <param name="condition">
        ///		Method that must return <c>true</c> when given a wanted row.
        /// </param>
        public AssociateRows FindAll(System.Predicate<AssociateRow> condition)
        {
	        // The result holds the same row objects as this collection, not copies, so a change to
	        // a found row shows in both.
	        AssociateRows result = CreateNew();
             foreach(AssociateRow row in _innerList)
             {
                if (condition(row))
                {
                   result.Add(row);
                }
             }

             return result;
        }

		/// <summary>
		/// Creates a new AssociateRows instance.
		/// </summary>
		/// <returns>A new AssociateRows</returns>
		public static new AssociateRows CreateNew()
		{
			// Created through the class factory, so a registered subclass can replace
			// AssociateRows; FindAll builds its result the same way.
			return (AssociateRows)ZenreTix.Factory.ClassFactory.Create(typeof(AssociateRows));
		}

		/// <summary>
		/// GetFromCustomSearch
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<AssociateRows> GetFromCustomSearchAsync(AssociateRows.CustomSearch query, CancellationToken cancellationToken = default)
		{
			 return await query.ToAssociateRowsAsync(cancellationToken);
		}

		/// <summary>
		/// GetFromIdxPersonId
		/// </summary>
		public static async Task<AssociateRows> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
		{
			 return await new IdxPersonId(personId).ToAssociateRowsAsync(cancellationToken);
		}

		/// <summary>
		/// GetFromIdxType
		/// </summary>
		public static async Task<AssociateRows> GetFromIdxTypeAsync(AssociateType type, CancellationToken cancellationToken = default)
		{
			 return await new IdxType(type).ToAssociateRowsAsync(cancellationToken);
		}

        /// <summary>
        /// Reads all rows from the given data reader until it is closed. If there's nothing to read, it returns an empty  AssociateRows  collection.
        /// </summary>
        /// <param name="reader">
        ///   SoDataReader from which to initialize row attributes.
        /// </param>
        /// <param name="tableInfo">
        ///   The table information to use to retrieve columns from the data reader.
        /// </param>
        public static async Task<AssociateRows> GetFromReaderAsync(SoDataReader reader, AssociateTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
		    // Reads until ReadAsync returns false, and each row is built from the current position
		    // of the reader, so the reader must not be moved between reads.
		    while (await reader.ReadAsync(cancellationToken))
		    {
					result.Add(AssociateRow.GetFromReader(reader,tableInfo));
		    }
		    return result;
        }

		/// <summary>
		/// Gets the element at the specified index.
		/// </summary>
		public AssociateRow this[int index]
		{
			get { return (AssociateRow) _innerList[index]; }
		}

		/// <summary>
		/// Adds the specified row and returns its index.
		/// </summary>
		public new int Add(AssociateRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds all rows in the specified collection.
		/// </summary>
		/// <param name="rows">
		/// The collection of rows to add.
		/// </param>
		public AssociateRows AddRange(IEnumerable<AssociateRow> rows)
		{
		    foreach (var row in rows)
		    {
				// Goes straight to the base Add, so every row in the sequence is appended in
				// order. The collection itself is returned so calls can be chained.
				base.Add(row);
		    }

		    return this;
		}

		/// <summary>
		/// Creates a new row and adds it to the end of the collection.
		/// </summary>
		public  AssociateRow AddNew()
		{
		    var row = (AssociateRow) CreateChild();
		    base.Add(row);
		    return row;
		}

		/// <summary>
		/// Removes the specified row. If it doesn't exist in the collection, nothing happens.
		/// </summary>
		public void Remove(AssociateRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
		    // Rows come from the class factory, not a constructor, so a registered replacement
		    // type can be returned in place of AssociateRow.
		    var child = (AssociateRow)ZenreTix.Factory.ClassFactory.Create(typeof(AssociateRow));
		    // A collection with no index produces rows whose key fields are left unset.
		    if (_idx != null)
		    {
	       		// The sentries are detached while the index writes its key values into the new row
	       		// and are then attached again, so filling in those values does not go through
	       		// them.
	       		var sentries = RemoveSentriesFrom(child);
		        _idx.UpdateRow(child);
				child.Sentries.Add(sentries);
		     }
		    return child;
		}

		/// <summary>
		/// Returns an array containing all the rows in the collection.
		/// </summary>
		public new AssociateRow[] ToArray()
		{
			return (AssociateRow[])_innerList.ToArray(typeof(AssociateRow));
		}

		/// <summary>
		/// Returns a string representation by listing up to first five rows in the collection.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :",Count);
			// At most five rows are listed after the count; for example, twelve rows give "12 :",
			// five row lines and a final "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
			    sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			    sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class AssociateRowsIdx : AssociateRow.AssociateRowIdxBase
		{
			protected AssociateRowsIdx() { }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxPersonId : AssociateRows.AssociateRowsIdx
		{
			private int _personId;

		    public IdxPersonId (int personId)
		    {
				_personId = personId;
		    }

		    public int PersonId
		    {
		    	get { return _personId; }
		    	// Setting a key value raises OnIndexChanged so dependants of the index can react.
		    	// The constructor sets the field directly and does not raise it.
		    	set { _personId = value; OnIndexChanged(); }
		    }

			/// <summary>
			/// Copies the index key onto a row made through this index, so a new row matches the
			/// restriction that selects it.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AssociateRow)baseRow).PersonId =  _personId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.PersonId.Equal(ZenreTix.Data.S.Parameter(_personId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxType : AssociateRows.AssociateRowsIdx
		{
			private AssociateType _type;

		    public IdxType (AssociateType type)
		    {
				_type = type;
		    }

		    public AssociateType Type
		    {
		    	get { return _type; }
		    	set { _type = value; OnIndexChanged(); }
		    }

			public override void UpdateRow(TableRowBase baseRow)
			{
				((AssociateRow)baseRow).Type =  _type;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The enum is boxed to object before it is made a parameter, and the column is
					// used as a plain Argument for the comparison.
					return ((ZenreTix.Data.SQL.Argument)TableInfo.Type).Equal(ZenreTix.Data.S.Parameter((object)_type));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AssociateRows.AssociateRowsIdx
		{
		    private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
			{
				// A fresh OrderBy is always made, so OrderBy never returns null and callers can
				// add sort terms to it in place.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy, so rows made under it are left as they
			/// are.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction added becomes the whole condition; each later call joins
				// it to everything so far, so the order of And and Or calls sets the grouping. For
				// example, And(a), Or(b), And(c) gives ((a or b) and c).
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		    /// <summary>
		    /// Stays null until a restriction is added or set, in which case the search has no
		    /// condition of its own.
		    /// </summary>
		    protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		    {
		        get
				{
		            return _restriction;
				}
		    }

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}
		}
	}
}
