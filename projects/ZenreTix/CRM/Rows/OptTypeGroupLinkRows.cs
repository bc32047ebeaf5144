/*
 * Holds a typed collection of OptTypeGroupLinkRow rows whose contents are set by an index object.
 * The static GetFrom* methods build an index (by group id, by opt type id or a custom search) and
 * return it where a collection is expected, which relies on a user-defined conversion from index
 * to collection. Rows made through AddNew get the index's key values written into them by
 * UpdateRow. CustomSearch builds up a restriction and holds an order-by for free-form queries.
 */
using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a collection of <c>OptTypeGroupLinkRow</c> rows.  The collection exposes functions to retrieve range of
	/// rows, from the available indexes for OptTypeGroupLinkRows, through GetFrom* functions as well as the ability
	/// to create new rows for this table, and to iterate through these.
	/// </summary>
	[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
	public class OptTypeGroupLinkRows : TableRowsBase
	{
		internal OptTypeGroupLinkRows(OptTypeGroupLinkRow.OptTypeGroupLinkRowIdxBase idx)
			: base(idx)
		{
		}


		/// <summary>
		/// Chains to the single-argument constructor first so the index is stored before RowsLoad
		/// runs with the given factory.
		/// </summary>
		internal OptTypeGroupLinkRows(OptTypeGroupLinkRow.OptTypeGroupLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

		#region Public Public functions

		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public static OptTypeGroupLinkRows CreateNew()
		{
			return (OptTypeGroupLinkRows)ClassFactory.Create(typeof(OptTypeGroupLinkRows));
		}

		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public static OptTypeGroupLinkRows GetFromCustomSearch(CustomSearch query)
		{
			// The assignment compiles only through a user-defined conversion from the search index
			// to the collection type.
			OptTypeGroupLinkRows result = query;
			return result;
		}

		public static OptTypeGroupLinkRows GetFromIdxGroupId(Int32 groupId)
		{
			return new IdxGroupId(groupId);
		}

		public static OptTypeGroupLinkRows GetFromIdxOptTypeId(Int32 optTypeId)
		{
			return new IdxOptTypeId(optTypeId);
		}

		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public static OptTypeGroupLinkRows GetFromReader(SoDataReader reader, OptTypeGroupLinkTableInfo tableInfo)
		{
			// Reads every remaining record into one row each; a reader with no records gives an
			// empty collection, and the reader is left consumed.
			OptTypeGroupLinkRows rows = CreateNew();
			while (reader.Read())
				rows.Add(OptTypeGroupLinkRow.GetFromReader(reader, tableInfo));
			return rows;
		}
		#endregion

		public OptTypeGroupLinkRow this[int index]
		{
			get
			{
				// The cast assumes the inner list holds only OptTypeGroupLinkRow items; an index
				// out of range fails in the inner list.
				return (OptTypeGroupLinkRow)_innerList[index];
			}
		}

		public int Add(OptTypeGroupLinkRow row)
		{
			return base.Add(row);
		}

		public OptTypeGroupLinkRow AddNew()
		{
			// Going through CreateChild rather than the factory directly means the new row already
			// carries the index's key values when it is added.
			OptTypeGroupLinkRow row = (OptTypeGroupLinkRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(OptTypeGroupLinkRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			OptTypeGroupLinkRow result = (OptTypeGroupLinkRow)ClassFactory.Create(typeof(OptTypeGroupLinkRow));
			if (_idx != null)
			{
				// Sentries are taken off before UpdateRow and put back after, so the key fields
				// are written while the row has none of them attached.
				SentryCollection sentries = RemoveSentriesFrom(result);
				_idx.UpdateRow(result);
				result.Sentries.Add(sentries);
			}
			return result;
		}

		public OptTypeGroupLinkRow[] ToArray()
		{
			return (OptTypeGroupLinkRow[])_innerList.ToArray(typeof(OptTypeGroupLinkRow));
		}


		public abstract class OptTypeGroupLinkRowsIdx : OptTypeGroupLinkRow.OptTypeGroupLinkRowIdxBase
		{
			protected OptTypeGroupLinkRowsIdx()
				: base() { }
		}

		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public sealed class IdxGroupId : OptTypeGroupLinkRowsIdx
		{
			private Int32 _groupId;

			[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
			public IdxGroupId(Int32 groupId)
				: base()
			{
				_groupId = groupId;
			}

			public Int32 GroupId
			{
				get
				{
					return _groupId;
				}

				set
				{
					_groupId = value;
					// Every assignment calls OnIndexChanged, even when the new value equals the
					// old one.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptTypeGroupLinkRow r = (OptTypeGroupLinkRow)row;
				// For an index built with group id 5, each row created through it gets GroupId 5.
				r.GroupId = _groupId;
			}

			override protected Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// Matches rows whose GroupId column equals the stored id, passed as a query
					// parameter rather than as literal text.
					restriction = TableInfo.GroupId.Equal(S.Parameter(_groupId));
					return restriction;
				}
			}
		}

		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public sealed class IdxOptTypeId : OptTypeGroupLinkRowsIdx
		{
			private Int32 _optTypeId;

			[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
			public IdxOptTypeId(Int32 optTypeId)
				: base()
			{
				_optTypeId = optTypeId;
			}

			public Int32 OptTypeId
			{
				get
				{
					return _optTypeId;
				}

				set
				{
					_optTypeId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptTypeGroupLinkRow r = (OptTypeGroupLinkRow)row;
				// For an index built with opt type id 3, each row created through it gets
				// OptTypeId 3.
				r.OptTypeId = _optTypeId;
			}

			override protected Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// Matches rows whose OptTypeId column equals the stored id, passed as a query
					// parameter.
					restriction = TableInfo.OptTypeId.Equal(S.Parameter(_optTypeId));
					return restriction;
				}
			}
		}

		[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
		public sealed class CustomSearch : OptTypeGroupLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			[Obsolete("Table OptTypeGroupLink is no longer in use", true)]
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Writes no key fields, so rows created through a custom search keep whatever values
			/// the factory gave them.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			override protected Restriction InnerRestriction
			{
				get
				{
					// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
					// called.
					return _restriction;
				}
			}

			override protected OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call stores the argument as is; later calls combine left to right, so
				// And(A), Or(B), And(C) gives (A Or B) And C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);

			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Works like RestrictionAnd but joins with Or, so Or(A), And(B) gives A And B.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
