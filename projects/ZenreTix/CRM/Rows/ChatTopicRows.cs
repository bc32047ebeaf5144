using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	#region Custom code

	using System;
	using System.Collections;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.CRM.Data;
	using ZenreTix.Globalization;
	using ZenreTix.Security;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Database;
	using ZenreTix.Collections;
	using ZenreTix.CRM.Globalization;
	using ZenreTix.CRM.Globalization.Formatting;
	using ZenreTix.CRM.Rows;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Search;
	using ZenreTix.Factory;

	#endregion

	/// <summary>
	/// A table containing TableRow objects.
	/// </summary>
	/// <remarks>
	/// Extended with the Find-function.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ChatTopicRows : TableRowsBase
	{
		#region Constructors

		internal ChatTopicRows(ChatTopicRow.ChatTopicRowIdxBase idx)
			: base(idx)
		{
		}

		#endregion

		#region IEnumerable

		/// <summary>
		/// The Callback function will be called for each row in the Table.
		/// </summary>
		/// <param name="whatToDo">
		/// A delegate method that takes an argument of type <see cref="ChatTopicRow"/>.
		/// </param>
		public void ForEach(Action<ChatTopicRow> whatToDo)
		{
			for (int i = 0 ; i < _innerList.Count ; ++i)
			{
				// Rows are visited in insertion order; the callback should not add or remove rows
				// in this collection while the loop runs, since the count is re-read each step.
				whatToDo((ChatTopicRow) (_innerList[i]));
			}
		}

		/// <summary>
		/// The Callback function will be called for each row in the Table
		///  until it returns true. When this happens, the find function returns
		///  the row on which the function returned true.
		/// </summary>
		/// <param name="condition">
		/// A delegate method that takes an argument of type <see cref="ChatTopicRow"/>
		/// and returns a true/false value.
		/// </param>
		/// <returns>The first row matching the condition, or null if not found.</returns>
		public ChatTopicRow Find(Predicate<ChatTopicRow> condition)
		{
			for (int i = 0 ; i < _innerList.Count ; ++i)
			{
				ChatTopicRow row = (ChatTopicRow) (_innerList[i]);
				if (condition(row))
				{
					return row;
				}
			}

			// Null is the only signal for no match, so the row itself must never be null in a
			// match check by callers relying on it.
			return null;
		}

		/// <summary>
		/// The Callback function will be called for each row in the Table,
		///  and every row on which it returns true is added to the result.
		/// </summary>
		/// <param name="condition">
		/// A delegate method that takes an argument of type <see cref="ChatTopicRow"/>
		/// and returns a true/false value.
		/// </param>
		/// <returns>A <see cref="ChatTopicRows"/> object fulfilling the condition</returns>
		public ChatTopicRows FindAll(Predicate<ChatTopicRow> condition)
		{
			// The result comes from the class factory and is built without an index, so rows added
			// to it later get no key values pre-set.
			ChatTopicRows found = CreateNew();
			for (int i = 0 ; i < _innerList.Count ; ++i)
			{
				ChatTopicRow row = (ChatTopicRow) (_innerList[i]);
				if (condition(row))
				{
					// The matching rows are the same objects as in this collection, not copies, so
					// changes made through either collection are seen in both.
					found.Add(row);
				}
			}
			return found;
		}
		#endregion

		#region Static Factory Methods

		/// <summary>
		/// Creates a new ChatTopicRows object.
		/// </summary>
		/// <returns>A new, inialized <see cref="ChatTopicRows"/> object.</returns>
		public static ChatTopicRows CreateNew()
		{
			return (ChatTopicRows) ClassFactory.Create(typeof (ChatTopicRows));
		}

		/// <summary>
		/// Gets rows from a custom search object or instance.
		/// </summary>
		/// <returns>A <see cref="ChatTopicRows"/> instance.</returns>
		public static async Task<ChatTopicRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The query must not be null, since it is dereferenced directly.
			return await query.ToChatTopicRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets all rows from the database.
		/// </summary>
		/// <param name="languageId">Matching rows must have this value in their LanguageId column</param>
		/// <returns>A <see cref="ChatTopicRows"/> instance.</returns>
		public static async Task<ChatTopicRows> GetFromIdxLanguageIdAsync(int languageId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Every call builds a fresh index for the given language and runs it against the
			// database.
			return await new IdxLanguageId(languageId).ToChatTopicRowsAsync(cancellationToken);
		}

		public static async Task<ChatTopicRows> GetFromReaderAsync(SoDataReader reader, ChatTopicTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			ChatTopicRows result = ChatTopicRows.CreateNew();

			// Reads until the reader is exhausted, so rows already consumed by the caller are not
			// included; an empty reader gives an empty collection, not null.
			while (await reader.ReadAsync(cancellationToken))
			{
				// Each row is built from the current reader position using the column layout in
				// tableInfo, so the reader must select columns that match it.
				result.Add(ChatTopicRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}
		#endregion

		#region Properties.

		/// <summary>
		/// Gets an element by its index in the table.
		/// </summary>
		public ChatTopicRow this[int index]
		{
			get { return (ChatTopicRow) _innerList[index]; }
		}

		/// <summary>
		/// This function adds a <see cref="ChatTopicRow"/> to the collection
		/// </summary>
		/// <param name="row">The row to add, may be null for this funtion</param>
		public int Add(ChatTopicRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds more than one row in one go.
		/// </summary>
		/// <param name="rows">The rows to add.</param>
		/// <returns>A reference to itself to enable a fluid interface.</returns>
		public ChatTopicRows AddRange(IEnumerable<ChatTopicRow> rows)
		{
			foreach (ChatTopicRow row in rows)
			{
				// Rows are added one by one in the order the sequence yields them; a null sequence
				// throws before anything is added.
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// Creates a new child of type ChatTopicRow, initializes it
		/// with the correct sentries, and adds it to the ChatTopicRows.
		/// </summary>
		/// <returns>A new <see cref="ChatTopicRow"/> object.</returns>
		public ChatTopicRow AddNew()
		{
			ChatTopicRow row = ((ChatTopicRow) CreateChild());
			Add(row);
			return row;
		}

		/// <summary>
		/// Removes a given row from the collection
		/// </summary>
		/// <param name="row">The row to remove.</param>
		public void Remove(ChatTopicRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// A factory method that creates a new object of type ChatTopicRow
		/// and fills it with the values of the current index.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			ChatTopicRow row = ((ChatTopicRow) ClassFactory.Create(typeof(ChatTopicRow)));

			// With no index the row is returned exactly as the class factory built it; with an
			// index its key columns are pre-set, e.g. a collection loaded for language 3 gives new
			// rows LanguageId = 3.
			if (_idx != null)
			{
				// The new row's sentries are detached before the index writes its key values and
				// re-attached afterwards, so that filling in the index column does not go through
				// those sentries.
				SentryCollection tempObj1 = RemoveSentriesFrom(row);

				_idx.UpdateRow(row);

				row.Sentries.Add(tempObj1);
			}
			return row;
		}

		/// <summary>
		/// Returns the rows of the collection as an array.
		/// </summary>
		public ChatTopicRow[] ToArray()
		{
			// The array is a new snapshot; later adds or removes on the collection do not change
			// it.
			return (ChatTopicRow[]) _innerList.ToArray(typeof (ChatTopicRow));
		}

		#endregion

		#region to string

		/// <summary>
		/// Returns a ToString for debugging purposes. Does not make a round trip to the database
		/// but just constructs a string based on the objects row count and first few rows (up to
		/// 5 rows).
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most the first five rows are written, e.g. a count of 8 prints "8 :", five rows,
			// then "...".
			for (var i = 0 ; i < Math.Min(5, Count) ; i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}

			return sb.ToString();
		}

		#endregion
		#region End Custom Code
		/// <summary>
		/// Base class for all custom index classes
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ChatTopicRowsIdx : ChatTopicRow.ChatTopicRowIdxBase
		{
			protected ChatTopicRowsIdx()
			{
			}
		}

		/// <summary>
		/// This class simply contains the field name for an index.
		/// Usage:  If you have an Index called
		/// "Name" then you have a class called "ByName" with a single property called "Name".
		/// This "Name" property is set to a value and an SQLrestriction is then generated
		/// which can be passed to functions on e.g. the CompanyRows class to retrieve
		/// Company classes matching the restriction from the database.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxLanguageId : ChatTopicRowsIdx
		{
			#region Fields

			private int _languageId;

			#endregion

			#region constructor

			/// <summary>
			/// Creates a new instance.
			/// </summary>
			public IdxLanguageId(int languageId)
			{
				_languageId = languageId;
			}
			#endregion
			#region Index Property

			/// <summary>
			/// Column ChatTopicRow.LanguageId
			/// </summary>
			public int LanguageId
			{
				set
				{
					_languageId = value;
					// Changing the key raises the index-changed notification, while the
					// constructor assigns the field directly and raises nothing.
					OnIndexChanged();
				}
				get { return _languageId;}
			}
			#endregion
			#region Custom code
			/// <summary>
			/// Implementation of UpdateRow for this IDX.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
			{
				((ChatTopicRow)baseRow).LanguageId = this.LanguageId;
			}
			#endregion
			#region Index

			/// <summary>
			/// Returns the restriction ready for use in a query
			/// </summary>
			protected override Restriction InnerRestriction
			{ get { return TableInfo.LanguageId.Equal(S.Parameter(_languageId));} }

			#endregion
		}



		/// <summary>
		/// This class allows for entirely customized queries.
		/// </summary>
		/// <remarks>
		/// The restrictions can be applied via the Restriction property. If using different restrictions simultaneously,
		/// use the RestrictionAnd and RestrictionOr methods to ensure that the restrictions are applied correctly.
		/// The OrderBy property can be used to add customized order.
		/// </remarks>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ChatTopicRowsIdx
		{
			#region Fields

			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion

			/// <summary>
			/// Constructor
			/// </summary>
			public CustomSearch()
			{
				// The order object is created once here and the OrderBy property has no setter, so
				// callers add sort terms to this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#region Custom code
			/// <summary>
			/// Implementation of UpdateRow for this IDX.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// custom search so do nothing.
			}
			#endregion

			#region Index

			/// <summary>
			/// Returns the restriction ready for use in a query
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Null when no restriction has been set; what the query does with a null
				// restriction is up to the base index class.
				get { return _restriction; }
			}

			/// <summary>
			/// Gets the OrderBy object of the custom query.
			/// <para>
			/// This object is used to specify which order to return
			///  matching rows in</para>
			/// <para>
			/// If the OrderBy object is null, or does not
			///  contain any order definitions, no order is
			///  guaranteed.
			/// </para>
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			#region Restriction

			/// <summary>
			/// This property is the main restriction property. Used to set the restriction for the custom query.
			/// </summary>
			/// <remarks>
			/// When using in conjunction with any other 'RestrictionXXXX' functions(ANDs or ORs) this function
			/// must not be used; use instead the RestrictionAnd and/or RestrictionOr methods to prevent
			/// restriction collision!
			/// </remarks>
			public Restriction Restriction
			{
				// Setting this replaces whatever RestrictionAnd or RestrictionOr built so far, so
				// set it before combining, not after.
				set { _restriction = value; }
				get { return _restriction; }
			}

			/// <summary>
			/// Adds the rightHandSide restriction to the left restriction with the AND operator.
			/// Use this method instead of the restriction property when combining restrictions.
			/// </summary>
			/// <param name="rightHandSide">the restriction to AND to the existing which is probably defined in the restriction property</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added is taken as it stands, so an And or Or call on an
				// empty search does not combine with null; e.g. RestrictionAnd(a) then
				// RestrictionOr(b) gives a OR b.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds the rightHandSide restriction to the left restriction with the OR operator.
			/// Use this method instead of the restriction property when combining restrictions.
			/// </summary>
			/// <param name="rightHandSide">the restriction to OR to the existing which is probably defined in the restriction property</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
			#endregion

			/// <summary>
			/// Gets the orderBy object which allows for sorting the results of the custom search.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
		}
		#endregion
	}
}//End of namespace
