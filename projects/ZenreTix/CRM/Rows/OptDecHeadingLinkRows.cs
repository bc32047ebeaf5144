/*
 * A typed collection of OptDecHeadingLinkRow objects, plus the index classes that decide which
 * rows it holds. An index is handed to the constructor. The second constructor loads rows at once
 * through a load-handler factory, while the static GetFrom methods turn an index into a collection
 * by implicit conversion. Each index supplies a Restriction for selection and, through UpdateRow,
 * writes its key into rows made by CreateChild. Most members carry Obsolete with the error flag
 * set, so code that calls them fails to compile.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [Obsolete("Table OptDecHeadingLink is no longer in use", true)]
	public class OptDecHeadingLinkRows: TableRowsBase
	{
		#region Remove methodes
		internal OptDecHeadingLinkRows(OptDecHeadingLinkRow.OptDecHeadingLinkRowIdxBase idx)
			:base(idx)
		{
		}

		internal OptDecHeadingLinkRows(OptDecHeadingLinkRow.OptDecHeadingLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			:this(idx)
		{
			// Runs after :this(idx) has passed the index to the base, so the base already holds it
			// when loading starts.
			RowsLoad(tableRowHandlerFactory);
		}

        [Obsolete("Table OptDecHeadingLink is no longer in use", true)]
		public static OptDecHeadingLinkRows CreateNew()
		{
			return (OptDecHeadingLinkRows)ClassFactory.Create(typeof(OptDecHeadingLinkRows));
		}

        [Obsolete("Table OptDecHeadingLink is no longer in use", true)]
		public static OptDecHeadingLinkRows GetFromCustomSearch(OptDecHeadingLinkRows.CustomSearch query)
		{
			// This assignment relies on an implicit conversion from the search index to the
			// collection; the caller's Restriction and OrderBy are its input.
			OptDecHeadingLinkRows ret = query;
			return ret;
		}

		public static OptDecHeadingLinkRows GetFromIdxHeadingId(int headingId)
		{
			return (new OptDecHeadingLinkRows.IdxHeadingId(headingId));
		}

		public static OptDecHeadingLinkRows GetFromIdxOptDecId(int optDecId)
		{
			return (new OptDecHeadingLinkRows.IdxOptDecId(optDecId));
		}

        [Obsolete("Table OptDecHeadingLink is no longer in use", true)]
		public static OptDecHeadingLinkRows GetFromReader(SoDataReader reader, OptDecHeadingLinkTableInfo tableInfo)
		{
			OptDecHeadingLinkRows ret = OptDecHeadingLinkRows.CreateNew();
			while(reader.Read()) ret.Add(OptDecHeadingLinkRow.GetFromReader(reader, tableInfo));
			return ret;
		}

		#endregion

		public OptDecHeadingLinkRow this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if base.Add was given a row of another
				// type.
				return (OptDecHeadingLinkRow)_innerList[index];
			}
		}

		public new OptDecHeadingLinkRow[] ToArray()
		{
			// ArrayList.ToArray(Type) builds an array of the row type and throws if any element is
			// not that type; new hides the base ToArray.
			return (OptDecHeadingLinkRow[])_innerList.ToArray(typeof(OptDecHeadingLinkRow));
		}
		
		public int Add(OptDecHeadingLinkRow row)
		{
			return base.Add(row);
		}
		
		public OptDecHeadingLinkRow AddNew()
		{
			// CreateChild stamps the index key, so a collection loaded with IdxOptDecId(7) gets
			// new rows whose OptDecId is 7.
			OptDecHeadingLinkRow row = (OptDecHeadingLinkRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(OptDecHeadingLinkRow row)
		{
			base.Remove(row);
		}
		
		protected override TableRowBase CreateChild()
		{
			OptDecHeadingLinkRow ret = (OptDecHeadingLinkRow)ClassFactory.Create(typeof(OptDecHeadingLinkRow));
			// Without an index the row keeps the values the factory gave it.
			if (_idx != null)
			{
				// The sentries are detached while UpdateRow writes the key and are added back
				// afterwards.
				SentryCollection sc = RemoveSentriesFrom(ret); 
				_idx.UpdateRow(ret);
				ret.Sentries.Add(sc);
			}
			return ret;
		}

		#region Indexes
		public abstract class OptDecHeadingLinkRowsIdx: OptDecHeadingLinkRow.OptDecHeadingLinkRowIdxBase
        {
            protected OptDecHeadingLinkRowsIdx() {}
		}

		[Obsolete("Table OptDecHeadingLink is no longer in use", true)]
		public sealed class IdxHeadingId : OptDecHeadingLinkRows.OptDecHeadingLinkRowsIdx
		{
			private int _headingId;

            [Obsolete("Table OptDecHeadingLink is no longer in use", true)]
            public IdxHeadingId(int headingId)
			{
				_headingId = headingId;
			}

			public int HeadingId
			{
				get { return _headingId; }
				set
				{
					_headingId = value;
					// The setter calls OnIndexChanged, while the constructor assigns the field
					// directly and does not.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptDecHeadingLinkRow optDecHeadingLinkRow = (OptDecHeadingLinkRow)row;
				optDecHeadingLinkRow.HeadingId = _headingId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// Compares against a bound parameter, e.g. IdxHeadingId(5) selects rows whose
					// HeadingId equals parameter 5.
					restriction = TableInfo.HeadingId.Equal(S.Parameter(_headingId));
					return (restriction);
				}
			}
		}

		[Obsolete("Table OptDecHeadingLink is no longer in use", true)]
		public sealed class IdxOptDecId : OptDecHeadingLinkRows.OptDecHeadingLinkRowsIdx
		{
			private int _optDecId;

            [Obsolete("Table OptDecHeadingLink is no longer in use", true)]
            public IdxOptDecId(int optDecId)
			{
				_optDecId = optDecId;
			}

			public int OptDecId
			{
				get { return _optDecId; }
				set
				{
					_optDecId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptDecHeadingLinkRow optDecHeadingLinkRow = (OptDecHeadingLinkRow)row;
				optDecHeadingLinkRow.OptDecId = _optDecId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					restriction = TableInfo.OptDecId.Equal(S.Parameter(_optDecId));
					return (restriction);
				}
			}
		}

        [Obsolete("Table OptDecHeadingLink is no longer in use", true)]
        public sealed class CustomSearch: OptDecHeadingLinkRows.OptDecHeadingLinkRowsIdx
        {
			private Restriction _restriction;

            [Obsolete("Table OptDecHeadingLink is no longer in use", true)]
            public CustomSearch()
			{
				// Created here so OrderBy is never null and callers can add terms to it at once.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a custom search has no single key, so new rows keep their
			/// defaults.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Stays null until set or combined, meaning no restriction.
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction;  } }

			private OrderBy _orderBy;
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy { get { return _orderBy; } }

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call seeds the restriction and later calls wrap it, so
				// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

        }
		#endregion
	}
}
