/*
 * OwnerContactLinkRows is a typed list of OwnerContactLinkRow objects, held in the base class's
 * _innerList, with search helpers and a way to load rows from a data reader. The nested index
 * classes say which rows to fetch: IdxContactId matches one contact id, and CustomSearch holds a
 * restriction and an ordering that callers build up. The static GetFrom methods hand an index to
 * ToOwnerContactLinkRowsAsync. When the collection has an index, CreateChild writes the index's
 * values into each new row, so rows from AddNew already match that index. Both collections and
 * rows are created through ClassFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class OwnerContactLinkRows : TableRowsBase
	{
		internal OwnerContactLinkRows(OwnerContactLinkRow.OwnerContactLinkRowIdxBase idx)
			: base(idx)
		{
		}

		public void ForEach(Action<OwnerContactLinkRow> whatToDo)
		{
			foreach (OwnerContactLinkRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		public OwnerContactLinkRow Find(Predicate<OwnerContactLinkRow> condition)
		{
			foreach (OwnerContactLinkRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			// Returns null when no row matches, and also when the collection is empty.
			return null;
		}

		public OwnerContactLinkRows FindAll(Predicate<OwnerContactLinkRow> condition)
		{
			// The result holds the same row objects as this collection, so a change to a found row
			// shows in both.
			OwnerContactLinkRows rows = CreateNew();
			foreach (OwnerContactLinkRow row in _innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}
			}
			return rows;
		}

		public static OwnerContactLinkRows CreateNew()
		{
			// The object is made by ClassFactory, not by new, and the cast throws if the factory
			// returns another type.
			return (OwnerContactLinkRows)ClassFactory.Create(typeof(OwnerContactLinkRows));
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<OwnerContactLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToOwnerContactLinkRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		public static async Task<OwnerContactLinkRows> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default)
		{
			return await new IdxContactId(contactId).ToOwnerContactLinkRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		public static async Task<OwnerContactLinkRows> GetFromReaderAsync(SoDataReader reader, OwnerContactLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			OwnerContactLinkRows result = CreateNew();
			// Reads until the reader has no more rows, so if no rows remain the result is empty.
			while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
			{
				result.Add(OwnerContactLinkRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		new public OwnerContactLinkRow this[int index]
		{
			get { return (OwnerContactLinkRow)_innerList[index]; }
		}

		public new int Add(OwnerContactLinkRow row)
		{
			return base.Add(row);
		}

		public OwnerContactLinkRows AddRange(IEnumerable<OwnerContactLinkRow> rows)
		{
			foreach (OwnerContactLinkRow row in rows)
			{
				Add(row);
			}
			return this;
		}

		public OwnerContactLinkRow AddNew()
		{
			OwnerContactLinkRow row = (OwnerContactLinkRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(OwnerContactLinkRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			OwnerContactLinkRow row = (OwnerContactLinkRow)ClassFactory.Create(typeof(OwnerContactLinkRow));
			// The row's values are set only when an index is attached; otherwise the row keeps the
			// values the factory gave it. Its sentries are taken off while the index writes its
			// values and are put back afterwards.
			if (_idx != null)
			{
				ZenreTix.CRM.Security.SentryCollection sc = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sc);
			}

			return row;
		}

		public OwnerContactLinkRow[] ToArray()
		{
			return (OwnerContactLinkRow[])_innerList.ToArray(typeof(OwnerContactLinkRow));
		}

		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.AppendFormat("{0} :", Count);
			// Shows at most five rows. For example, a Count of 8 gives "8 :", then five row lines,
			// then a final "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				result.AppendFormat("{0}...", Environment.NewLine);
			}
			return result.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class OwnerContactLinkRowsIdx : OwnerContactLinkRow.OwnerContactLinkRowIdxBase
		{
			protected OwnerContactLinkRowsIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxContactId : OwnerContactLinkRowsIdx
		{
			private int _contactId;

			public IdxContactId(int contactId)
			{
				_contactId = contactId;
			}

			public int ContactId
			{
				get { return _contactId; }
				set
				{
					_contactId = value;
					// Setting ContactId after construction raises OnIndexChanged, but the
					// constructor sets the field directly and raises nothing.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((OwnerContactLinkRow)baseRow).ContactId = _contactId;
			}

			override protected Restriction InnerRestriction
			{
				// Matches rows whose ContactId equals the stored id, which is passed as a
				// parameter.
				get { return TableInfo.ContactId.Equal(S.Parameter(_contactId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : OwnerContactLinkRowsIdx
		{
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;

			public CustomSearch()
			{
				// The ordering is created up front, so callers can add sort terms through the
				// read-only OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom restriction gives no field values to copy, so rows added under it are left
			/// as they were created.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Do nothing.
			}

			override protected Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			override protected OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction given is kept as it is, and later ones are joined to the
				// current one. For example, RestrictionAnd(a) and then RestrictionOr(b) gives
				// a.Or(b).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide)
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
