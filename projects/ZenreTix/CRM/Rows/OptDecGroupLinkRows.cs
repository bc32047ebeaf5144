/*
 * A typed collection of OptDecGroupLinkRow objects on top of TableRowsBase, built either from an
 * index object or by reading a SoDataReader. The nested index classes (by OptDecId, by GroupId, or
 * a custom restriction) give the WHERE restriction used to load rows. Through UpdateRow, they also
 * write their key into each row that AddNew creates via CreateChild. The class and several members
 * carry Obsolete with error set, so outside code that names them fails to compile.
 */
using System ;

using ZenreTix ;
using ZenreTix.Util ;
using ZenreTix.Factory ;
using ZenreTix.Search;
using ZenreTix.Globalization;
using ZenreTix.CRM.Data ;
using ZenreTix.Data ;
using ZenreTix.Data.SQL ;
using ZenreTix.CRM.Search ;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Security ;

namespace ZenreTix.CRM.Rows
{
	[Obsolete("Table OptDecGroupLink is no longer in use", true)]
	public class OptDecGroupLinkRows		: TableRowsBase
	{
		internal OptDecGroupLinkRows (OptDecGroupLinkRow.OptDecGroupLinkRowIdxBase idx)
			: base (idx)
		{
		}

		/// <summary>
		/// Unlike the single-argument constructor, this one loads the rows at once through the
		/// given handler factory.
		/// </summary>
		internal OptDecGroupLinkRows (OptDecGroupLinkRow.OptDecGroupLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this (idx)
		{
			RowsLoad (tableRowHandlerFactory);
		}

		[Obsolete("Table OptDecGroupLink is no longer in use", true)]
		public static OptDecGroupLinkRows CreateNew ()
		{
			return	(OptDecGroupLinkRows)
					ClassFactory.Create (typeof (OptDecGroupLinkRows));
		}

		[Obsolete("Table OptDecGroupLink is no longer in use", true)]
		public static OptDecGroupLinkRows GetFromCustomSearch (CustomSearch query)
		{
			// The upcast to the index base type selects the conversion that turns an index into a
			// loaded row collection; GetFromIdxOptDecId and GetFromIdxGroupId use the same
			// pattern.
			OptDecGroupLinkRows rows = (OptDecGroupLinkRows) (OptDecGroupLinkRow.OptDecGroupLinkRowIdxBase) query;
			return rows;
		}

		public static OptDecGroupLinkRows GetFromIdxOptDecId (int optDecId)
		{
			return (OptDecGroupLinkRows) (OptDecGroupLinkRow.OptDecGroupLinkRowIdxBase) new IdxOptDecId (optDecId);
		}

		public static OptDecGroupLinkRows GetFromIdxGroupId (int groupId)
		{
			return (OptDecGroupLinkRows) (OptDecGroupLinkRow.OptDecGroupLinkRowIdxBase) new IdxGroupId (groupId);
		}

		[Obsolete("Table OptDecGroupLink is no longer in use", true)]
		public static OptDecGroupLinkRows GetFromReader (SoDataReader reader, OptDecGroupLinkTableInfo tableInfo)
		{
			OptDecGroupLinkRows rows = CreateNew ();
			// Consumes the reader until Read returns false, so an empty result gives an empty
			// collection; the reader is not closed here.
			while (reader.Read ())
				rows.Add (OptDecGroupLinkRow.GetFromReader (reader, tableInfo));
			return rows;
		}

		public OptDecGroupLinkRow this[int index]
		{
			get { return (OptDecGroupLinkRow) _innerList [index]; }
		}

		public int Add (OptDecGroupLinkRow row)
		{
			return base.Add (row);
		}

		public OptDecGroupLinkRow AddNew ()
		{
			// CreateChild stamps the index key before the row is added, so the new row already
			// matches the collection's query.
			OptDecGroupLinkRow row = (OptDecGroupLinkRow) CreateChild ();
			base.Add (row);
			return row;
		}

		public void Remove (OptDecGroupLinkRow row)
		{
			base.Remove (row);
		}

		protected override TableRowBase CreateChild ()
		{
			OptDecGroupLinkRow row = (OptDecGroupLinkRow) ClassFactory.Create (typeof (OptDecGroupLinkRow));

			// A collection with no index, such as one from CreateNew, leaves new rows with their
			// default key values.
			if (_idx != null)
			{
				// Sentries are detached while the index writes its key into the row and re-added
				// afterwards, so the key assignment happens with no sentries attached.
				SentryCollection sentries = RemoveSentriesFrom (row);
				_idx.UpdateRow (row);
				row.Sentries.Add (sentries);
			}

			return row;
		}

		public OptDecGroupLinkRow[] ToArray ()
		{
			return (OptDecGroupLinkRow[]) _innerList.ToArray (typeof(OptDecGroupLinkRow));
		}

		public abstract class OptDecGroupLinkRowsIdx : OptDecGroupLinkRow.OptDecGroupLinkRowIdxBase
		{
			protected OptDecGroupLinkRowsIdx ()
			{
			}
		}

		[Obsolete("Table OptDecGroupLink is no longer in use", true)]
		public sealed class IdxOptDecId : OptDecGroupLinkRowsIdx
		{
			private int		_optDecId;
	
			[Obsolete("Table OptDecGroupLink is no longer in use", true)]
			public IdxOptDecId (int optDecId)
			{
				_optDecId = optDecId;
			}

			public int OptDecId
			{
				set
				{
					_optDecId = value;
					// Changing the key notifies the index base, since the restriction it produces
					// now differs.
					OnIndexChanged ();
				}
				get { return _optDecId; }
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptDecGroupLinkRow r = (OptDecGroupLinkRow) row;
				// For example, after GetFromIdxOptDecId(5), each row from AddNew gets OptDecId 5.
				r.OptDecId = _optDecId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose OptDecId column equals the stored value, sent as a query
					// parameter.
					Restriction where = null;
					
where = TableInfo.OptDecId.Equal (S.Parameter (_optDecId));
			
					return where;
				}
			}
		}

		[Obsolete("Table OptDecGroupLink is no longer in use", true)]
		public sealed class IdxGroupId : OptDecGroupLinkRowsIdx
		{
			private int		_groupId;
	
			[Obsolete("Table OptDecGroupLink is no longer in use", true)]
			public IdxGroupId (int groupId)
			{
				_groupId = groupId;
			}

			public int GroupId
			{
				set
				{
					_groupId = value;
					OnIndexChanged ();
				}
				get { return _groupId; }
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptDecGroupLinkRow r = (OptDecGroupLinkRow) row;
				// For example, after GetFromIdxGroupId(3), each row from AddNew gets GroupId 3.
				r.GroupId = _groupId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction where = null;
					
where = TableInfo.GroupId.Equal (S.Parameter (_groupId));
			
					return where;
				}
			}
		}

		[Obsolete("Table OptDecGroupLink is no longer in use", true)]
		public sealed class CustomSearch : OptDecGroupLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
	
			[Obsolete("Table OptDecGroupLink is no longer in use", true)]
			public CustomSearch ()
			{
				// The order-by object is created once and exposed read-only, so callers add sort
				// terms to this instance.
				_orderBy = PrivateSelect.CreateOrderBy ();
			}

			/// <summary>
			/// A custom search has no single key to write, so new rows are left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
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
	
			public void RestrictionAnd (Restriction rightHandSide)
			{
				// The first call just stores the argument; later calls combine it with what is
				// already there, so RestrictionAnd(a) then RestrictionOr(b) gives a OR b.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And (rightHandSide);
			}
	
			public void RestrictionOr (Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or (rightHandSide);
			}
		}
	}
}
