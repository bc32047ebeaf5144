// OptCatHeadingLinkRows.cs
// This file contains the generated class OptCatHeadingLinkRows

using System;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows.Custom;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Database.Tables;
using ZenreTix.CRM.Logic;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of OptCatHeadingLinkRow rows and indexes
	/// </summary>
    /// <see cref="ZenreTix.CRM.Rows.OptCatHeadingLinkRow"/>
    
[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
	public class OptCatHeadingLinkRows : TableRowsBase
	{
		internal OptCatHeadingLinkRows(OptCatHeadingLinkRow.OptCatHeadingLinkRowIdxBase idx)
			: base(idx)
		{ }
		
		internal OptCatHeadingLinkRows(OptCatHeadingLinkRow.OptCatHeadingLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			// Rows are loaded at construction time, so a collection built with a handler factory
			// already holds the rows that match the index.
			RowsLoad(tableRowHandlerFactory);
		}
		
		/// <summary>
		/// Create a new new OptCatHeadingLinkRows
		/// </summary>
		[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
		public static OptCatHeadingLinkRows CreateNew()
		{
			return (OptCatHeadingLinkRows)ClassFactory.Create(typeof(OptCatHeadingLinkRows));
		}
		
		/// <summary>
		/// Get a new OptCatHeadingLinkRows using the given sql select criteria
		/// </summary>
		/// <param name="query">CustomSearch instance containing the criteria for the query</param>
		/// <returns>Instace of OptCatHeadingLinkRows</returns>
		[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
		public static OptCatHeadingLinkRows GetFromCustomSearch(OptCatHeadingLinkRows.CustomSearch query)
		{
			// The search object becomes the rows collection through a conversion declared on the
			// index base; the result is built from the query's restriction and order rather than
			// loaded row by row here.
			OptCatHeadingLinkRows result = (OptCatHeadingLinkRows)(OptCatHeadingLinkRow.OptCatHeadingLinkRowIdxBase)query;
			return result;
		}

		/// <summary>
		/// Get a new OptCatHeadingLinkRows using the given optCatId
		/// </summary>
		/// <param name="optCatId">IdxOptCatId.OptCatId to use in index</param>
		/// <returns>Instace of OptCatHeadingLinkRows</returns>
		public static OptCatHeadingLinkRows GetFromIdxOptCatId(int optCatId)
		{
			// The index is turned into a loaded collection by a conversion on the index base, so
			// callers get rows whose OptCatId equals the given id, or an empty collection when
			// none match.
			return (OptCatHeadingLinkRows)new OptCatHeadingLinkRows.IdxOptCatId(optCatId);
		}

		/// <summary>
		/// Get a new OptCatHeadingLinkRows using the given headingId
		/// </summary>
		/// <param name="headingId">IdxHeadingId.HeadingId to use in index</param>
		/// <returns>Instace of OptCatHeadingLinkRows</returns>
		public static OptCatHeadingLinkRows GetFromIdxHeadingId(int headingId)
		{
			return (OptCatHeadingLinkRows)new OptCatHeadingLinkRows.IdxHeadingId(headingId);
		}


		/// <summary>
		/// Get a new OptCatHeadingLinkRows from a SoDataReader
		/// </summary>
		/// <param name="reader">The reader to build the rows from</param>
		/// <param name="tableInfo">Provides column information for the reader</param>
		/// <returns>Instance of OptCatHeadingLinkRows</returns>
		[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
		public static OptCatHeadingLinkRows GetFromReader(SoDataReader reader, OptCatHeadingLinkTableInfo tableInfo)
		{
			OptCatHeadingLinkRows result = CreateNew();
			// Reads until the reader is exhausted and leaves it open; an empty reader gives an
			// empty collection, not null.
			while (reader.Read())
				result.Add(OptCatHeadingLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}
		
		/// <summary>
		/// Retrieve a single row of type OptCatHeadingLinkRow.
		/// </summary>
		/// <value>OptCatHeadingLinkRow</value>
		public OptCatHeadingLinkRow this[int index]
		{
			get
			{
				// Casts the stored object back to the row type; an index outside the list throws
				// from the inner list.
				return (OptCatHeadingLinkRow)_innerList[index];
			}
		}
		
		/// <summary>
		/// Overloaded.
		/// </summary>
		/// <param name="row">OptCatHeadingLinkRow</param>
		public new int Add(OptCatHeadingLinkRow row)
		{
			return base.Add(row);
		}
		
		/// <summary>
		/// Creates a new OptCatHeadingLinkRow, adds it to the collection and returns it.
		/// </summary>
		public OptCatHeadingLinkRow AddNew()
		{
			OptCatHeadingLinkRow row = (OptCatHeadingLinkRow)CreateChild();
			base.Add(row);
			return row;
		}
		
		/// <summary>
		/// Overloaded.
		/// </summary>
		/// <param name="row">OptCatHeadingLinkRow</param>
		public void Remove(OptCatHeadingLinkRow row)
		{
			base.Remove(row);
		}
		
		/// <summary>
		/// Create a Child OptCatHeadingLinkRow
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			OptCatHeadingLinkRow Child = (OptCatHeadingLinkRow)ClassFactory.Create(typeof(OptCatHeadingLinkRow));
			
			// Without an index the new row keeps whatever defaults ClassFactory gave it; with one,
			// UpdateRow copies the index key into it, so AddNew on rows got from IdxOptCatId(7)
			// yields a row whose OptCatId is already 7.
			if (_idx != null)
			{
				// The row's sentries are detached while the index writes its key values and put
				// back afterwards, so pre-filling OptCatId or HeadingId from the index does not go
				// through them as an ordinary edit would.
				SentryCollection sentries = RemoveSentriesFrom(Child);
				_idx.UpdateRow(Child);
				Child.Sentries.Add(sentries);
			}
			return Child;
		}
		
		/// <summary>
		/// Returns the innar list as a array of OptCatHeadingLinkRow rows.
		/// </summary>
		public OptCatHeadingLinkRow[] ToArray()
		{
			// Copies into a new typed array, so changes to the array do not alter the collection.
			return (OptCatHeadingLinkRow[])_innerList.ToArray(typeof(OptCatHeadingLinkRow));
		}
		
		/// <summary>
		/// A base class for all indexes/searches supported for OptCatHeadingLinkRows
		/// </summary>
		/// <see cref="ZenreTix.CRM.Rows.OptCatHeadingLinkRows.IdxOptCatId"/>
		/// <see cref="ZenreTix.CRM.Rows.OptCatHeadingLinkRows.IdxHeadingId"/>
		/// <see cref="ZenreTix.CRM.Rows.OptCatHeadingLinkRows.CustomSearch"/>
		public abstract class OptCatHeadingLinkRowsIdx : OptCatHeadingLinkRow.OptCatHeadingLinkRowIdxBase
		{
			protected OptCatHeadingLinkRowsIdx() : base()
			{}
			
		}
		
		/// <summary>
		/// IdxOptCatId is a OptCatHeadingLinkRows search collection
		/// </summary>
		[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
		public sealed class IdxOptCatId : OptCatHeadingLinkRows.OptCatHeadingLinkRowsIdx
		{
			private int _optCatId;
						
			[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
			public IdxOptCatId(int optCatId)
			{
				_optCatId = optCatId;
			}
			
			/// <summary>
			/// OptCatId
			/// </summary>
			/// <value>Int32</value>
			public int OptCatId
			{
				get
				{
					return _optCatId;
				}
				
				set
				{
					_optCatId = value;
					// Changing the key raises OnIndexChanged so anything built on this index can
					// react to the new value.
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase row)
			{
				OptCatHeadingLinkRow OptCatHeadingLinkRow = (OptCatHeadingLinkRow)row;
				// Only OptCatId is written; the row's other columns are left as they are.
				OptCatHeadingLinkRow.OptCatId = _optCatId;
			} // UpdateRow
			
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					
					// The id is sent as a parameter, not inlined into the SQL text.
					restriction = TableInfo.OptCatId.Equal(S.Parameter(_optCatId));
					
					return restriction;
				}
			}
		}
		
		/// <summary>
		/// IdxHeadingId is a OptCatHeadingLinkRows search collection
		/// </summary>
		[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
		public sealed class IdxHeadingId : OptCatHeadingLinkRows.OptCatHeadingLinkRowsIdx
		{
			private int _headingId;
						
			[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
			public IdxHeadingId(int headingId)
			{
				_headingId = headingId;
			}
			
			/// <summary>
			/// HeadingId
			/// </summary>
			/// <value>Int32</value>
			public int HeadingId
			{
				get
				{
					return _headingId;
				}
				
				set
				{
					_headingId = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase row)
			{
				OptCatHeadingLinkRow OptCatHeadingLinkRow = (OptCatHeadingLinkRow)row;
				OptCatHeadingLinkRow.HeadingId = _headingId;
			} // UpdateRow
			
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					
					restriction = TableInfo.HeadingId.Equal(S.Parameter(_headingId));
					
					return restriction;
				}
			}
		}
				
 
		/// <summary>
		/// Defines a CustomSearch for OptCatHeadingLinkRows rows
		/// </summary>
		[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
		public sealed class CustomSearch : OptCatHeadingLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
						
			/// <summary>
			/// Initializes a new instance of the CustomSearch class
			/// </summary>
			[Obsolete("Table OptCatHeadingLink is no longer in use",true)]
			public CustomSearch() : base()
			{
				// The order object is created once and only exposed through a getter, so callers
				// add sort columns to it rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Method not in use. Search object cannot be used to update rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			} // UpdateRow
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Null means no WHERE clause is supplied by this search.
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

			/// <summary>
			/// The WHERE clause to use. NB: Do not use together with RestrictionAnd and RestrictionOr
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				
				// Setting this replaces everything built so far by RestrictionAnd or
				// RestrictionOr.
				set
				{
					_restriction = value;
				}
			}
			
			/// <summary>
			/// The ORDER BY clause to use.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// This method allows to specify more complex WHERE clauses (using AND).
			/// NOTE: Do not use this method together with the Restriction property.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the AND restriction.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first clause becomes the whole restriction, so the first call needs no
				// neutral starting value.
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// This method allows to specify more complex WHERE clauses (using OR).
			/// NOTE: Do not use this method together with the Restriction property.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the OR restriction.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing with RestrictionAnd nests in call order: And(A), Or(B), And(C) gives ((A
				// OR B) AND C).
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			
		}
	}
}
