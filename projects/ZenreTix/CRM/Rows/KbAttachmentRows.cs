using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;
using ZenreTix.SoDataPointAPI;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Contains a Collection of <see cref="KbAttachmentRow"/>.
	/// <seealso cref="KbAttachmentRow"/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class KbAttachmentRows : TableRowsBase
	{
		/// <summary>
		/// The index passed here is kept by the base class and used by CreateChild to preset the
		/// key columns of new rows.
		/// </summary>
		internal KbAttachmentRows(KbAttachmentRow.KbAttachmentRowIdxBase idx) : base(idx) { }
		public void ForEach(System.Action<KbAttachmentRow> whatToDo)
		{
			// Runs the action on every row in list order.
			foreach (KbAttachmentRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first row that matches, or null when none does or the list is empty.
		/// </summary>
		public KbAttachmentRow Find(System.Predicate<KbAttachmentRow> condition)
		{
			foreach (KbAttachmentRow row in _innerList)
			{
				if (condition(row)) return row;
			}

			return null;
		}

		/// <summary>
		/// The result is a new collection built through the class factory and holding the same row
		/// objects, not copies, so changes to a found row show in both collections.
		/// </summary>
		public KbAttachmentRows FindAll(System.Predicate<KbAttachmentRow> condition)
		{
			KbAttachmentRows result = CreateNew();

			foreach (KbAttachmentRow row in _innerList)
			{
				if (condition(row)) result.Add(row);
			}

			return result;
		}

		/// <summary>
		/// Created through the class factory rather than with new, so a type registered in its
		/// place is returned; the cast fails if that type does not derive from KbAttachmentRows.
		/// </summary>
		public static KbAttachmentRows CreateNew()
		{
			return (KbAttachmentRows)ZenreTix.Factory.ClassFactory.Create(typeof(KbAttachmentRows));
		}

		/// <summary>
		///  Return all the rows specified by the <c>CustomSearch</c> index.
		/// </summary>
		/// <returns>
		///  A collection of rows.
		/// </returns>
		/// <seealso cref="ZenreTix.CRM.Rows.KbAttachmentRows.CustomSearch">
		///  ZenreTix.CRM.Rows.KbAttachmentRows.CustomSearch
		/// </seealso>
		public static async Task<KbAttachmentRows> GetFromCustomSearchAsync(CustomSearch query,
			System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToKbAttachmentRowsAsync(cancellationToken);
		}

		/// <summary>
		///  Return all the rows specified by the <c>IdxEntryId</c> index.
		/// </summary>
		/// <returns>
		///  A collection of rows.
		/// </returns>
		/// <seealso cref="ZenreTix.CRM.Rows.KbAttachmentRows.IdxEntryId">
		///  ZenreTix.CRM.Rows.KbAttachmentRows.IdxEntryId
		/// </seealso>
		public static async Task<KbAttachmentRows> GetFromIdxEntryIdAsync(int entryId,
			System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxEntryId(entryId)
				.ToKbAttachmentRowsAsync(cancellationToken);
		}

		/// <summary>
		///  Return all the rows specified by the <c>IdxAttachmentId</c> index.
		/// </summary>
		/// <returns>
		///  A collection of rows.
		/// </returns>
		/// <seealso cref="ZenreTix.CRM.Rows.KbAttachmentRows.IdxAttachmentId">
		///  ZenreTix.CRM.Rows.KbAttachmentRows.IdxAttachmentId
		/// </seealso>
		public static async Task<KbAttachmentRows> GetFromIdxAttachmentIdAsync(int attachmentId,
			System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxAttachmentId(attachmentId)
				.ToKbAttachmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads from the reader's current position to the end, one row per record; an empty result
		/// gives an empty collection, not null.
		/// </summary>
		public static async Task<KbAttachmentRows> GetFromReaderAsync(SoDataReader reader, KbAttachmentTableInfo tableInfo,
			System.Threading.CancellationToken cancellationToken = default)
		{
			KbAttachmentRows result = CreateNew();
			while(await reader.ReadAsync(cancellationToken))
			{
				result.Add(KbAttachmentRow.GetFromReader(reader, tableInfo));
			}
			return result;

		}

		/// <summary>
		/// Hides the base indexer to return the typed row; the cast fails if a row of another type
		/// was added through the base class.
		/// </summary>
		public new KbAttachmentRow this[int index] { get { return (KbAttachmentRow)_innerList[index]; } }
		// hides TableRowsBase.Add.  See it for documentation.
		public new int Add(KbAttachmentRow row) { return base.Add(row); }
		/// <summary>
		/// Adds a collection of rows
		/// </summary>
		/// <param name="rows">Collection rows to add</param>
		/// <returns>Collection of rows, for convenience</returns>
		public KbAttachmentRows AddRange(System.Collections.Generic.IEnumerable<KbAttachmentRow> rows)
		{
			// Rows are added one at a time in the order the sequence yields them, and the same
			// collection is returned so calls can be chained.
			foreach (KbAttachmentRow row in rows) { base.Add(row); }
			return this;
		}
			    
		/// <summary>
		/// Creates a new empty locally uninitialized instance of type <c>KbAttachmentRow</c>
		/// and add it to the current collection.
		/// </summary>
		/// <returns>
		/// The new instance as a type compatible with the list.
		/// </returns>
		public KbAttachmentRow AddNew()
		{
			// CreateChild presets the row from the index, so a new row already carries the index
			// value, such as the EntryId it was queried by.
			KbAttachmentRow row = (KbAttachmentRow)CreateChild();
			Add(row);
			return row;
		}
			    
		/// <summary>
		/// Removes the given Row from the list.
		/// </summary>
		/// <param name="row"> A given Row</param>
		public void Remove(KbAttachmentRow row) {
			base.Remove(row);
		}

		/// <summary>
		/// Builds a new row and, when the collection came from an index, copies the index values
		/// into it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			KbAttachmentRow row = (KbAttachmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(KbAttachmentRow));
			if (_idx != null)
			{
				// The sentries are taken off before UpdateRow sets the key columns and put back
				// afterwards, so the row keeps its original security data.
				SentryCollection originalSecurityData = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(originalSecurityData);
			}
			return row;
		}

		/// <summary>
		/// Return rows in an array
		/// </summary>
		/// <returns></returns>
		public KbAttachmentRow[] ToArray()
		{
			return (KbAttachmentRow[])_innerList.ToArray(typeof(KbAttachmentRow));
		}

		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.AppendFormat("{0} :", Count);
			// At most five rows are listed, followed by an ellipsis when there are more; for eight
			// rows the text is "8 :", five rows and "...".
			for (int i = 0; i < System.Math.Min(5, Count); i++)
				s.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			if (Count > 5)
				s.AppendFormat("{0}...", System.Environment.NewLine);

			return s.ToString();
		}

		/// <summary>
		/// Base class for all Index records
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class KbAttachmentRowsIdx : KbAttachmentRow.KbAttachmentRowIdxBase { }
		/// <summary>
		/// IdxEntryId Index based on column <c>EntryId</c>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Use <see cref="ZenreTix.CRM.Rows.KbAttachmentRows.GetFromIdxEntryIdAsync( int )"/> to create, populate and execute the query.
		/// </para>
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxEntryId : KbAttachmentRowsIdx
		{
			private int _entryId;

			/// <summary>
            /// Create an index to request all rows that match <c>EntryId</c>.
            /// </summary>
			public IdxEntryId(int entryId)
			{
				_entryId = entryId;
			}

			/// <summary>
			/// Gets or sets the value the IdxEntryId uses to select values for the EntryId column in TTL_DbEntryAttachment table.
			/// </summary>
			public int EntryId
			{
				get { return _entryId; }
				// Setting the value notifies the base index that it changed; the field set in the
				// constructor does not.
				set { _entryId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Gives a new row the same EntryId the index selects on, so the row would match this
			/// index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbAttachmentRow)baseRow).EntryId = _entryId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The value is passed as a parameter, not written into the statement text.
					return TableInfo.EntryId.Equal(S.Parameter(_entryId));
				}
			}
		}

		/// <summary>
		/// IdxAttachmentId Index based on column <c>AttachmentId</c>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Use <see cref="ZenreTix.CRM.Rows.KbAttachmentRows.GetFromIdxAttachmentIdAsync( int )"/> to create, populate and execute the query.
		/// </para>
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxAttachmentId : KbAttachmentRowsIdx
		{
			private int _attachmentId;

			/// <summary>
            /// Create an index to request all rows that match <c>AttachmentId</c>.
            /// </summary>
			public IdxAttachmentId(int attachmentId)
			{
				_attachmentId = attachmentId;
			}

			/// <summary>
			/// Gets or sets the value the IdxAttachmentId uses to select values for the AttachmentId column in TTL_DbEntryAttachment table.
			/// </summary>
			public int AttachmentId
			{
				get { return _attachmentId; }
				set { _attachmentId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Gives a new row the same AttachmentId the index selects on, so the row would match
			/// this index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbAttachmentRow)baseRow).AttachmentId = _attachmentId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.AttachmentId.Equal(S.Parameter(_attachmentId));
				}
			}
		}

		/// <summary>
		/// Index for custom queries
		/// </summary>
		/// <remarks>
		/// <para>
		/// This index is used to create queries using the ZenreTix Query Language.
		/// There are two other possibilites for using queries in the ZenreTix framework: 
		/// <see cref="SQL.TableInfo"/> and <see cref="KbAttachmentRowIdxBase.UpdateRow"/>
        /// </para>
		/// <para>
		/// Consider using the custom index in these cases:
		/// <list type="number">
		/// <item>You use many comparison operators like "Greater Than" or "Less Than"</item>
		/// <item>You dynamically create a query as opposed to setting a property with a fixed value</item>
		/// <item>You require a query that does not belong in one of the fixed categories provided by those other index types.</item>
		/// </list>
		/// </para>
		/// <para>
		/// To use a query do as follows:
		/// <list type="number">
		/// <item>Instantiate an object of the type KbAttachmentRows.CustomSearch</item>
		/// <item>Setup relevant restrictions on Restriction, and sortings on OrderBy</item>
		/// <item>Retrive the rows by using <see cref="ZenreTix.CRM.Rows.KbAttachmentRows.GetFromCustomSearchAsync( KbAttachmentRows.CustomSearch )"/></item>
		/// </list>
		/// </para>
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbAttachmentRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The OrderBy is created here and has no setter, so callers add sortings to this
				// instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
				// cannot do anything here because we don't know any relevant data
				// unless the index has a reference to the current row, and it doesn't
			}

			protected override Restriction InnerRestriction
			{
				// Null until a restriction is set or combined.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the Restriction of the CustomSearch query.
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			/// <summary>
			/// Gets the OrderBy of the CustomSearch query.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Adds one Restrictions to the left and right side by the AND operator.
			/// </summary>
			/// <param name="rightHandSide">A Restriction</param>
			/// <example>
			/// <code language="C#">
			///   ZenreTix.CRM.Rows.KbAttachmentRows.CustomSearch query = new ZenreTix.CRM.Rows.KbAttachmentRows.CustomSearch();
			///   query.RestrictionAnd(restriction1);
			///   query.RestrictionAnd(restriction2);
			/// </code>
			/// is equivalent to this query:
			/// <code>select * from [TTL_] where restriction1 and restriction2</code>
			/// </example>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as is; later ones are joined to the whole
				// restriction built so far, so mixing And and Or groups from the left.
				if (_restriction == null) this._restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds one Restrictions to the left and right side by the OR operator.
			/// </summary>
			/// <param name="rightHandSide">A Restriction</param>
			/// <example>
			/// <code language="C#">
			///   ZenreTix.CRM.Rows.KbAttachmentRows.CustomSearch query = new ZenreTix.CRM.Rows.KbAttachmentRows.CustomSearch();
			///   query.RestrictionOr(restriction1);
			///   query.RestrictionOr(restriction2);
			/// </code>
			/// is equivalent to this query:
			/// <code>select * from [TTL_] where restriction1 or restriction2</code>
			/// </example>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null) this._restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}

		}

	}
}
