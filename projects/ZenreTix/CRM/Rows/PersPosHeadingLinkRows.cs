using System;
using System.Collections.Generic;

using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Holds a set of PersPosHeadingLinkRow objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PersPosHeadingLinkRows : TableRowsBase
	{
		
		// constructor is `internal` to force DB layer to make indexes
		internal PersPosHeadingLinkRows( PersPosHeadingLinkRow.PersPosHeadingLinkRowIdxBase idx )
			: base( idx )
		{
		}

		/// <summary>
		/// Executes the action whatToDo on all objects in the collection.
		/// </summary>
		/// <param name="whatToDo">The action instance.</param>
		public void ForEach( Action<PersPosHeadingLinkRow> whatToDo )
		{
			foreach( PersPosHeadingLinkRow row in _innerList )
				whatToDo( row );
		}

		/// <summary>
		/// Returns the first object in the collection for which the supplied condition method returns true
		/// Returns null if no such object was found.
		/// </summary>
		/// <param name="condition">The condition to evaluate.</param>
		public PersPosHeadingLinkRow Find( Predicate<PersPosHeadingLinkRow> condition )
		{
			foreach( PersPosHeadingLinkRow row in _innerList )
			{
				if( condition( row ) )
					return row;
			}
			// Returns null when no row matches, including when the collection is empty.
			return null;
		}
	
		/// <summary>
		/// Returns a new collection with all PersPosHeadingLinkRow objects in the collection
		/// for which the supplied condition method returns true.
		/// </summary>
		/// <param name="condition">The condition to evaluate.</param>
		public PersPosHeadingLinkRows FindAll( Predicate<PersPosHeadingLinkRow> condition )
		{
			// The result is a fresh collection created without an index, so it holds references to
			// the same row objects rather than copies.
			PersPosHeadingLinkRows rows = CreateNew();
			foreach( PersPosHeadingLinkRow row in _innerList )
			{
				if( condition( row ) )
					rows.Add( row );
			}
			return rows;
		}

		/// <summary>
		/// Creates a new PersPosHeadingLinkRows instance.  Mimics ClassFactory.
		/// </summary>
		public static PersPosHeadingLinkRows CreateNew()
		{
			// Creation goes through the class factory, so a registered subclass can be returned;
			// the cast fails if the factory yields some other type.
			return (PersPosHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(PersPosHeadingLinkRows));
		}

		/// <summary>
		/// Creates a new rows collection whose rows are read from the database using the supplied query.
		/// </summary>
		public static async Task<PersPosHeadingLinkRows> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
		{
			return await query.ToPersPosHeadingLinkRowsAsync(cancellationToken);
		}
		
		
		/// <summary>
		/// Creates a new rows collection whose rows are read from the database using given index restriction. <br/>
		///
		/// </summary>
		public static async Task<PersPosHeadingLinkRows> GetFromIdxPersPosIdAsync( int persPosId, CancellationToken cancellationToken = default )
		{
			return await new IdxPersPosId( persPosId ).ToPersPosHeadingLinkRowsAsync(cancellationToken);
		}
		
		
		/// <summary>
		/// Creates a new rows collection whose rows are read from the database using given index restriction. <br/>
		///
		/// </summary>
		public static async Task<PersPosHeadingLinkRows> GetFromIdxHeadingIdAsync( int headingId, CancellationToken cancellationToken = default )
		{
			return await new IdxHeadingId( headingId ).ToPersPosHeadingLinkRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Create a new rows collection whose rows are read from the database using the supplied SQL select.
		/// </summary>
		public static async Task<PersPosHeadingLinkRows> GetFromReaderAsync( ZenreTix.Data.SoDataReader reader, PersPosHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default )
		{
			PersPosHeadingLinkRows result = CreateNew();
			// Rows are read until the reader is exhausted; an empty result gives an empty
			// collection, never null.
			while(await reader.ReadAsync(cancellationToken))
				result.Add( PersPosHeadingLinkRow.GetFromReader( reader, tableInfo ) );
			return result;
		}
		
		#region Abstract index class and concrete index implementations

		/// <summary>
		/// Base class for all PersPosHeadingLinkRows custom indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PersPosHeadingLinkRowsIdx : PersPosHeadingLinkRow.PersPosHeadingLinkRowIdxBase
		{
		}


		/// <summary>
		/// An index capable of populating PersPosHeadingLinkRows instances using parameter PersPosId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxPersPosId : PersPosHeadingLinkRowsIdx
		{
			private int _persPosId;

			/// <summary>
			/// Instantiates a new IdxPersPosId index object.
			/// </summary>
			/// <param name="persPosId">Parameter that will be used when performing restriction.</param>
			public IdxPersPosId( int persPosId )
			{
				_persPosId = persPosId;
			}

			/// <summary>
			/// Gets or sets the value of the parameter that will be used during restriction to populate the PersPosHeadingLinkRows object.
			/// </summary>
			public int PersPosId
			{
				get
				{
					return _persPosId;
				}

				set
				{
					_persPosId = value;
					// Changing the key notifies the index so anything built on the old restriction
					// can react to the new value.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Sets the relevant index fields on the given row with the key of this index.
			/// </summary>
			/// <param name="baseRow">The row to set fields in.</param>
			public override void UpdateRow( TableRowBase baseRow ) 
			{
				( (PersPosHeadingLinkRow)baseRow ).PersPosId = _persPosId;
			}
			
			/// <summary>
			/// Gets the index restriction for this index with parameter values filled in.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.PersPosId.Equal(  S.Parameter( _persPosId )  );
				}
			}
		}

		/// <summary>
		/// An index capable of populating PersPosHeadingLinkRows instances using parameter HeadingId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId : PersPosHeadingLinkRowsIdx
		{
			private int _headingId;

			/// <summary>
			/// Instantiates a new IdxHeadingId index object.
			/// </summary>
			/// <param name="headingId">Parameter that will be used when performing restriction.</param>
			public IdxHeadingId( int headingId )
			{
				_headingId = headingId;
			}

			/// <summary>
			/// Gets or sets the value of the parameter that will be used during restriction to populate the PersPosHeadingLinkRows object.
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
					// Changing the key notifies the index so anything built on the old restriction
					// can react to the new value.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Sets the relevant index fields on the given row with the key of this index.
			/// </summary>
			/// <param name="baseRow">The row to set fields in.</param>
			public override void UpdateRow( TableRowBase baseRow ) 
			{
				( (PersPosHeadingLinkRow)baseRow ).HeadingId = _headingId;
			}
			
			/// <summary>
			/// Gets the index restriction for this index with parameter values filled in.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.HeadingId.Equal(  S.Parameter( _headingId )  );
				}
			}
		}
		/// <summary>
		/// An index capable of populating PersPosHeadingLinkRows instances using a custom database search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PersPosHeadingLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Instantiates a new custom search object.
			/// </summary>
			public CustomSearch() 
			{
				// The sort order is created once here and exposed read-only, so callers add sort
				// terms to this object instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Sets the relevant index fields on the given row with the key of this index.
			/// </summary>
			/// <param name="row">The row to set fields in.</param>
			public override void UpdateRow( TableRowBase row ) 
			{
			}

			/// <summary>
			/// Gets the custom index restriction for this index.
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }

			/// <summary>
			/// Gets the sort order for the custom SQL statement.
			/// </summary>
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
	
			/// <summary>
			/// Gets or sets the restriction for this result object.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
	
			/// <summary>
			/// Gets the sort order for the custom SQL statement.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }
	
			/// <summary>
			/// Will make sure supplied restriction is 'anded' to internal restriction.<br/>
			/// If no restriction exists, the supplied restriction will become the restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction. Later ones are
				// combined with it, so calls build a left-nested chain in call order.
				if (_restriction == null) 
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
	
			/// <summary>
			/// Will make sure supplied restriction is 'ored' to internal restriction.<br/>
			/// If no restriction exists, the supplied restriction will become the restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// With no prior restriction the supplied one is used as is; otherwise it is joined
				// by OR to everything combined so far, including earlier AND terms.
				if (_restriction == null) 
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}
		#endregion


		/// <summary>
		/// Gets the typed row at the specified index.
		/// </summary>
		public PersPosHeadingLinkRow this[ int index ]
		{
			get
			{
				// Throws if index is outside the collection or the stored item is not a
				// PersPosHeadingLinkRow.
				return (PersPosHeadingLinkRow)_innerList[ index ];
			}
		}

		/// <summary>
		/// Adds the specified row to the collection.
		/// </summary>
		public int Add( PersPosHeadingLinkRow row )
		{
			return base.Add( row );
		}

		/// <summary>
		/// Adds all rows in the specified collection to this collection.
		/// </summary>
		/// <param name="rows">The PersPosHeadingLinkRows collection holding rows to add to this collection.</param>
		public PersPosHeadingLinkRows AddRange( IEnumerable<PersPosHeadingLinkRow> rows )
		{
			foreach( PersPosHeadingLinkRow row in rows )
				base.Add( row );
			return this;
		}

		/// <summary>
		/// Creates and returns a new PersPosHeadingLinkRow object.
		/// The created item is immediately added to this row.
		/// </summary>
		public PersPosHeadingLinkRow AddNew()
		{
			PersPosHeadingLinkRow row = (PersPosHeadingLinkRow)CreateChild();
			base.Add( row );
			return row;
		}

		/// <summary>
		/// Removes the given item from the collection.
		/// </summary>
		/// <param name="row">The row to remove.</param>
		public void Remove( PersPosHeadingLinkRow row )
		{
			base.Remove( row );
		}

		/// <summary>
		/// Returns a new PersPosHeadingLinkRow instance.  Mimics ClassFactory.
		/// </summary>
		protected override TableRowBase CreateChild()
		{ 
			PersPosHeadingLinkRow row = (PersPosHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PersPosHeadingLinkRow));
			// foreign sentries are preserved when the row is moved to the collection
			if ( _idx != null )
			{
				// The index overwrites key fields on the new row, so any sentries already on it
				// are detached first and reattached afterwards. Otherwise setting the key could
				// disturb them.
				SentryCollection foreignSentries = RemoveSentriesFrom( row );
				// The new row receives the index key, for example PersPosId for an IdxPersPosId
				// collection, so it belongs to the same set the collection was loaded with.
				_idx.UpdateRow( row );
				row.Sentries.Add( foreignSentries );
			}
			return row;
		}

		/// <summary>
		/// Returns an array of PersPosHeadingLinkRow objects contained in this list.
		///</summary>
		public PersPosHeadingLinkRow[] ToArray()
		{
			// The array is typed as PersPosHeadingLinkRow, so every stored item must be of that
			// type or the copy fails.
			return (PersPosHeadingLinkRow[])_innerList.ToArray(typeof(PersPosHeadingLinkRow));
		}

		/// <summary>
		/// Returns a string containing number of rows in the collection and details of
		/// up to the first 5 rows.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.AppendFormat("{0} :", Count);
			// At most five rows are listed to keep the output short. An ellipsis line is appended
			// when more rows exist.
			for(int i = 0; i < Math.Min(5, Count); i++)
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString() );
			if(Count > 5)
				result.AppendFormat("{0}...",  Environment.NewLine);
			return result.ToString();
		}
	}
}
