/*
 * Holds a typed list of SelectionMemberRow objects on top of TableRowsBase, together with nested
 * index classes that each describe a database restriction and can write their key values onto a
 * row. The static GetFrom…Async methods build one of these index objects and hand it to
 * ToSelectionMemberRowsAsync, while GetFromReaderAsync fills a collection from a reader the caller
 * has already opened. Rows made through AddNew pass through CreateChild, which lets the
 * collection's index, when there is one, stamp its key columns onto the new row. CustomSearch lets
 * callers build an arbitrary restriction and ordering instead of using a fixed key.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;

    using ZenreTix;
    using ZenreTix.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Security;


	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class SelectionMemberRows : TableRowsBase
	{
		/// <summary>
		/// The index given here goes to the base class; CreateChild later reads _idx and skips key
		/// stamping when it is null.
		/// </summary>
		internal SelectionMemberRows(SelectionMemberRow.SelectionMemberRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Runs the action directly over the inner list, so adding or removing rows from inside the
		/// action breaks the enumeration.
		/// </summary>
		public void ForEach(Action<SelectionMemberRow> whatToDo)
		{
			foreach (SelectionMemberRow selectionMemberRow in _innerList)
				whatToDo(selectionMemberRow);
		}

		/// <summary>
		/// Returns the first match in list order, or null when nothing matches or the collection is
		/// empty.
		/// </summary>
		public SelectionMemberRow Find(Predicate<SelectionMemberRow> condition)
		{
			foreach (SelectionMemberRow selectionMemberRow in _innerList)
				if (condition(selectionMemberRow))
					return selectionMemberRow;

			return null;
		}

		/// <summary>
		/// The result holds the same row objects as this collection, not copies, so edits through
		/// either collection show in both.
		/// </summary>
		public SelectionMemberRows FindAll(Predicate<SelectionMemberRow> condition)
		{
			SelectionMemberRows results = CreateNew();
			foreach (SelectionMemberRow selectionMemberRow in _innerList)
				if (condition(selectionMemberRow))
					results.Add(selectionMemberRow);

			return results;
		}

		/// <summary>
		/// Instances come from ClassFactory rather than the internal constructor, and the cast
		/// throws if the factory returns an unrelated type.
		/// </summary>
		public static SelectionMemberRows CreateNew()
		{
			return (SelectionMemberRows)ZenreTix.Factory.ClassFactory.Create(typeof(SelectionMemberRows));
		}

		public static async Task<SelectionMemberRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSelectionMemberRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Only this fetch carries the generator attribute, so it is the only one here that also
		/// gets a synchronous counterpart.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SelectionMemberRows> GetFromIdxSelectionIdAsync(int selectionId, CancellationToken cancellationToken = default)
		{
			return await new IdxSelectionId(selectionId).ToSelectionMemberRowsAsync(cancellationToken);
		}

		public static async Task<SelectionMemberRows> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
		{
			return await new IdxPersonId(personId).ToSelectionMemberRowsAsync(cancellationToken);
		}

		public static async Task<SelectionMemberRows> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default)
		{
			return await new IdxContactId(contactId).ToSelectionMemberRowsAsync(cancellationToken);
		}

		public static async Task<SelectionMemberRows> GetFromIdxContactIdPersonIdAsync(int contactId, int personId, CancellationToken cancellationToken = default)
		{
			return await new IdxContactIdPersonId(contactId, personId).ToSelectionMemberRowsAsync(cancellationToken);
		}

		public static async Task<SelectionMemberRows> GetFromIdxSelectionIdContactIdAsync(int selectionId, int contactId, CancellationToken cancellationToken = default)
		{
			return await new IdxSelectionIdContactId(selectionId, contactId).ToSelectionMemberRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads from the reader's current position to its end and maps each record with the
		/// tableInfo column layout; the reader is left open for the caller.
		/// </summary>
		public static async Task<SelectionMemberRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.SelectionMemberTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
            SelectionMemberRows results = CreateNew();

			while (await reader.ReadAsync(cancellationToken))
                results.Add(SelectionMemberRow.GetFromReader(reader, tableInfo));

			return results;
		}

		/// <summary>
		/// Read-only access by position; an index outside 0 to Count-1 throws from the inner list.
		/// </summary>
		public SelectionMemberRow this[int index]
		{
			get
			{
				return (SelectionMemberRow)_innerList[index];
			}
		}

		/// <summary>
		/// Hides the untyped base Add so only SelectionMemberRow can be added this way; returns the
		/// position the base reports.
		/// </summary>
		public new int Add(SelectionMemberRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Rows are added as they are and never pass through CreateChild, so index key values are
		/// not written to them; returns this for chaining.
		/// </summary>
		public SelectionMemberRows AddRange(System.Collections.Generic.IEnumerable<SelectionMemberRow> rows)
		{
			foreach (SelectionMemberRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Unlike Add, the row is built by CreateChild, so it already carries the index's key
		/// values before it joins the list.
		/// </summary>
		public SelectionMemberRow AddNew()
		{
			SelectionMemberRow row = (SelectionMemberRow) CreateChild();
			base.Add(row);

			return row;
		}

		public void Remove(SelectionMemberRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Sentries are removed while the index writes its key values and put back afterwards, so
		/// the key assignment runs with no sentries on the row.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			SelectionMemberRow row = (SelectionMemberRow) ZenreTix.Factory.ClassFactory.Create(typeof(SelectionMemberRow));
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Returns a new typed array, so later adds or removes do not change it.
		/// </summary>
		public SelectionMemberRow[] ToArray()
		{
			return (SelectionMemberRow[])_innerList.ToArray(typeof(SelectionMemberRow));
		}

		/// <summary>
		/// Lists at most five rows; for example, with Count 7 it prints "7 :", then five rows on
		/// their own lines, then a line with "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				result.AppendFormat("{0}...", Environment.NewLine);

			return result.ToString();
		}

		/// <summary>
		/// Common base for the index classes below, each of which supplies a restriction for
		/// loading and an UpdateRow for stamping new rows.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SelectionMemberRowsIdx : SelectionMemberRow.SelectionMemberRowIdxBase
		{
			protected SelectionMemberRowsIdx()
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxSelectionId : SelectionMemberRowsIdx
		{
			int _selectionId;

			public IdxSelectionId(int selectionId)
			{
				_selectionId = selectionId;
			}

			public int SelectionId
			{
				get { return _selectionId; }
				set
				{
					_selectionId = value;
					// Tells the base index that its key changed, so the restriction built from it
					// reflects the new value.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Copies the index key onto a row; CreateChild calls this for each row made by AddNew.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SelectionMemberRow)baseRow).SelectionId = _selectionId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The key is sent as a parameter, not written into the SQL text.
					return TableInfo.SelectionId.Equal(S.Parameter(_selectionId));
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxPersonId : SelectionMemberRowsIdx
		{
			int _personId;

			public IdxPersonId(int personId)
			{
				_personId = personId;
			}

			public int PersonId
			{
				get { return _personId; }
				set
				{
					_personId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((SelectionMemberRow)baseRow).PersonId = _personId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.PersonId.Equal(S.Parameter(_personId));
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxContactId : SelectionMemberRowsIdx
		{
			int _contactId;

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
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((SelectionMemberRow)baseRow).ContactId = _contactId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ContactId.Equal(S.Parameter(_contactId));
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxContactIdPersonId : SelectionMemberRowsIdx
		{
			int _contactId;
			int _personId;

			public IdxContactIdPersonId(int contactId, int personId)
			{
				_contactId = contactId;
				_personId = personId;
			}

			public int ContactId
			{
				get { return _contactId; }
				set
				{
					_contactId = value;
					OnIndexChanged();
				}
			}

			public int PersonId
			{
				get { return _personId; }
				set
				{
					_personId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SelectionMemberRow row = (SelectionMemberRow)baseRow;
				row.ContactId = _contactId;
				row.PersonId = _personId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Both columns must match, since the two equality tests are joined with And.
					return TableInfo.ContactId.Equal(S.Parameter(_contactId)).And(TableInfo.PersonId.Equal(S.Parameter(_personId)));
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxSelectionIdContactId : SelectionMemberRowsIdx
		{
			int _selectionId;
			int _contactId;

			public IdxSelectionIdContactId(int selectionId, int contactId)
			{
				_selectionId = selectionId;
				_contactId = contactId;
			}

			public int SelectionId
			{
				get { return _selectionId; }
				set
				{
					_selectionId = value;
					OnIndexChanged();
				}
			}

			public int ContactId
			{
				get { return _contactId; }
				set
				{
					_contactId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SelectionMemberRow row = (SelectionMemberRow)baseRow;
				row.SelectionId = _selectionId;
				row.ContactId = _contactId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Rows must match both the selection and the contact, with each value sent as
					// a parameter.
					return TableInfo.SelectionId.Equal(S.Parameter(_selectionId)).And(TableInfo.ContactId.Equal(S.Parameter(_contactId)));
				}
			}
		}

		/// <summary>
		/// Index with no fixed key: the caller sets the restriction and ordering, and UpdateRow
		/// does nothing, so AddNew leaves key columns at their defaults.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SelectionMemberRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The ordering is created here, so OrderBy is never null and callers add to it
				// rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Stays null until Restriction is set or one of the combining methods is called.
			/// </summary>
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
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call with no restriction just stores the argument; later calls join onto
			/// whatever has been built so far.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Works like RestrictionAnd but joins with Or, so mixing the two builds the
			/// restriction left to right in call order.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}
		// INDEXES END
	} // SelectionMemberRows
} // ZenreTix.CRM.Rows
