namespace ZenreTix.CRM.Rows
{
	using System;
    using System.Collections.Generic;
	using ZenreTix;
	using ZenreTix.Factory;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Options;
	using ZenreTix.CRM.Security;

    /// <summary>
    /// OptCatGroupLinkRows represents a set of one or more <see cref="OptCatGroupLinkRow"/>s. This class
    /// has methods for finding existing instances as well as creating new instances.
    /// 
    /// The OptCatGroupLinkRows class is derived from <see cref="ZenreTix.Data.TableRowsBase"/>, that includes
    /// all rows of a <see cref="OptCatGroupLinkRow"/> with a specific index. The pre-defined way to 
    /// get an instance of this class is to call one of the get-methods in this class.
    /// 
    /// The logic to find rows of a <see cref="OptCatGroupLinkRow"/> is typically located in the <see cref="OptCatGroupLinkRows.OptCatGroupLinkRowsIdx"/> class, 
    /// that encapsulates an index. Typical get-methods of a rows class are "GetFrom<i>IndexName</i>" or "GetFromCustomSearch".
    /// 
    /// Rows of a <see cref="OptCatGroupLinkRow"/> can be indexed in one or more ways. The inner classes named "Idx<i>IndexName</i>" 
    /// represent the known indexing schemes. One index has a number of properties, that are typically
    /// used as parameters to find the rows.
    /// </summary>
	[Obsolete("Table OptCatGroupLink is no longer in use", true )]
	public class OptCatGroupLinkRows : TableRowsBase 
	{
        /// <summary>
        /// Creates a new instance of the <see cref="OptCatGroupLinkRows"/> class. Only called from other classes in this data layer.
        /// </summary>
        /// <param name="idx">The index used to find all rows represented by this class.</param>
		internal OptCatGroupLinkRows(OptCatGroupLinkRow.OptCatGroupLinkRowIdxBase idx) : base(idx)
		{
		}

        /// <summary>
        /// Creates a new instance of the <see cref="OptCatGroupLinkRows"/> class. Only called from other classes in this data layer.
        /// </summary>
        /// <param name="idx">The index used to find all rows represented by this class.</param>
        /// <param name="tableRowHandlerFactory"></param>
		internal OptCatGroupLinkRows(OptCatGroupLinkRow.OptCatGroupLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
		{
			// The index must be set by the chained constructor before RowsLoad runs, since loading
			// uses it to pick the rows.
			RowsLoad( tableRowHandlerFactory );
		}

        /// <summary>
        /// Creates an empty rows instance.
        /// </summary>
        /// <returns>Returns an empty rows instance.</returns>
		[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
		public static OptCatGroupLinkRows CreateNew()
		{
			// Goes through ClassFactory rather than the constructors here, so the set has no
			// index. Rows added later by AddNew get no key values.
			return (OptCatGroupLinkRows)ClassFactory.Create( typeof(OptCatGroupLinkRows) );
		}

        /// <summary>
        /// Executes a custom search to find rows of {T}. The custom search can contain any logical
        /// combination of the fields of <see cref="OptCatGroupLinkRow"/>.
        /// <para>
        /// It is recommended to use a narrow custom search and use few sub queries, since it is a heavy resource in the database.
        /// </para>
        /// </summary>
        /// <param name="query">The defined query to be executed.</param>
        /// <returns>Returns <see cref="OptCatGroupLinkRows"/> that contains the rows that matched the given search criteria.</returns>
		[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
        public static OptCatGroupLinkRows GetFromCustomSearch(OptCatGroupLinkRows.CustomSearch query)
		{
			// The cast runs an explicit conversion from the index type to the rows type; this
			// class does not define it. The search runs with whatever Restriction and OrderBy the
			// query holds when this is called.
			OptCatGroupLinkRows rows = (OptCatGroupLinkRows)query;
			
			return rows;
		}

        /// <summary>
        /// Finds rows of <see cref="OptCatGroupLinkRow"/> using the <see cref="OptCatGroupLinkRows.IdxOptCatId"/> index.
        /// </summary>
        /// <param name="optCatId">The value of OptCatId to match.</param>
        /// <returns>Returns <see cref="OptCatGroupLinkRows"/> that contains the rows that matched the given search criteria.</returns>
        public static OptCatGroupLinkRows GetFromIdxOptCatId(int optCatId)
		{
			// The cast turns the index into a rows set; the rows are those whose OptCatId equals
			// optCatId.
			return (OptCatGroupLinkRows)new IdxOptCatId( optCatId );
		}

        /// <summary>
        /// Finds rows of <see cref="OptCatGroupLinkRow"/> using the <see cref="OptCatGroupLinkRows.IdxGroupId"/> index.
        /// </summary>
        /// <param name="groupId">The value of GroupId to match.</param>
        /// <returns>Returns <see cref="OptCatGroupLinkRows"/> that contains the rows that matched the given search criteria.</returns>
        public static OptCatGroupLinkRows GetFromIdxGroupId(int groupId)
		{
			// Same pattern as GetFromIdxOptCatId, matching on GroupId instead.
			return (OptCatGroupLinkRows)new IdxGroupId( groupId );
		}

        /// <summary>
        /// Reads (and creates new instances of) rows of {T} using the given data reader. 
        /// </summary>
        /// <param name="reader">The reader to be used to fetch row data.</param>
        /// <param name="tableInfo">The table info object to be used to locate table fields in the reader.</param>
        /// <returns>Returns <see cref="OptCatGroupLinkRows"/> that contains the rows created using the given reader.</returns>
		[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
		public static OptCatGroupLinkRows GetFromReader( SoDataReader reader, OptCatGroupLinkTableInfo tableInfo )
		{
			// Reads until the reader is used up. An empty reader gives an empty set, not null. The
			// reader is not closed here.
			OptCatGroupLinkRows rows = CreateNew();
			while (reader.Read())
				rows.Add( OptCatGroupLinkRow.GetFromReader( reader, tableInfo ) );
			
			return rows;
		}

        /// <summary>
        /// Gets the <see cref="OptCatGroupLinkRow"/> at a given index (zero-based).
        /// </summary>
        public OptCatGroupLinkRow this[int index] 
		{
			get 
			{
				// Throws if index is outside 0 to Count - 1; the cast assumes only
				// OptCatGroupLinkRow instances are ever stored.
				return (OptCatGroupLinkRow)_innerList[index];
			}
		}

        /// <summary>
        /// Adds a <see cref="OptCatGroupLinkRow"/> row to this set of rows, unless it is already a member.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>Returns the index of the added row.</returns>
        public int Add(OptCatGroupLinkRow row)
		{
            // The base class decides how a row that is already a member is handled; see the
            // summary above.
            return base.Add(row);
		}

        /// <summary>
        /// Adds a new <see cref="OptCatGroupLinkRow"/> row to this rows set.
        /// </summary>
        /// <returns>Returns a new empty <see cref="OptCatGroupLinkRow"/> row.</returns>
        /// <remarks>
        /// Use this method to extend the rows to include a one-to-one relation to a new row. This is the preferred
        /// option of building a new <see cref="OptCatGroupLinkRow"/> hierarchy that will cascade updates and deletes.
        /// </remarks>
        public OptCatGroupLinkRow AddNew() 
		{
			// CreateChild fills in the index keys before the row joins the set, so a row is never
			// in the set without its key values.
			OptCatGroupLinkRow row = (OptCatGroupLinkRow)CreateChild();
			Add( row );
			return row;
		}

        /// <summary>
        /// Removes a given row from this set of rows.
        /// </summary>
        /// <param name="row">The row to be removed.</param>
        public void Remove(OptCatGroupLinkRow row)
		{
			base.Remove( row );
		}

        /// <summary>
        /// Creates a new slave row. Called from the base class.
        /// </summary>
        /// <returns>Returns a new empty slave row</returns>
        protected override TableRowBase CreateChild()
		{
			OptCatGroupLinkRow row = (OptCatGroupLinkRow)ClassFactory.Create( typeof(OptCatGroupLinkRow) );
			
			// With no index (for example a set from CreateNew), the child row gets no key values
			// and its sentries are left as they are.
			if (_idx != null)
			{
				// Strip the new row's sentries before the index writes its key fields, so writing
				// them is not seen as a user edit; they are put back on the row below.
				SentryCollection savedSentries = RemoveSentriesFrom( row );
				
				// For IdxOptCatId or IdxGroupId this stamps the search key onto the new row, so a
				// row made by AddNew always matches the index that loaded this set. CustomSearch
				// leaves the row unchanged.
				_idx.UpdateRow( row );

				// only access if there is an index
				row.Sentries.Add( savedSentries );
			}

			return row;
		}

        /// <summary>
        /// Copies this set of rows into a new array (of rows).
        /// </summary>
        /// <returns>Returns a new array that contains all rows of this set of rows.</returns>
        public OptCatGroupLinkRow[] ToArray()
		{
			// Gives a new array, so changing the array does not change this set, but the row
			// objects in it are shared.
			return (OptCatGroupLinkRow[])_innerList.ToArray( typeof(OptCatGroupLinkRow) );
		}

        /// <summary>
        /// Abstract class used by implementing index classes.
        /// </summary>
		public abstract class OptCatGroupLinkRowsIdx : OptCatGroupLinkRow.OptCatGroupLinkRowIdxBase
		{
            /// <summary>
            /// Creates a new instance of the <see cref="OptCatGroupLinkRowsIdx"/> class.
            /// </summary>
            protected OptCatGroupLinkRowsIdx() { }
		}

        /// <summary>
        /// An index used by the <see cref="OptCatGroupLinkRows"/> class. It contains all rows that
        /// match the given properties.
        /// </summary>
		[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
		public sealed class IdxOptCatId : OptCatGroupLinkRowsIdx
		{
			private Int32 _optCatId;

			#region Creation

            /// <summary>
            /// Initializes a new instance of the <see cref="IdxOptCatId"/> class.
            /// </summary>
            /// <param name="optCatId">The value of <see cref="OptCatGroupLinkRow.OptCatId"/>.</param>
			[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
			public IdxOptCatId( Int32 optCatId )
			{
				_optCatId = optCatId;
			}
			#endregion

            /// <summary>
            /// Gets and sets the value of the index part <see cref="OptCatGroupLinkRow.OptCatId"/>.
            /// </summary>
			public Int32 OptCatId
			{
				get { return _optCatId; }
				// Changing the key raises OnIndexChanged so the base class can react to the new
				// match value.
				set { _optCatId = value; OnIndexChanged(); }
			}
			
			/// <summary>
			/// Updates a given row with respect to the index.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				OptCatGroupLinkRow r = (OptCatGroupLinkRow)row;
				
				// Only OptCatId is written. Any other field of the row keeps its default.
				r.OptCatId = _optCatId;
			}

			/// <summary>
			/// Generates a restriction that defines an exact match with the given index properties.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction rst = null;

					// The value is sent as a parameter, not put into the SQL text.
					rst = TableInfo.OptCatId.Equal( S.Parameter( _optCatId ) );

					return rst;
				}
			}
		}

        /// <summary>
        /// An index used by the <see cref="OptCatGroupLinkRows"/> class. It contains all rows that
        /// match the given properties.
        /// </summary>
		[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
		public sealed class IdxGroupId : OptCatGroupLinkRowsIdx
		{
			private Int32 _groupId;

			#region Creation

            /// <summary>
            /// Initializes a new instance of the <see cref="IdxGroupId"/> class.
            /// </summary>
            /// <param name="groupId">The value of <see cref="OptCatGroupLinkRow.GroupId"/>.</param>
			[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
			public IdxGroupId( Int32 groupId )
			{
				_groupId = groupId;
			}
			#endregion

            /// <summary>
            /// Gets and sets the value of the index part <see cref="OptCatGroupLinkRow.GroupId"/>.
            /// </summary>
			public Int32 GroupId
			{
				get { return _groupId; }
				// Raises OnIndexChanged for the same reason as OptCatId.
				set { _groupId = value; OnIndexChanged(); }
			}
			
			/// <summary>
			/// Updates a given row with respect to the index.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				OptCatGroupLinkRow r = (OptCatGroupLinkRow)row;
				
				// Only GroupId is written, so rows added by AddNew share the GroupId of the index.
				r.GroupId = _groupId;
			}

			/// <summary>
			/// Generates a restriction that defines an exact match with the given index properties.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction rst = null;

					rst = TableInfo.GroupId.Equal( S.Parameter( _groupId ) );

					return rst;
				}
			}
		}

        /// <summary>
        /// An index used by the <see cref="OptCatGroupLinkRows"/> class. It contains all rows that
        /// match the given logical expression.
        /// </summary>
		[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
		public sealed class CustomSearch : OptCatGroupLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			#region Creation

            /// <summary>
            /// Initializes a new instance of the <see cref="CustomSearch"/> class.
            /// </summary>
			[Obsolete("Table OptCatGroupLink is no longer in use", true  )]
			public CustomSearch()
			{
				// Starts with an empty sort order that callers extend through OrderBy. The getter
				// has no setter, so this instance is the only one.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
            #endregion

            /// <summary>
            /// CustomSearch does not need any update logic, so the method does not do anything.
            /// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// do nothing
			}
			/// <summary>
			/// Generates a restriction that defines an exact match with the given index properties.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
					// called.
					return _restriction;
				}
			}

            /// <summary>
            /// Gets the sort order property to be used when returning rows.
            /// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

            /// <summary>
            /// Gets and sets the restriction of this custom search.
            /// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

            /// <summary>
            /// Gets the order by property that can be used to specify sort order.
            /// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

            /// <summary>
            /// Adds a restriction to the custom search and ands it.
            /// </summary>
            /// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole expression, so no empty term is
				// ever combined.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}

            /// <summary>
            /// Adds a restriction ot the custom search and ors it.
            /// </summary>
            /// <param name="rightHandSide"></param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing RestrictionAnd and RestrictionOr groups terms left to right in the order
				// they were added.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}
		}
	}
}
