using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	/// <summary> 
	/// Contains zero or more rows and implements the AreaCatLinks table.
	/// </summary>
	public class AreaCatLinkRows : TableRowsBase
	{
		//--- Construction
		internal AreaCatLinkRows(AreaCatLinkRow.AreaCatLinkRowIdxBase idx) : base(idx)
		{
		}
		/// <summary>
		/// Loads the rows at once through the given handler factory; the other constructor leaves
		/// the collection empty.
		/// </summary>
		internal AreaCatLinkRows(AreaCatLinkRow.AreaCatLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)	: this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}
		/// <summary>
		/// Creates a new set of rows that's not yet filled with values.
		/// </summary>
		/// <returns>A new rows object. </returns>
		public static AreaCatLinkRows CreateNew()
		{ 
			// Built through the class factory, so a registered subclass may be returned in its
			// place.
			return (AreaCatLinkRows) ClassFactory.Create(typeof (AreaCatLinkRows));
		}

		//--- Special index
		/// <summary>
		/// Gets a set of rows from a specialized index.
		/// </summary>
		/// <param name="query">The custom created query.</param>
		/// <returns>A row containing the result of the custom created query.</returns>
		public static AreaCatLinkRows GetFromCustomSearch(CustomSearch query)
		{
			// Relies on a conversion from the index type to a rows collection defined in the base
			// classes; the search runs there, not here.
			AreaCatLinkRows rows = (AreaCatLinkRows) query;
			return rows;
		}

		//--- Select methods
		/// <summary>
		/// Gets a set of rows from an index constructed from the supplied parameters.
		/// </summary>
		/// <param name="areaId">.
		/// </param>
		/// <returns>A row containing the data of the current row in the table. </returns>
		public static AreaCatLinkRows GetFromIdxAreaId(int areaId)
		{
			return (AreaCatLinkRows) new IdxAreaId(areaId);
		}
		/// <summary>
		/// Gets a set of rows from an index constructed from the supplied parameters.
		/// </summary>
		/// <param name="categoryId">.
		/// </param>
		/// <returns>A row containing the data of the current row in the table. </returns>
		public static AreaCatLinkRows GetFromIdxCategoryId(int categoryId)
		{
			return (AreaCatLinkRows) new IdxCategoryId(categoryId);
		}
		
		// find by reader
		/// <summary>
		/// Loads all rows in the table using a DataReader.
		/// </summary>
		/// <param name="reader">The DataReader to be used.</param>
		/// <param name="tableInfo">The AreaCatLink TableInfo class.</param>
		/// <returns>An AreaCatLink container with one or more entries. </returns>
		public static AreaCatLinkRows GetFromReader(SoDataReader reader, AreaCatLinkTableInfo tableInfo)
		{
			AreaCatLinkRows  ret = CreateNew();
			// Reads the reader to its end; an empty reader yields an empty collection.
			while (reader.Read())
				ret.Add(AreaCatLinkRow.GetFromReader(reader, tableInfo));
			
			return ret;
		}		
		/// <summary>
		/// Gets an indexed rows item.
		/// </summary>
		/// <value></value>
		public AreaCatLinkRow this[int index]
		{
			get
			{
				return (AreaCatLinkRow) _innerList[index];
			}
		}
		
		/// <summary>
		/// Adds a given row to the row collection.
		/// </summary>
		/// <param name="row">The row to be added.</param>
		/// <remarks>This method does _not_ update the database. </remarks>
		/// <returns>An index.</returns>
		public int Add(AreaCatLinkRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// Adds a new empty row to the row collection.
		/// </summary>
		/// <remarks>This method does _not_ update the database. </remarks>
		/// <returns>A new, empty, AreaCatLink row.</returns> 
		public AreaCatLinkRow AddNew()
		{
			// CreateChild already fills in the index's key column, so a new row belongs to the
			// current filter.
			AreaCatLinkRow ret = (AreaCatLinkRow) CreateChild();
			base.Add(ret);
			return ret;
		}
		/// <summary>
		/// Removes and deletes the row from the container.
		/// </summary>
		/// <param name="row"></param>
		public void Remove(AreaCatLinkRow row)
		{
			// The comment above says the row is also deleted; the database change comes from the
			// base class, not from this method.
			base.Remove(row);
		}

		/// <summary>
		/// Security sentries are taken off the row while the index writes its key value and put
		/// back afterwards, so setting the key is not checked against them.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			AreaCatLinkRow row = (AreaCatLinkRow) ClassFactory.Create(typeof(AreaCatLinkRow));
			if (_idx != null)
			{
				ZenreTix.CRM.Security.SentryCollection cache = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(cache);
			}
			return row;
		}
		/// <summary>
		/// Converts the rows to an array.
		/// </summary>
		public AreaCatLinkRow[] ToArray()
		{
			// Throws if the inner list holds an item that is not an AreaCatLinkRow.
			return (AreaCatLinkRow[]) _innerList.ToArray(typeof (AreaCatLinkRow));
		}

		public abstract class AreaCatLinkRowsIdx : AreaCatLinkRow.AreaCatLinkRowIdxBase
		{
			protected AreaCatLinkRowsIdx() : base()
			{
			}
		}
		/// <summary>
		/// Idx base class used for specialized access.
		/// </summary>
		public sealed class IdxAreaId : AreaCatLinkRowsIdx
		{
			int _areaId;

			/// <summary>
			/// Constructs an instance using all suppplied values as index parameters.
			/// </summary>
			public IdxAreaId(int areaId) : base()
			{
				_areaId = areaId;
			}

			/// <summary>
			/// Gets/sets the AreaId of the index.
			/// </summary>
			/// <remarks> Getting the index value does not include any modifications you have made. Use GetCurrentIndexValues if you need an index based on any modified values.</remarks>
			public int AreaId
			{
				get 
				{
					return _areaId;
				}
				set
				{
					_areaId = value;
					// Changing the key tells the base class the index changed, so loaded rows may
					// no longer match the filter.
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase row)
			{
				AreaCatLinkRow crow = (AreaCatLinkRow) row;
				
				// Rows created through this index get its AreaId, so they match its restriction
				// when saved.
				crow.AreaId = _areaId;
			}
			protected override Restriction InnerRestriction
			{ 
				get
				{
					Restriction restriction = null;
					// The value is sent as a parameter, not put into the SQL text.
					restriction = TableInfo.AreaId.Equal(S.Parameter(_areaId));
					return restriction;
				}
			}


		}
		/// <summary>
		/// Idx base class used for specialized access.
		/// </summary>
		public sealed class IdxCategoryId : AreaCatLinkRowsIdx
		{
			int _categoryId;

			/// <summary>
			/// Constructs an instance using all suppplied values as index parameters.
			/// </summary>
			public IdxCategoryId(int categoryId) : base()
			{
				_categoryId = categoryId;
			}

			/// <summary>
			/// Gets/sets the CategoryId of the index.
			/// </summary>
			/// <remarks> Getting the index value does not include any modifications you have made. Use GetCurrentIndexValues if you need an index based on any modified values.</remarks>
			public int CategoryId
			{
				get 
				{
					return _categoryId;
				}
				set
				{
					_categoryId = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase row)
			{
				AreaCatLinkRow crow = (AreaCatLinkRow) row;
				crow.CategoryId = _categoryId;
			}
			protected override Restriction InnerRestriction
			{ 
				get
				{
					Restriction restriction = null;
					restriction = TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
					return restriction;
				}
			}

		}




		/// <summary>
		/// Enables you to build arbitrary searches using restrictions and order by constructs.
		/// </summary>
		public sealed class CustomSearch : AreaCatLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary>
			/// Constructs an instance with no restriction and an empty order by construct.
			/// </summary>
			public CustomSearch()
				: base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Does nothing, because an arbitrary restriction gives no key values to copy into new
			/// rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override Restriction InnerRestriction
			{
				// Null means no restriction, so every row in the table matches.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Gets/sets the sql restriction object for this search.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the order by construct for this search.
			/// </summary>
			/// <remarks>This value is initialized to an empty object, and won't
			/// be Null.</remarks>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Appends the specified restriction to the current restriction set,
			/// using the AND operator.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as it is; later ones are combined with the
				// existing one, so building an AND and an OR in turn nests from left to right.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Appends the specified restriction to the current restriction set,
			/// using the OR operator.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			
		}
	}
}
