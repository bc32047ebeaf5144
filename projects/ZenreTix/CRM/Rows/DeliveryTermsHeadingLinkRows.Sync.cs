using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class DeliveryTermsHeadingLinkRows : TableRowsBase
	{
		[ExcludeFromCodeCoverage]
		public abstract class DeliveryTermsHeadingLinkRowsIdx : DeliveryTermsHeadingLinkRow.DeliveryTermsHeadingLinkRowIdxBase 
		{
			protected DeliveryTermsHeadingLinkRowsIdx() { }
		}

		//DS_PAD_INCLUDEFILE:IndexedCollectionBase_TListEntry_CS
		#region IndexedCollectionBase_TListEntry_CS
		internal DeliveryTermsHeadingLinkRows( DeliveryTermsHeadingLinkRow.DeliveryTermsHeadingLinkRowIdxBase idx ) : base( idx ) {}

		/// <summary>
		/// For each row contained in this collection - do whatToDo with the row
		/// </summary>
		/// <param name="whatToDo">Action to perform on each row.</param>
		public void ForEach( System.Action<DeliveryTermsHeadingLinkRow> whatToDo )
		{
			// Walks the inner list directly, so the action must not add or remove rows from this
			// collection while it runs.
			foreach ( DeliveryTermsHeadingLinkRow row in this._innerList )
				whatToDo( row );
		}
		
		/// <summary>
		/// Find the first row in this collection complying with the conditions given as parameters to this method
		/// </summary>
		/// <param name="condition">Condition the row must fulfil.</param>
		/// <returns>A reference to a DeliveryTermsHeadingLinkRow if found, else null</returns>
		public DeliveryTermsHeadingLinkRow Find( System.Predicate<DeliveryTermsHeadingLinkRow> condition )
		{
			foreach ( DeliveryTermsHeadingLinkRow row in this._innerList )
				if ( condition( row ) )
					return row;
			// Null means no row matched; an empty collection also gives null.
			return null;
		}
		
		/// <summary>
		/// Returns a new collection holding the same row objects, not copies; the result has no
		/// index, since CreateNew passes none.
		/// </summary>
		public DeliveryTermsHeadingLinkRows FindAll( System.Predicate<DeliveryTermsHeadingLinkRow> condition )
		{
			DeliveryTermsHeadingLinkRows collection = CreateNew();

			foreach ( DeliveryTermsHeadingLinkRow row in this._innerList )
				if ( condition( row ) )
					collection.Add( row );
			return collection;
		}

		#endregion

		//DS_PAD_INCLUDEFILE:CreateNew_Factory_CS
		#region CreateNew_Factory_CS
		/// <summary>
		/// creates new 
		/// </summary>
		public static new DeliveryTermsHeadingLinkRows CreateNew()
		{
			// Built through the class factory rather than a constructor, so a registered subtype
			// can be returned in place of this class.
			return (DeliveryTermsHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(DeliveryTermsHeadingLinkRows));
		}
		#endregion
		
		//DS_PAD_INCLUDEFILE:GetFromAsync_CS
		#region GetFromAsync_CS
		/// <summary>
		/// Gets all rows matching the search criteria from the database.
		/// </summary>
		/// <returns>
		/// A rows collection.
		/// </returns>
		/// <param name="query">
		/// A custom search string containing the columns and values to limit the result by.
		/// </param>
				 
		public static async System.Threading.Tasks.Task<DeliveryTermsHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToDeliveryTermsHeadingLinkRowsAsync(cancellationToken);
		}

	
		/// <summary>
		/// Gets all rows matching the search criteria from the database.
		/// </summary>
		/// <returns>
		/// A rows collection.
		/// </returns>
		/// <param name="deliveryTermsId">
		/// The Id of the related terms of delivery.
		/// </param>
				 
		public static async System.Threading.Tasks.Task<DeliveryTermsHeadingLinkRows> GetFromIdxDeliveryTermsIdAsync(int deliveryTermsId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// The index both restricts the query to this DeliveryTermsId and later stamps it onto
			// rows created with AddNew.
			return await new IdxDeliveryTermsId(deliveryTermsId).ToDeliveryTermsHeadingLinkRowsAsync(cancellationToken); 
		}

	
		/// <summary>
		/// Gets all rows matching the search criteria from the database.
		/// </summary>
		/// <returns>
		/// A rows collection.
		/// </returns>
		/// <param name="headingId">
		/// The Id of the heading.
		/// </param>
				 
		public static async System.Threading.Tasks.Task<DeliveryTermsHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await new IdxHeadingId(headingId).ToDeliveryTermsHeadingLinkRowsAsync(cancellationToken); 
		}
		#endregion
		
		//DS_PAD_INCLUDEFILE:GetFromAsync_CS
		#region GetFromAsync_CS
		/// <summary>
		/// Gets the collection of <see cref="DeliveryTermsHeadingLinkRow"/>  objects returned by the reader. 
		/// </summary>
		/// <param name="reader">Opened target reader positioned before first record.</param>
		/// <param name="tableInfo">Instance of table we want to wrap.</param>
		/// <returns>A collection of objects of tabletype wrapper type.</returns>
		/// <seealso cref="ZenreTix.Data.SoDataReader" />
		/// <seealso cref="DeliveryTermsHeadingLinkRow" />
		public static async System.Threading.Tasks.Task<DeliveryTermsHeadingLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.DeliveryTermsHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Reads until the reader is exhausted; an empty result still returns an empty
			// collection, never null.
			var result = CreateNew();
			while ( await reader.ReadAsync(cancellationToken) )
				result.Add(DeliveryTermsHeadingLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}
		#endregion
		
		//DS_PAD_INCLUDEFILE:IndexedCollectionBase_CS
		#region IndexedCollectionBase_CS
		public DeliveryTermsHeadingLinkRow this[ int index ]
		{
			get
			{
				return (DeliveryTermsHeadingLinkRow)this._innerList[ index ];
			}
		}
	
		/// <summary>
		/// Adds the <see cref="DeliveryTermsHeadingLinkRow"/> to the <see cref="DeliveryTermsHeadingLinkRows"/>
		/// </summary>
		/// <param name="row">The <see cref="DeliveryTermsHeadingLinkRow"/> to add.</param>
		/// <returns>The index to the row in the <see cref="DeliveryTermsHeadingLinkRows"/>.</returns>
		public int Add( DeliveryTermsHeadingLinkRow row )
		{
			return base.Add( row );
		}

		public DeliveryTermsHeadingLinkRows AddRange( IEnumerable<DeliveryTermsHeadingLinkRow> rows )
		{
			foreach( var row in rows )
				base.Add( row );
			return this;
		}
	
		/// <summary>
		/// Adds a new row to the rows. 
		/// </summary>
		/// <returns>The new row added.</returns>
		public DeliveryTermsHeadingLinkRow AddNew()
		{
			// CreateChild applies the current index, so a new row already carries the indexed
			// column value.
			DeliveryTermsHeadingLinkRow row = (DeliveryTermsHeadingLinkRow)CreateChild();
			base.Add( row );
			return row;
		}
		
		/// <summary>
		/// Searches for a <see cref="DeliveryTermsHeadingLinkRow"/> in the <see cref="DeliveryTermsHeadingLinkRows"/> and removes it if found.  
		/// </summary> 
		/// <param name="row">The <see cref="DeliveryTermsHeadingLinkRow"/> to remove.</param> 
		public void Remove( DeliveryTermsHeadingLinkRow row )
		{
			base.Remove( row );
		}
		
		protected override TableRowBase CreateChild()
		{
			var row = (DeliveryTermsHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(DeliveryTermsHeadingLinkRow));
			
			// A collection made without an index leaves new rows untouched.
			if ( _idx != null )
			{
				// Sentries are lifted off while the index writes its column and put back
				// afterwards, so that stamping the key does not fire them.
				var sentries = RemoveSentriesFrom( row );
				_idx.UpdateRow( row );
				row.Sentries.Add( sentries );
			}
			
			return row;
		}
		
		/// <summary>
		/// returns the InnerList as type-safe array
		/// </summary>
		public DeliveryTermsHeadingLinkRow[] ToArray()
		{
			// Copies into a fresh array; changes to the array do not affect the collection.
			return (DeliveryTermsHeadingLinkRow[])this._innerList.ToArray( typeof( DeliveryTermsHeadingLinkRow ) );
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			// Shows the count, then at most five rows, with an ellipsis when more exist, e.g.
			// twelve rows print "12 :", five rows and "...".
			stringBuilder.AppendFormat( "{0} :", Count );
			for ( int i = 0; i < System.Math.Min( 5, Count ); i++ )
				stringBuilder.AppendFormat( "{0}{1}", System.Environment.NewLine, this[i].ToString() );
			if ( Count > 5 )
				stringBuilder.AppendFormat( "{0}...", System.Environment.NewLine );

			return stringBuilder.ToString();
		}
		#endregion
		
		[ExcludeFromCodeCoverage]
		public sealed class IdxDeliveryTermsId : DeliveryTermsHeadingLinkRowsIdx
		{
			//global::DS_PAD_INCLUDEFILE:Index_Singlecolumn_private_decl_CS
			#region Index_Singlecolumn_private_decl_CS
			private int _deliveryTermsId;
			public IdxDeliveryTermsId( int deliveryTermsId )
			{
				this._deliveryTermsId = deliveryTermsId;
			}
			#endregion
			
			//global::DS_PAD_INCLUDEFILE:Index_Singlecolumn_public_props_CS
			#region Index_Singlecolumn_public_props_CS
			public int DeliveryTermsId
			{
				get { return _deliveryTermsId; }
				// Changing the key tells the base index that its restriction has changed; the
				// constructor sets the field directly without that notice.
				set { _deliveryTermsId = value; OnIndexChanged(); }
			}
			#endregion
			
			//DS_PAD_INCLUDEFILE:Index_UpdateRow_CS
			#region Index_UpdateRow_CS
			public override void UpdateRow( TableRowBase baseRow )
			{
				var row = ( DeliveryTermsHeadingLinkRow )baseRow;
				 // Only the key column is written; other fields of the row are left as they are.
				 row.DeliveryTermsId = _deliveryTermsId;
			}
			#endregion

			//DS_PAD_INCLUDEFILE:Index_RestrictionImpl_CS
			#region Index_RestrictionImpl_CS
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.DeliveryTermsId.Equal( ZenreTix.Data.S.Parameter( _deliveryTermsId ) );
				}
			}
			#endregion
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId : DeliveryTermsHeadingLinkRowsIdx
		{
			//global::DS_PAD_INCLUDEFILE:Index_Singlecolumn_private_decl_CS
			#region Index_Singlecolumn_private_decl_CS
			private int _headingId;
			public IdxHeadingId( int headingId )
			{
				this._headingId = headingId;
			}
			#endregion
			
			//global::DS_PAD_INCLUDEFILE:Index_Singlecolumn_public_props_CS
			#region Index_Singlecolumn_public_props_CS
			public int HeadingId
			{
				get { return _headingId; }
				// As with DeliveryTermsId, setting the key raises the index-changed notice.
				set { _headingId = value; OnIndexChanged(); }
			}
			#endregion
			
			//DS_PAD_INCLUDEFILE:Index_UpdateRow_CS
			#region Index_UpdateRow_CS
			public override void UpdateRow( TableRowBase baseRow )
			{
				var row = ( DeliveryTermsHeadingLinkRow )baseRow;
				 row.HeadingId = _headingId;
			}
			#endregion

			//DS_PAD_INCLUDEFILE:Index_RestrictionImpl_CS
			#region Index_RestrictionImpl_CS
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.HeadingId.Equal( ZenreTix.Data.S.Parameter( _headingId ) );
				}
			}
			#endregion
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DeliveryTermsHeadingLinkRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// Initializes a new instance of the <see cref="DeliveryTermsHeadingLinkRows.CustomSearch"/> class.
			/// </summary>
			public CustomSearch()
			{
				// OrderBy has no setter, so callers add sort terms to this one instance instead of
				// replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key column, so rows created under it get no values
			/// stamped.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// May be null until a restriction is set or combined.
				get { return _restriction; }
			}
			
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction.
			/// </summary>
			/// <value>The restriction.</value>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				// Replaces any restriction built so far through RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the order by clause.
			/// </summary>
			/// <value>The order by clause.</value>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Restriction AND.
			/// </summary>
			/// <param name="rightHandSide">after AND.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first term becomes the whole restriction, so a search can be built up with
				// no starting condition.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps what is already there, so A, B, C combine as ((A AND B) AND
					// C); mixing And and Or groups strictly left to right.
					_restriction = _restriction.And(rightHandSide);
				}
			}

				 
			/// <summary>
			/// Restriction OR.
			/// </summary>
			/// <param name="rightHandSide">after OR.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Like RestrictionAnd, this applies to the whole restriction so far, e.g. A
					// AND B then OR C gives ((A AND B) OR C).
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
