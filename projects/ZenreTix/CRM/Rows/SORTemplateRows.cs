using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using System.Collections;

namespace ZenreTix.CRM.Rows
{

	/// <summary>
	/// Collection for SORTemplateRow rows in table SORTemplate
	/// </summary>
	public class SORTemplateRows : TableRowsBase
	{
		internal SORTemplateRows( SORTemplateRow.SORTemplateRowIdxBase idx )
			: base( idx )
		{
		}
		internal SORTemplateRows( SORTemplateRow.SORTemplateRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory )
			: this( idx )
		{
			RowsLoad( tableRowHandlerFactory );
		}

		/// <summary>
		/// Perform function for each row in collection (delegate)
		/// </summary>
		public void ForEach( Action<SORTemplateRow> whatToDo )
		{
			foreach ( SORTemplateRow row in _innerList )
			{
				whatToDo( row );
			}
		}

		/// <summary>
		/// Returns the first row matching the specified condition or NULL. Typed as SORTemplateRow.
		/// </summary>
		public SORTemplateRow Find( Predicate<SORTemplateRow> condition )
		{
			foreach ( SORTemplateRow row in _innerList )
			{
				// Rows are tested in list order and the first match wins, so the order of the
				// collection decides which of several matches is returned.
				if ( condition.Invoke( row ) )
				{
					return row;
				}
			}

			return null;
		}

		/// <summary>
		/// Finds all rows matching the specified condition. Typed as SORTemplateRows.
		/// </summary>
		public SORTemplateRows FindAll( Predicate<SORTemplateRow> condition )
		{
			// The result holds references to the same row objects, not copies, and is created
			// without an index.
			SORTemplateRows rows = SORTemplateRows.CreateNew();

			foreach ( SORTemplateRow row in _innerList )
			{
				if ( condition.Invoke( row ) )
				{
					rows.Add( row );
				}
			}

			return rows;
		}

		/// <summary>
		/// Create empty List=NULL SORTemplateRows collection
		/// </summary>
		public static SORTemplateRows CreateNew()
		{
			return (SORTemplateRows)ClassFactory.Create( typeof( SORTemplateRows ) );
		}
		/// <summary>
		/// Create SORTemplateRows from Custom Search + order
		/// </summary>
		public static SORTemplateRows GetFromCustomSearch( CustomSearch query )
		{
			// The conversion from an index object to a collection is defined outside this class
			// and is what runs the query.
			return (SORTemplateRows)query;
		}

		/// <summary>
		/// Create SORTemplateRows from index Subject
		/// </summary>
		public static SORTemplateRows GetFromIdxSubject( short subject )
		{
			// Returns every template whose Subject equals the given value.
			return (SORTemplateRows)new IdxSubject( subject );
		}

		/// <summary>
		/// Create SORTemplateRows from index Published
		/// </summary>
		public static SORTemplateRows GetFromIdxPublished( short published )
		{
			// Returns every template whose Published equals the given value.
			return (SORTemplateRows)new IdxPublished( published );
		}
		/// <summary>
		/// Create SORTemplateRows from data reader
		/// </summary>
		public static SORTemplateRows GetFromReader( SoDataReader reader, SORTemplateTableInfo tableInfo )
		{
			SORTemplateRows rows = CreateNew();
			// Reads until the reader is exhausted and leaves it positioned at the end; an empty
			// reader gives an empty collection.
			while ( reader.Read() )
			{
				rows.Add( SORTemplateRow.GetFromReader( reader, tableInfo ) );
			}

			return rows;
		}

		/// <summary>
		/// Indexer property to get SORTemplateRow from list by index.
		/// </summary>
		public SORTemplateRow this[int index]
		{
			get { return (SORTemplateRow)_innerList[index]; }
		}

		/// <summary>
		/// Add a row to collection.
		/// </summary>
		/// <returns>New collection count</returns>
		public int Add( SORTemplateRow row )
		{
			return base.Add( row );
		}

		/// <summary>
		/// Add rows belonging to another collection to collection.
		/// </summary>
		public SORTemplateRows AddRange( IEnumerable<SORTemplateRow> rows )
		{
			// Rows are added through the base Add, and the same collection is returned so that
			// calls can be chained.
			foreach ( SORTemplateRow row in rows ) { base.Add( row ); }
            return this;
		}

		/// <summary>
		/// Create new SORTemplateRow object and add it to the collection.
		/// </summary>
		public SORTemplateRow AddNew()
		{
			SORTemplateRow row = (SORTemplateRow)CreateChild();
			base.Add( row );
			return row;
		}

		/// <summary>
		/// Remove a row from the collection
		/// </summary>
		public void Remove( SORTemplateRow row )
		{
			base.Remove( row );
		}

		/// <summary>
		/// Create a new (empty) object of type SORTemplateRow.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			// A new child that belongs to an index-backed collection receives the index key values
			// through UpdateRow, so a row added to a Subject collection gets that Subject.
			SORTemplateRow child = (SORTemplateRow)ClassFactory.Create( typeof( SORTemplateRow ) );
			if ( _idx != null )
			{
				// Move security object from index to new child
				SentryCollection sentries = RemoveSentriesFrom( child );
				_idx.UpdateRow( child );
				child.Sentries.Add( sentries );
			}
			return child;
		}
		/// <summary>
		/// Convert collection to an array of SORTemplateRow objects
		/// </summary>
		public SORTemplateRow[] ToArray()
		{
			return (SORTemplateRow[])_innerList.ToArray( typeof( SORTemplateRow ) );
		}
		/// <summary>
		/// Return a string description. Shows up to 5 rows
		/// </summary>
		/// <returns>String with count and first 5 rows</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat( "{0} :", Count );
			// At most five rows are listed, and an ellipsis line marks that more exist.
			for ( int i = 0 ; i < Math.Min( 5, Count ) ; i++ )
			{
				sb.AppendFormat( "{0}{1}", Environment.NewLine, this[i].ToString() );
			}
			if ( Count > 5 )
			{
				sb.AppendFormat( "{0}...", Environment.NewLine );
			}
			return sb.ToString();
		}


		/// <summary>Index abstract class</summary>
		public abstract class SORTemplateRowsIdx : SORTemplateRow.SORTemplateRowIdxBase
		{

			/// <summary>Do not inherit</summary>
			protected SORTemplateRowsIdx()
			{ }
		}


		/// <summary>Index for index Subject</summary>
		public sealed class IdxSubject : SORTemplateRowsIdx
		{
			short _subject;
			/// <summary>
			/// Instantiate new index object
			/// </summary>
			public IdxSubject( short subject )
			{
				_subject = subject;
			}
			/// <summary>Index search key: Subject</summary>
			public short Subject
			{
				set
				{
					_subject = value;
					// Changing the key raises OnIndexChanged so that dependents see the new search
					// value.
					OnIndexChanged();
				}
				get
				{
					return _subject;
				}
			}
			/// <summary>
			/// Update row that contain the search key
			/// </summary>
			/// <param name="baseRow">Row that will be updated</param>
			public override void UpdateRow( TableRowBase baseRow )
			{
				((SORTemplateRow)baseRow).Subject = _subject;
			}
			/// <summary>Inner SQL Restriction object.</summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Subject.Equal( S.Parameter( _subject ) );
				}
			}
		}


		/// <summary>Index for index Published</summary>
		public sealed class IdxPublished : SORTemplateRowsIdx
		{
			short _published;
			/// <summary>
			/// Instantiate new index object
			/// </summary>
			public IdxPublished( short published )
			{
				_published = published;
			}
			/// <summary>Index search key: Published</summary>
			public short Published
			{
				set
				{
					_published = value;
					// Changing the key raises OnIndexChanged so that dependents see the new search
					// value.
					OnIndexChanged();
				}
				get
				{
					return _published;
				}
			}
			/// <summary>
			/// Update row that contain the search key
			/// </summary>
			/// <param name="baseRow">Row that will be updated</param>
			public override void UpdateRow( TableRowBase baseRow )
			{
				((SORTemplateRow)baseRow).Published = _published;
			}
			/// <summary>Inner SQL Restriction object.</summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Published.Equal( S.Parameter( _published ) );
				}
			}
		}


		/// <summary>Index for search by restriction and order by</summary>
		public sealed class CustomSearch : SORTemplateRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <summary>
			/// Create new custom search object
			/// </summary>
			public CustomSearch()
				:
				base()
			{
				// The OrderBy is created at once so callers can add sort terms through OrderBy
				// without a null check; the restriction starts out null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Virtual update row. Not used
			/// </summary>
			/// <param name="row">Row to update</param>
			public override void UpdateRow( TableRowBase row )
			{
				// Nothing to do
			}
			/// <summary>Inner SQL Restriction object</summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}
			/// <summary>Inner SQL OrderBy object</summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>Set/Get Restriction property</summary>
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
			/// <summary>Get OrderBy object for adding order restrictions</summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// Add restriction with logical AND
			/// </summary>
			/// <param name="rightHandSide">Right hand side of the AND expression</param>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				// The first restriction added becomes the whole condition; each later one is
				// combined with the existing condition, so adding A, then B with Or, then C with
				// And gives (A or B) and C.
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And( rightHandSide );
				}
			}
			/// <summary>
			/// Add restriction with logical OR
			/// </summary>
			/// <param name="rightHandSide">Right hand side of OR expression</param>
			public void RestrictionOr( Restriction rightHandSide )
			{
				// On an empty restriction Or behaves like And and simply takes the given
				// restriction.
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or( rightHandSide );
				}
			}
		}
	}
}
