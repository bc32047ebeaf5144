/*
 * Holds a list of RelationTargetRow objects and loads them through small index classes. Each index
 * class holds one key value. It turns that value into a query restriction and writes it into new
 * rows. The static GetFrom methods wrap a key in the matching index and hand it to
 * ToRelationTargetRowsAsync. CustomSearch instead builds up a free-form restriction and an
 * order-by. CreateChild reads the collection's index so that rows made with AddNew start with its
 * key column already set.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class RelationTargetRows : TableRowsBase
	{
		internal RelationTargetRows( RelationTargetRow.RelationTargetRowIdxBase idx )
			: base( idx )
		{
		}


		public void ForEach( Action< RelationTargetRow > whatToDo )
		{
			foreach ( RelationTargetRow current in _innerList )
			{
				whatToDo( current );
			}
		}
		/// <summary>
		/// Scans in list order and returns the first row that matches. It returns null when nothing
		/// matches or the list is empty.
		/// </summary>
		public RelationTargetRow Find( Predicate< RelationTargetRow > condition )
		{
			foreach ( RelationTargetRow current in _innerList )
			{
				if ( condition( current ) )
					return current;
			}

			return null;
		}

		/// <summary>
		/// The result comes from CreateNew, so it has no index. It holds the same row objects as
		/// this collection, added in the same order.
		/// </summary>
		public RelationTargetRows FindAll( Predicate< RelationTargetRow > condition )
		{
			RelationTargetRows ret = CreateNew();
			foreach ( RelationTargetRow current in _innerList )
			{
				if ( condition( current ) )
					ret.Add( current );
			}

			return ret;
		}


		public static RelationTargetRows CreateNew()
		{
			// The object is created through ClassFactory rather than with new, and the cast
			// assumes the factory returns a RelationTargetRows.
			return (RelationTargetRows)ClassFactory.Create( typeof( RelationTargetRows ) );
		}

		public static async Task< RelationTargetRows > GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
		{
		    return await query.ToRelationTargetRowsAsync( cancellationToken );
		}

		public static async Task< RelationTargetRows > GetFromIdxReldefIdAsync( int reldefId, CancellationToken cancellationToken = default )
		{
		    // Each GetFromIdx method follows this pattern: it builds the index for a single column
		    // value and lets the index produce the rows.
		    return await new IdxReldefId( reldefId ).ToRelationTargetRowsAsync( cancellationToken );
		}

		public static async Task< RelationTargetRows > GetFromIdxSourceTableAsync( short sourceTable, CancellationToken cancellationToken = default )
		{
		    return await new IdxSourceTable( sourceTable ).ToRelationTargetRowsAsync( cancellationToken );
		}

		public static async Task< RelationTargetRows > GetFromIdxDestinationTableAsync( short destinationTable, CancellationToken cancellationToken = default )
		{
		    return await new IdxDestinationTable( destinationTable ).ToRelationTargetRowsAsync( cancellationToken );
		}

		public static async Task< RelationTargetRows > GetFromIdxBidirectionalAsync( short bidirectional, CancellationToken cancellationToken = default )
		{
		    return await new IdxBidirectional( bidirectional ).ToRelationTargetRowsAsync( cancellationToken );
		}
		
        /// <summary>
        /// Reads until ReadAsync returns false, building each row synchronously from the current
        /// reader position. An exhausted reader gives an empty collection. The reader is not closed
        /// here.
        /// </summary>
        public static async Task< RelationTargetRows > GetFromReaderAsync( SoDataReader reader, RelationTargetTableInfo tableInfo, CancellationToken cancellationToken = default )
		{
			RelationTargetRows result = CreateNew();

			while ( await reader.ReadAsync( cancellationToken ) )
			{
				result.Add( RelationTargetRow.GetFromReader( reader, tableInfo ) );
			}

			return result;
		}



		/// <summary>
		/// Access the row object at the specified index.
		/// </summary>
		public RelationTargetRow this[int index]
		{
			get
			{
				return (RelationTargetRow)_innerList[index];
			}
		}

		public int Add( RelationTargetRow row )
		{
			return base.Add( row );
		}

		/// <summary>
		/// Each row goes through Add, one at a time. Returning this lets calls be chained.
		/// </summary>
		public RelationTargetRows AddRange( IEnumerable< RelationTargetRow > rows )
		{
			foreach ( RelationTargetRow current in rows )
			{
				Add( current );
			}

			return this;
		}

		/// <summary>
		/// CreateChild runs before Add, so the row already carries the index key when it joins the
		/// list.
		/// </summary>
		public RelationTargetRow AddNew()
		{
			RelationTargetRow newRow = (RelationTargetRow) CreateChild();
			Add( newRow );
			return newRow;
		}


		public void Remove( RelationTargetRow row )
		{
			base.Remove( row );
		}



		/// <summary>
		/// When there is an index, the new row's sentries are taken off before UpdateRow writes the
		/// key and put back afterwards, so they do not see that assignment. Without an index the
		/// row is returned as the factory made it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			RelationTargetRow ret = (RelationTargetRow)ClassFactory.Create( typeof( RelationTargetRow ) );

			if ( _idx != null )
			{
				SentryCollection removedSentries = RemoveSentriesFrom( ret );
				_idx.UpdateRow( ret );
				ret.Sentries.Add( removedSentries );
			}

			return ret;
		}


		public RelationTargetRow[] ToArray()
		{
			return (RelationTargetRow[])_innerList.ToArray( typeof( RelationTargetRow ) );
		}


		/// <summary>
		/// Writes the count and then up to five rows, each on its own line. For example, 7 rows
		/// give "7 :", five row lines and a final "..." line. 3 rows give "3 :" and three lines
		/// with no ellipsis.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat( "{0} :", Count );

			for ( int i = 0; i < Math.Min( 5, Count ); i++ )
			{
				sb.AppendFormat( "{0}{1}", Environment.NewLine, this[i].ToString() );
			}

			if ( Count > 5 )
			{
				sb.AppendFormat( "{0}...", Environment.NewLine );
			}

			return sb.ToString();
		}


		


		/// <summary>
		/// Common base for every index type below, each of which pairs an UpdateRow with an
		/// InnerRestriction.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class RelationTargetRowsIdx : RelationTargetRow.RelationTargetRowIdxBase
		{
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxReldefId : RelationTargetRowsIdx
		{
			private Int32 _reldefId;

			public IdxReldefId( Int32 reldefId )
			{
				_reldefId = reldefId;
			}


			public Int32 ReldefId
			{
				get
				{
					return _reldefId;
				}
				set
				{
					// Changing the key calls OnIndexChanged, so the base class is told whenever
					// the index's query value changes.
					_reldefId = value;
					OnIndexChanged();
				}
			}


			/// <summary>
			/// Copies the index key into the row's ReldefId column. This is what gives rows created
			/// under this index their key.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				( (RelationTargetRow)baseRow ).ReldefId = _reldefId;
			}

			protected override Restriction InnerRestriction
			{
				// Matches rows whose ReldefId equals the stored key, passed as a query parameter.
				get
				{ return TableInfo.ReldefId.Equal( S.Parameter( _reldefId ) ); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxSourceTable : RelationTargetRowsIdx
		{
			private Int16 _sourceTable;

			public IdxSourceTable( Int16 sourceTable )
			{
				_sourceTable = sourceTable;
			}


			public Int16 SourceTable
			{
				get
				{
					return _sourceTable;
				}
				set
				{
					_sourceTable = value;
					OnIndexChanged();
				}
			}


			public override void UpdateRow( TableRowBase baseRow )
			{
				( (RelationTargetRow)baseRow ).SourceTable = _sourceTable;
			}

			protected override Restriction InnerRestriction
			{
				get
				{ return TableInfo.SourceTable.Equal( S.Parameter( _sourceTable, true ) ); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxDestinationTable : RelationTargetRowsIdx
		{
			private Int16 _destinationTable;

			public IdxDestinationTable( Int16 destinationTable )
			{
				_destinationTable = destinationTable;
			}


			public Int16 DestinationTable
			{
				get
				{
					return _destinationTable;
				}
				set
				{
					_destinationTable = value;
					OnIndexChanged();
				}
			}


			public override void UpdateRow( TableRowBase baseRow )
			{
				( (RelationTargetRow)baseRow ).DestinationTable = _destinationTable;
			}

			protected override Restriction InnerRestriction
			{
				get
				{ return TableInfo.DestinationTable.Equal( S.Parameter( _destinationTable, true ) ); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxBidirectional : RelationTargetRowsIdx
		{
			private Int16 _bidirectional;

			public IdxBidirectional( Int16 bidirectional )
			{
				_bidirectional = bidirectional;
			}


			public Int16 Bidirectional
			{
				get
				{
					return _bidirectional;
				}
				set
				{
					_bidirectional = value;
					OnIndexChanged();
				}
			}


			public override void UpdateRow( TableRowBase baseRow )
			{
				( (RelationTargetRow)baseRow ).Bidirectional = _bidirectional;
			}

			protected override Restriction InnerRestriction
			{
				get
				{ return TableInfo.Bidirectional.Equal( S.Parameter( _bidirectional, true ) ); }
			}
		}

		/// <summary>
		/// UpdateRow is empty, so rows created under a CustomSearch get no column set.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : RelationTargetRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created once and only exposed through a getter. Callers
				// therefore add sort terms to this same object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			public override void UpdateRow( TableRowBase row )
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// This stays null until Restriction is set or one of the combine methods is
					// called.
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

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

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores the argument. Later calls wrap what is already there, so
			/// conditions combine strictly in call order. For example, And(a), And(b), Or(c) gives
			/// (a AND b) OR c.
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}

			public void RestrictionOr( Restriction rightHandSide )
			{
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}
		}
	}
}
