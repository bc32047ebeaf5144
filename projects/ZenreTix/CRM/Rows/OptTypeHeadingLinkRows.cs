#pragma warning disable 1591 // Missing XML comments for publicly visible type or member
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using System.Reflection;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Tools;
using ZenreTix.CRM.Data.Info;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.FieldSecurity;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// The true flag makes any use of this class from other code a compile error, not just a
	/// warning.
	/// </summary>
	[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
	public class OptTypeHeadingLinkRows : TableRowsBase
	{
		#region Constructors

		internal	OptTypeHeadingLinkRows( OptTypeHeadingLinkRow.OptTypeHeadingLinkRowIdxBase idx ) : base( idx )
		{
		}
		
		internal	OptTypeHeadingLinkRows( OptTypeHeadingLinkRow.OptTypeHeadingLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory ) : this( idx )
		{
			// Rows are loaded at construction, so the collection is already filled by the index
			// when this constructor returns.
			RowsLoad( tableRowHandlerFactory );
		}

		[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
		public static OptTypeHeadingLinkRows CreateNew()
		{
			return (OptTypeHeadingLinkRows) ClassFactory.Create( typeof( OptTypeHeadingLinkRows ) );
		}
		#endregion

		#region Indexes

		/// <summary>
		/// Base idx for indexes on OptTypeHeadingLinkRows.
		/// </summary>
		public abstract class OptTypeHeadingLinkRowsIdx : OptTypeHeadingLinkRow.OptTypeHeadingLinkRowIdxBase
		{
			/// <exclude/>
			protected	OptTypeHeadingLinkRowsIdx() : base()
			{
			}
		}

		/// <summary>
		/// Provides the possibility to access the OptTypeHeadingLinkTable  table with one Index, OptTypeId. Select all OptTypeHeadingLinkRows with a specific value in the OptTypeId field. This index returns multiple items.
		/// </summary>
		[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
		public sealed class IdxOptTypeId : OptTypeHeadingLinkRowsIdx
		{
			int _optTypeId;

			/// <param name="optTypeId">Select all OptTypeHeadingLinkRows with a specific value in the OptTypeId field.</param>
			[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
			public IdxOptTypeId( int optTypeId )
			{
				_optTypeId = optTypeId;
			}

			/// <summary>
			/// Get/Set the OptTypeId value to restrict the search to.
			/// </summary>
			public int OptTypeId
			{
				get
				{
					return _optTypeId;
				}
				set
				{
					_optTypeId = value;
					// Changing the value raises the index-changed notification, so anything tied
					// to this index sees the new key.
					OnIndexChanged();
				}
			}

			/// <exclude/>
			public override void UpdateRow( TableRowBase row )
			{
				OptTypeHeadingLinkRow rowT = row as OptTypeHeadingLinkRow;
				// The cast yields null for a row of another type, which then fails here with a
				// NullReferenceException.
				rowT.OptTypeId = _optTypeId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction idxRestriction = null;

					// The value goes in as a query parameter, not as literal SQL text.
					idxRestriction = TableInfo.OptTypeId.Equal( S.Parameter( _optTypeId ) );
					return idxRestriction;
				}
			}
		};

		/// <summary>
		/// Provides the possibility to access the OptTypeHeadingLinkTable  table with one Index, HeadingId. Select all OptTypeHeadingLinkRows with a specific value in the HeadingId field. This index returns multiple items.
		/// </summary>
		[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
		public sealed class IdxHeadingId : OptTypeHeadingLinkRowsIdx
		{
			int _headingId;

			/// <param name="headingId">Select all OptTypeHeadingLinkRows with a specific value in the HeadingId field.</param>
			[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
			public IdxHeadingId( int headingId )
			{
				_headingId = headingId;
			}

			/// <summary>
			/// Get/Set the HeadingId value to restrict the search to.
			/// </summary>
			public int HeadingId
			{
				get
				{
					return _headingId;
				}
				set
				{
					_headingId = value;
					// Changing the value raises the index-changed notification, as for the option
					// type index.
					OnIndexChanged();
				}
			}

			/// <exclude/>
			public override void UpdateRow( TableRowBase row )
			{
				OptTypeHeadingLinkRow rowT = row as OptTypeHeadingLinkRow;
				rowT.HeadingId = _headingId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction idxRestriction = null;

					idxRestriction = TableInfo.HeadingId.Equal( S.Parameter( _headingId ) );
					return idxRestriction;
				}
			}
		};

		/// <summary>
		/// Provides the possibility to access the OptTypeHeadingLinkTable  table with a custom query. This index returns multiple items.
		/// </summary>
		/// <example>
		/// Caveat programmer: Be sure to add &lt;br&gt;Restriction(s) to your query.
		/// <p></p>
		/// EXAMPLE:<br/>
		/// CustomSearch customQuery = new CustomSearch(...);<br/>
		/// customQuery.RestrictionAnd( MyTable.ColumnName.Equal( value ) );<br/>
		/// MyTableRows resultRows = MyTableRows.GetFromCustomQuery( customQuery );
		/// </example>
		[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
		public sealed class CustomSearch : OptTypeHeadingLinkRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <exclude/>
			[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
			public CustomSearch() : base()
			{
				// The order by is created up front, so the OrderBy property is never null and
				// callers can add columns to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <exclude/>
			public override void UpdateRow( TableRowBase row )
			{
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until a restriction is set or added. The doc example warns to add
					// one to the query.
					return _restriction;
				}
			}

			/// <exclude/>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Get/Set the query restriction. Use one of the restriction methods (RestrictionAnd, RestrictionOr) to add recrictions to the query.
			/// </summary>
			public Restriction Restriction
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

			/// <summary>
			/// Get the order by clause to use for the result.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Adds a restriction to the query with boolean 'and' logic.
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				// The first restriction becomes the whole query. Later ones are chained left to
				// right with no grouping, so And(a), And(b), Or(c) means (a and b) or c.
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}

			/// <summary>
			/// Adds a restriction to the query with boolean 'or' logic.
			/// </summary>
			public void RestrictionOr( Restriction rightHandSide )
			{
				// Same chaining as RestrictionAnd. Mixing Or with And relies on call order for
				// precedence.
				if( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}
		};

		#endregion

		#region Get methods

		/// <exclude/>
		[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
		public static OptTypeHeadingLinkRows GetFromCustomSearch( OptTypeHeadingLinkRows.CustomSearch query )
		{
			// This assignment relies on an implicit conversion from the index object to a row
			// collection rather than on an explicit call.
			OptTypeHeadingLinkRows rows = query;		// Implicit type conversion is substituted for Q4
			return rows;
		}

		/// <exclude/>
		public static OptTypeHeadingLinkRows GetFromIdxOptTypeId( int optTypeId )
		{
			// The index object is converted implicitly to the row collection; the option type
			// value is captured in the index before that.
			OptTypeHeadingLinkRows rows = new OptTypeHeadingLinkRows.IdxOptTypeId( optTypeId );		// Implicit type conversion is substituted for Q4
			return rows;
		}

		/// <exclude/>
		public static OptTypeHeadingLinkRows GetFromIdxHeadingId( int headingId )
		{
			// As with the option type lookup, the index is converted implicitly to the row
			// collection.
			OptTypeHeadingLinkRows rows = new OptTypeHeadingLinkRows.IdxHeadingId( headingId );		// Implicit type conversion is substituted for Q4
			return rows;
		}

		/// <exclude/>
		[Obsolete( "Table OptTypeHeadingLink is no longer in use", true )]
		public static OptTypeHeadingLinkRows GetFromReader( SoDataReader reader, OptTypeHeadingLinkTableInfo tableInfo )
		{
			OptTypeHeadingLinkRows rows = OptTypeHeadingLinkRows.CreateNew();
			// Reads until the reader is exhausted. An empty reader gives an empty collection, and
			// the reader is not closed here.
			while( reader.Read() )
				rows.Add( OptTypeHeadingLinkRow.GetFromReader( reader, tableInfo ) );
			return rows;
		}
		#endregion

		#region List methods

		/// <summary>
		/// Gets item at index.
		/// </summary>
		public OptTypeHeadingLinkRow this[int index]
		{
			get
			{
				// An index outside the list throws from the inner list.
				return (OptTypeHeadingLinkRow) _innerList[index];
			}
		}

		/// <summary>
		/// Adds a OptTypeHeadingLinkRow to the list.
		/// </summary>
		public int	 Add( OptTypeHeadingLinkRow row )
		{
			return base.Add( row );
		}

		/// <summary>
		/// Creates a new OptTypeHeadingLinkRow and adds it to the list.
		/// </summary>
		public OptTypeHeadingLinkRow AddNew()
		{
			// CreateChild fills in the current index key, so a row added here already matches the
			// collection's lookup.
			OptTypeHeadingLinkRow row = (OptTypeHeadingLinkRow) CreateChild();
			base.Add( row );
			return row;
		}

		/// <summary>
		/// Removes a OptTypeHeadingLinkRow from the list.
		/// </summary>
		public void Remove( OptTypeHeadingLinkRow row )
		{
			base.Remove( row );
		}
		#endregion

		/// <exclude/>
		protected override TableRowBase CreateChild()
		{
			OptTypeHeadingLinkRow row = (OptTypeHeadingLinkRow) ClassFactory.Create( typeof( OptTypeHeadingLinkRow ) );
			// Without an index, a new row keeps whatever values the factory gives it.
			if( _idx != null )
			{
				// Sentries are taken off the new row while the index value is copied in and then
				// put back, so the key assignment happens with no sentries attached.
				SentryCollection sentries = RemoveSentriesFrom( row );
				_idx.UpdateRow( row );
				row.Sentries.Add( sentries );
			}				
			return row;
		}

		#region ToArray

		/// <summary>
		/// Creates a new array containing all OptTypeHeadingLinkRow in the list.
		/// </summary>
		public OptTypeHeadingLinkRow[] ToArray()
		{
			// Returns a new typed array. Changing the array does not change which rows the list
			// holds.
			return (OptTypeHeadingLinkRow[]) _innerList.ToArray( typeof( OptTypeHeadingLinkRow ) );
		}
		#endregion

	}
}
