using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
#pragma warning disable 1574
#pragma warning disable 1587

namespace ZenreTix.CRM.Rows;

///<summary>
///Class representing a dynamic collection of <see cref="ProbGroupLinkRow"/> objects
///</summary>
[ExcludeFromCodeCoverage]
public class ProbGroupLinkRows : TableRowsBase
{
	/// <summary>
	/// Rows created through AddNew take their key values from this index.
	/// </summary>
	internal ProbGroupLinkRows( ProbGroupLinkRow.ProbGroupLinkRowIdxBase idx ) : base( idx )
	{
	}

	///<summary>
	///Executes the action whatToDo for all <see cref="ProbGroupLinkRow"/> in the collection
	///</summary>
	public void ForEach( Action< ProbGroupLinkRow > whatToDo )
	{
		foreach( ProbGroupLinkRow row in _innerList )
		{
			whatToDo( row );
		}
	}

	///<summary>
	///Returns the first <see cref="ProbGroupLinkRow"/> in the collection of rows that satisfies <paramref name="condition"/>.
	///Returns null if no match is found.
	///</summary>
	///<seealso cref="FindAll"/>
	public ProbGroupLinkRow Find( Predicate< ProbGroupLinkRow > condition )
	{
		foreach( ProbGroupLinkRow row in _innerList )
		{
			if( condition( row ) )
				return row;
		}
		return null;
	}

	///<summary>
	///Returns a new <see cref="ProbGroupLinkRows"/> with all the <see cref="ProbGroupLinkRow"/> collection that satisfy <paramref name="condition"/>.
	///The new collection is empty if no matches are found.
	///</summary>
	///<seealso cref="Find"/>
	public ProbGroupLinkRows FindAll( Predicate< ProbGroupLinkRow > condition )
	{
		ProbGroupLinkRows rows = CreateNew();
		foreach( ProbGroupLinkRow row in _innerList )
		{
			if( condition( row ) )
				rows.Add( row );
		}
		return rows;
	}

	///<summary>
	///Creates a new instance of the class
	///</summary>
	public static new ProbGroupLinkRows CreateNew()
	{
		// Goes through the class factory rather than the constructor, so a replacement type
		// registered there is what gets created.
		return (ProbGroupLinkRows)ZenreTix.Factory.ClassFactory.Create( typeof( ProbGroupLinkRows ) );
	}

	///<summary>
	///Creates a collection for the object(s) matched by the given query
	///</summary>
	public static async Task< ProbGroupLinkRows > GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
	{
		return await query.ToProbGroupLinkRowsAsync( cancellationToken );
	}

	/// <summary>
	/// Creates a collection for the object(s) matched by the index
	/// </summary>
	public static async Task< ProbGroupLinkRows > GetFromIdxProbIdAsync( int probId, CancellationToken cancellationToken = default )
	{
		return await new IdxProbId( probId ).ToProbGroupLinkRowsAsync( cancellationToken );
	}

	/// <summary>
	/// Creates a collection for the object(s) matched by the index
	/// </summary>
	public static async Task< ProbGroupLinkRows > GetFromIdxGroupIdAsync( int groupId, CancellationToken cancellationToken = default )
	{
		return await new IdxGroupId( groupId ).ToProbGroupLinkRowsAsync( cancellationToken );
	}

	/// <summary>
	/// Creates a collection for reader stream.
	/// </summary>
	/// <param name="reader">Must be opened with the same table info as <paramref name="tableInfo"/>.</param>
	/// <param name="tableInfo">Must be the same tableInfo as the one used to define the reader.</param>
	public static async Task< ProbGroupLinkRows > GetFromReaderAsync( SoDataReader reader, ProbGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default )
	{
		var result = CreateNew();

		while( await reader.ReadAsync( cancellationToken ) )
		{
			// Every row is read with the given tableInfo, so the reader's columns must match it.
			result.Add( ProbGroupLinkRow.GetFromReader( reader, tableInfo ) );
		}

		return result;
	}

	/// <summary>
    /// Indexer to enable array-like access to the collection  
    ///</summary>
	public ProbGroupLinkRow this[ int index ]
	{
		get { return (ProbGroupLinkRow)_innerList[ index ]; }
	}

	///<summary>
	///Adds a row to the end of the collection. Please note that this does not generate an Insert statement, it just adds
	///the row to the collection. To add a new record, call <see cref="AddNew"/>.
	///</summary>
	///<param name="row">Row to be added</param>
	public int Add( ProbGroupLinkRow row )
	{
		// Adding only appends to the in-memory list; nothing is written to the database.
		return base.Add( row );
	}

	///<summary>
	///Adds all the rows in the collection to the end of the current collection. Please note that this does not generate an Insert statement, 
	///it just adds the rows to the collection. To add a new record, call <see cref="AddNew"/>.
	///</summary>
	///<param name="rows">Rows to be added</param>
	public ProbGroupLinkRows AddRange( IEnumerable< ProbGroupLinkRow > rows )
	{
		// Rows are appended one at a time in enumeration order; returning this lets calls be
		// chained.
		foreach( ProbGroupLinkRow row in rows )
			base.Add( row );
		return this;
	}

	///<summary>
	///Appends a new empty row at the end of the collection and returns a reference to it.
	///</summary>
	public ProbGroupLinkRow AddNew()
	{
		ProbGroupLinkRow row = (ProbGroupLinkRow)CreateChild();
		base.Add( row );
		return row;
	}

	///<summary>
	///Takes the row out of the collection. The row is unaffected.
	///Please note that if an item enumerator is open when this method is called, this will generate an exception when the enumerator is read.
	///</summary>
	///<param name="row">The row to be removed.</param>
	public void Remove( ProbGroupLinkRow row )
	{
		base.Remove( row );
	}

	/// <summary>
	/// A new child row is stamped with this collection's index key values, such as ProbId or
	/// GroupId. Sentries are taken off before the update and put back after it, so the key
	/// assignment is not handled by them.
	/// </summary>
	protected override TableRowBase CreateChild()
	{
		ProbGroupLinkRow probGroupLinkRow = (ProbGroupLinkRow)ZenreTix.Factory.ClassFactory.Create( typeof( ProbGroupLinkRow ) );
		if( _idx != null )
		{
			SentryCollection sentryCollection = RemoveSentriesFrom( probGroupLinkRow );
			_idx.UpdateRow( probGroupLinkRow );
			probGroupLinkRow.Sentries.Add( sentryCollection );
		}
		return probGroupLinkRow;
	}

	/// <summary>
	/// Returns an array containing the collection's rows.
	/// </summary>
	public ProbGroupLinkRow[] ToArray()
	{
		return (ProbGroupLinkRow[])_innerList.ToArray( typeof( ProbGroupLinkRow ) );
	}

	/// <summary>
	/// Returns a string showing the first 5 items in the collection.
	/// </summary>
	public override string ToString()
	{
		StringBuilder values = new StringBuilder();
		values.AppendFormat( "{0} :", Count );
		// At most five rows are listed, and an ellipsis line marks that more exist.
		for( int i = 0 ; i < Math.Min( 5, Count ) ; i++ )
		{
			values.AppendFormat( "{0}{1}", Environment.NewLine, this[ i ].ToString() );
		}
		if( Count > 5 )
		{
			values.AppendFormat( "{0}...", Environment.NewLine );
		}
		return values.ToString();
	}

	///<summary>
	///Base class for the indexes on the table ProbGroupLink
	///</summary>
	[ExcludeFromCodeCoverage]
	public abstract class ProbGroupLinkRowsIdx : ProbGroupLinkRow.ProbGroupLinkRowIdxBase
	{
		protected ProbGroupLinkRowsIdx() : base()
		{
		}
	}
	#region Index definitions
	///<summary>
	///Defines an index with the following key columns: PROB_ID.
	///</summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxProbId : ProbGroupLinkRowsIdx
	{
		private int _probId;

		public IdxProbId( int probId )
		{
			_probId = probId;
		}

		/// <summary>
		/// Gets/sets the value for the PROB_ID column.
		/// </summary>
		public int ProbId
		{
			get { return _probId; }
			// Changing the key calls OnIndexChanged so that whatever depends on the index can
			// react.
			set
			{
				_probId = value;
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Gives new rows the index's PROB_ID, so rows added to a collection loaded by this index
		/// match its filter.
		/// </summary>
		public override void UpdateRow( TableRowBase baseRow )
		{
			( (ProbGroupLinkRow)baseRow ).ProbId = _probId;
		}

		protected override Restriction InnerRestriction
		{
			get { return TableInfo.ProbId.Equal( S.Parameter( _probId ) ); }
		}
	}

	///<summary>
	///Defines an index with the following key columns: GROUP_ID.
	///</summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxGroupId : ProbGroupLinkRowsIdx
	{
		private int _groupId;

		public IdxGroupId( int groupId )
		{
			_groupId = groupId;
		}

		/// <summary>
		/// Gets/sets the value for the GROUP_ID column.
		/// </summary>
		public int GroupId
		{
			get { return _groupId; }
			set
			{
				_groupId = value;
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Gives new rows the index's GROUP_ID, so they match the filter of the collection they
		/// join.
		/// </summary>
		public override void UpdateRow( TableRowBase baseRow )
		{
			( (ProbGroupLinkRow)baseRow ).GroupId = _groupId;
		}

		protected override Restriction InnerRestriction
		{
			get { return TableInfo.GroupId.Equal( S.Parameter( _groupId ) ); }
		}
	}
	///<summary>
	///A custom search against the db.
	///</summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ProbGroupLinkRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch() : base()
		{
			// The OrderBy is created up front and only exposed for reading; callers add sort terms
			// to it instead of replacing it.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// A custom search has no key columns, so new rows are left unchanged.
		/// </summary>
		public override void UpdateRow( TableRowBase row )
		{
		}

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
			set { _restriction = value; }
			get { return _restriction; }
		}

		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		/// <summary>
		/// The first restriction added is taken as given; later ones are combined with AND onto
		/// what is already there.
		/// </summary>
		public void RestrictionAnd( Restriction rightHandSide )
		{
			if( _restriction == null )
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And( rightHandSide );
		}

		/// <summary>
		/// The same as RestrictionAnd but combines with OR. Mixed calls nest from left to right, so
		/// (a AND b) OR c is built by calling And with a, then And with b, then Or with c.
		/// </summary>
		public void RestrictionOr( Restriction rightHandSide )
		{
			if( _restriction == null )
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or( rightHandSide );
		}
	}
	#endregion
}
