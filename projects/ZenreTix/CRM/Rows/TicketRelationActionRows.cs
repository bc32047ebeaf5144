/*
 * Holds a typed list of TicketRelationActionRow objects on top of TableRowsBase's inner list, and
 * adds lookup, filtering, creation and loading helpers. Rows come from a data reader, from a load
 * handler factory, or from a CustomSearch. New rows are built through ClassFactory in CreateChild;
 * when the collection has an index, the index fills in the row while the row's sentries are
 * detached. CustomSearch is an index that carries a restriction, which callers build up with And
 * or Or, and an order-by.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;



using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

using ZenreTix.Data.SQL;





using ZenreTix.Factory;



namespace ZenreTix.CRM.Rows
{
	
		
		public class TicketRelationActionRows : TableRowsBase
			
													{
			internal TicketRelationActionRows(TicketRelationActionRow.TicketRelationActionRowIdxBase idx) : base(idx) 
			{
			}

			/// <summary>
			/// Loads the rows right away, so the collection is already filled when the constructor
			/// returns.
			/// </summary>
			internal TicketRelationActionRows(TicketRelationActionRow.TicketRelationActionRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) 
			{
				RowsLoad( tableRowHandlerFactory );
			}

			public void ForEach( Action<TicketRelationActionRow> whatToDo )
			{
				foreach( TicketRelationActionRow obj in _innerList )
				{
					whatToDo.Invoke( obj );
				}
			}

			/// <summary>
			/// Returns the first match in list order, or null when no row matches, which includes
			/// an empty list.
			/// </summary>
			public TicketRelationActionRow Find( Predicate<TicketRelationActionRow> condition )
			{
				foreach( TicketRelationActionRow obj in _innerList )
				{
					if ( condition.Invoke( obj ) )
					{
						return obj;
					}
				}
				return null;
			}

			/// <summary>
			/// The matches go into a new collection made by CreateNew; the same row objects are
			/// added, not copies.
			/// </summary>
			public TicketRelationActionRows FindAll( Predicate<TicketRelationActionRow> condition )
			{
				TicketRelationActionRows result = CreateNew();
				foreach( TicketRelationActionRow obj in _innerList )
				{
					if ( condition.Invoke( obj ) )
					{
						result.Add(obj);
					}
				}
				return result;
			}

			public static TicketRelationActionRows CreateNew()
			{
				return (TicketRelationActionRows)ClassFactory.Create(typeof(TicketRelationActionRows));
			}

			public static TicketRelationActionRows GetFromCustomSearch(CustomSearch query)
			{
				return (TicketRelationActionRows) query;
			}

			public static TicketRelationActionRows GetFromReader(ZenreTix.Data.SoDataReader reader, TicketRelationActionTableInfo tableInfo)
			{
				TicketRelationActionRows list = CreateNew();
				// Reads until the reader has no more rows and keeps them in read order; the reader
				// is not closed here.
				while ( reader.Read() )
				{
					list.Add(TicketRelationActionRow.GetFromReader(reader, tableInfo));
				}
				return list;
			}

            public TicketRelationActionRow this[int index]
			{
				get
				{
					return (TicketRelationActionRow)_innerList[index];
				}
			}
			
			public int Add( TicketRelationActionRow row )
			{
				return base.Add(row);
			}
			
			public TicketRelationActionRows AddRange( IEnumerable<TicketRelationActionRow> rows )
			{
				foreach(TicketRelationActionRow item in rows)
				{
					// Calls base.Add directly for each item, and returns this so calls can be
					// chained.
					base.Add(item);
				}

				return this;
			}

			public TicketRelationActionRow AddNew()
			{
				// CreateChild applies the index values before the row is added to the list.
				TicketRelationActionRow row = (TicketRelationActionRow)CreateChild();
				base.Add(row);
				return row;
			}

			public void Remove( TicketRelationActionRow row )
			{
				base.Remove(row);
			}			

			protected override TableRowBase CreateChild()
			{
				TicketRelationActionRow result = (TicketRelationActionRow)ClassFactory.Create(typeof(TicketRelationActionRow));
				if (_idx != null)
				{
					// The sentries are taken off while the index updates the row and put back
					// afterward, so the index's field writes happen with no sentries attached.
					SentryCollection sentryCollection = RemoveSentriesFrom(result);
					_idx.UpdateRow(result);
					result.Sentries.Add(sentryCollection);
				}
				return result;
			}
			
			public TicketRelationActionRow[] ToArray()
			{
			    return (TicketRelationActionRow[])_innerList.ToArray(typeof(TicketRelationActionRow));
			}
			
            public override String ToString()
			{
				StringBuilder result = new StringBuilder();
				result.AppendFormat("{0} :", Count);
				// Shows at most five rows; e.g. with 8 rows the text is "8 :", then rows 0 to 4
				// each on a new line, then "...".
				for (int i = 0; i < Math.Min(5,Count); i++) {
                    result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
				}
				if (Count > 5) {
					result.AppendFormat("{0}...", Environment.NewLine);
				}
				return result.ToString();
			}
			
			public abstract class TicketRelationActionRowsIdx : TicketRelationActionRow.TicketRelationActionRowIdxBase
			{
				protected TicketRelationActionRowsIdx() : base()
				{
				}
			}

			public sealed class CustomSearch : TicketRelationActionRowsIdx
			{
				private ZenreTix.Data.SQL.Restriction _restriction;
				private ZenreTix.Data.SQL.OrderBy _orderBy;

				public CustomSearch() : base ()
				{
					// The order-by is created here, so OrderBy is never null, while the
					// restriction stays null until it is set or combined.
					_orderBy = PrivateSelect.CreateOrderBy();
				}

				public override void UpdateRow(TableRowBase row)
				{
					// Does nothing, so rows created under a custom search get no values filled in
					// from the index.
					return;
				}

				protected override ZenreTix.Data.SQL.Restriction InnerRestriction
				{
					get { return _restriction; }
				}

				protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
				{
					get { return _orderBy; }
				}

				public ZenreTix.Data.SQL.Restriction Restriction
				{
					get { return _restriction; }
					set { _restriction = value; }
				}

				public ZenreTix.Data.SQL.OrderBy OrderBy
				{
					get { return _orderBy; }
				}
				
				public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
				{
					// The first call takes the argument as it is; later calls join the argument
					// onto the restriction built so far, so calls combine from left to right.
					if (_restriction == null) 
					{
						_restriction = rightHandSide;
					}
					else
					{
						_restriction = _restriction.And(rightHandSide);
					}
				}

				public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
				{
					if (_restriction == null) 					
					{
						_restriction = rightHandSide;
					}
					else
					{
						_restriction = _restriction.Or(rightHandSide);
					}
				}
			}	

		}
	}
