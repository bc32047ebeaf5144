namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.CRM;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Util;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.Factory;
	using System.Threading.Tasks;
	using System.Threading;
	// The class that represents a table row collection, is to hold all table rows
	// of previously defined indexes and instantiates them all into a collection
	/// <exclude />
	[ExcludeFromCodeCoverage]
	public class TicketRows : TableRowsBase
	{
		/// <summary>
		/// Build a collection of rows from the database using the specified index.
		/// </summary>
		/// <param name="idx">The index that the objects must be built from.</param>
		internal TicketRows(TicketRow.TicketRowIdxBase idx): base(idx) {}
		/// <summary>
		/// <para>This function loops each <see cref = "TicketRow" /> in the collection and invokes the delegate method on each.</para>
		/// </summary>
		/// <param name="whatToDo">The <see cref = "System.Action{T}">delegate</see> that is to be called on each object.</param>
		/// <example>
		/// <para>Using the ForEach event in the TicketRows collection of rows.
		/// It will simply iterate each row in the collection and set the OnChange event in each TicketRow.</para>
		/// </example>
		/// <seealso cref = "TicketRow" />
		public void ForEach(Action<TicketRow> whatToDo)
		{
			// The delegate is called once per row, in collection order.
			foreach (TicketRow r in _innerList)
			{
				whatToDo(r);
			}
		}
		/// <summary>
		/// <para>Perform a search for <see cref = "TicketRow" />.
		/// See the example how provide a delegate method.</para>
		/// </summary>
		/// <param name="condition">The search method' signature must comply to the predicate delegate</param>
		/// <returns><c>null</c> if the search returned no results </returns>
		/// <returns>An instance of the <see cref = "TicketRow" /> class. The found row in the collection.</returns>
		/// <example>
		/// <para>Here we give an example how to perform a seach for <see cref = "TicketRow" />.
		/// We are using anonymous methods with closures to be able to search for a variable in the collection.</para><para><b>Example - custom method</b></para><code><![CDATA[
		/// TicketRows rows = TicketRows.GetFromSearch(); // Your search!
		/// 
		/// // Declaring a variable that will be accessed from the anonymous method below.
		/// // If you are using normal method here, use 'static' for increased performance.
		///	int colId = 5;
		///
		/// TicketRow row  = rows.Find(
		/// delegate(TicketRow row)
		/// {
		/// // Use the colId variable declared above
		///		return row.Id == colId; 
		/// });
		/// ]]>
		/// </code><para><b>Example - EventHandler</b></para><code source="Concept - Searching TicketRows.cs" region="ticketrows find example" lang="cs" />
		/// </example>
		/// <seealso cref = "TicketRow" />
		public TicketRow Find(Predicate<TicketRow> condition)
		{
			// This checks rows in collection order and returns the first match. Later matches are
			// never seen.
			foreach (TicketRow r in _innerList)
			{
				if (condition(r))
				{
					return r;
				}
			}
			// A null return, not an exception, signals that no row satisfied the condition.
			return null;
		}

		/// <summary>
		/// <para>Perform a search for all <see cref = "TicketRow" />. Returns empty list if non are found.
		/// See the example how provide a delegate method.</para>
		/// </summary>
		/// <param name="condition">The search method' signature must comply to the predicate delegate</param>
		/// <returns>A <see cref = "TicketRows" /> of the <see cref = "TicketRow" />. Empty collection if the search returned no results.</returns>
		/// <example>
		/// <para>Here we give an example how to perform a seach for <see cref = "TicketRow" />.</para><para><b>Example</b></para><code>// In this example, we search for some row(s) satisfying our
		/// // condition. E.g. If we wanted to find all the articles
		/// // with a title containing the word 'Super'
		///
		/// // Creating the rows according to search
		/// TicketRows ticketRowsFound 
		///	= TicketRows.CreateNew();
		///
		/// // Creating an Idx representing the index property we want to search on
		/// TicketRows.TicketRowsIdx ticketRowsIdx 
		///	= new TicketRows.TicketRowsIdx();<![CDATA[
		///
		/// // Adding a delegate that tells how each row shall be compared to any possible match.
		/// // THe idx.IsValidRow will iterate all rows in collection and validate
		/// // them up against the condition.
		///
		/// ticketRowsFound = ticketRowsIdx.IsValidRow(
		/// delegate(TicketRow row)
		/// {
		/// // The starting point of this function is the TicketRows object.
		/// // So we can reference the collection here!
		///			if (row.TextContains("Super"))
		///				return true;
		///			else 
		///				return false;
		/// 	});
		///
		/// // Print the result to the user
		/// string foundRows = String.Format("{0} rows Found.", ticketRowsFound.Count);
		/// Chat.PushMsg( foundRows);
		/// ]]>
		/// </code></example>
		/// <seealso cref = "TicketRow" />
		public TicketRows FindAll(Predicate<TicketRow> condition)
		{
			// The result is a fresh, index-less collection. It holds the same row objects, not
			// copies, and it is empty when nothing matches.
			TicketRows list = TicketRows.CreateNew();
			foreach (TicketRow row in _innerList)
			{
				// Rows are tested in collection order, so the result keeps the original ordering.
				if (condition(row))
				{
					list.Add(row);
				}
			}
			return list;
		}

		/// <summary>
		/// <para>Create TicketRows. </para><para>This is the first and recommended way of creating a new instance of the TicketRows. </para>
		/// </summary>
		/// <returns><para>The new instance of <see cref="TicketRows"/> is returned.</para></returns>
		public static TicketRows CreateNew()
		{
			// Instances come from ClassFactory rather than from the constructor, which is internal
			// and requires an index. This is also how FindAll builds its result.
			return (TicketRows)ClassFactory.Create(typeof(TicketRows));
		}

		/// <summary>
		/// <para>Create a new <see cref="TicketRows"/> from a CustomSearch containing custom <see cref="CustomSearch.Restriction">Restrictions</see> and <see cref="CustomSearch.OrderBy">Order By's</see>.</para>
		/// <para>You <b>must</b> use the <see cref="TicketRows.CustomSearch"/> class for doing the query.</para>
		/// </summary>
		/// <remarks><para>This is the most powerful database query in the entire metadata. It allows you build your own SQL query with adhoc restrictions, orderings, joins and conditions. </para><para>When you build the query, you need to use the indexed <see cref="TicketRows.CustomSearch"/> which represents this specific query as TicketRows are like tables in a relational database. We only build query-able searches that are indexed in correlation with the underlying table, instead of allowing random freestyle queries. This would never scale in a distributed application because of performance aspects. </para><para>Dynamic filters and searches is implemented using this query. Please refer to the usual searching documentation by looking on DataTable with the method GetFromCustomSearch for examples on how to build such queries. </para><para>Example: </para><code lang="CS">
		/// // Create the search
		/// CustomSearch query = new CustomSearch();
		/// //Restriction examples:
		/// //    Restriction restriction1 = 
		/// //         CurrentTable.Name.Like(S.Parameter("Prefix" + "%"));
		/// //    Restriction restriction2 =
		/// //         CurrentTable.Telephone.Equal(S.Parameter(value));
		///
		/// ///add where
		/// //query.RestrictionAnd(restriction1);
		/// //query.RestrictionOr(restriction2);
		/// 
		/// // Order examples:
		/// //    query.OrderBy.Add(CurrentTable.LastCallTime.Descending);
		/// //    query.OrderBy.Add(CurrentTable.Name.Descending);
		/// 
		/// // Joins example:
		/// //    query.Joins.Add(Joins.TableRepresentation);       
		/// // Filters and conditions example:
		/// //    query.Conditions.Add(Conditions.TableRepresentation);
		/// 
		/// TicketRows rows = await TicketRows.GetFromCustomSearchAsync(query);
		/// </code></remarks>
		/// <returns>The new instance of <see cref="TicketRows"/> is returned.</returns>
		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The query object itself runs the search. Its restriction and order-by are whatever
			// the caller set; a search with no restriction is sent as-is.
			return await query.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxConnectIdAsync(int connectId, CancellationToken cancellationToken = default)
		{
			// Every GetFromIdx method follows this pattern: build the single-field index, then let
			// it load the matching rows.
			var search = new IdxConnectId(connectId);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxCreatedAtAsync(DateTime createdAt, CancellationToken cancellationToken = default)
		{
			// This overload always uses an Exact search. Use IdxCreatedAt with a
			// DateTimeSearchType directly for a range.
			var search = new IdxCreatedAt(createdAt);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxCreatedByAsync(int createdBy, CancellationToken cancellationToken = default)
		{
			var search = new IdxCreatedBy(createdBy);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxOwnedByAsync(int ownedBy, CancellationToken cancellationToken = default)
		{
			var search = new IdxOwnedBy(ownedBy);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxCategoryAsync(int category, CancellationToken cancellationToken = default)
		{
			var search = new IdxCategory(category);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxOrigCategoryAsync(int origCategory, CancellationToken cancellationToken = default)
		{
			var search = new IdxOrigCategory(origCategory);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxStatusAsync(TicketBaseStatus status, CancellationToken cancellationToken = default)
		{
			var search = new IdxStatus(status);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxTicketStatusAsync(int ticketStatus, CancellationToken cancellationToken = default)
		{
			var search = new IdxTicketStatus(ticketStatus);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxCustIdAsync(int custId, CancellationToken cancellationToken = default)
		{
			var search = new IdxCustId(custId);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxPriorityAsync(int priority, CancellationToken cancellationToken = default)
		{
			var search = new IdxPriority(priority);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxOrigPriorityAsync(int origPriority, CancellationToken cancellationToken = default)
		{
			var search = new IdxOrigPriority(origPriority);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxAlertTimeoutAsync(DateTime alertTimeout, CancellationToken cancellationToken = default)
		{
			// This is always an Exact match. Ranges need the two-argument IdxAlertTimeout.
			var search = new IdxAlertTimeout(alertTimeout);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxFilterIdAsync(int filterId, CancellationToken cancellationToken = default)
		{
			var search = new IdxFilterId(filterId);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxReadStatusAsync(TicketReadStatus readStatus, CancellationToken cancellationToken = default)
		{
			var search = new IdxReadStatus(readStatus);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxDbiAgentIdAsync(int dbiAgentId, CancellationToken cancellationToken = default)
		{
			var search = new IdxDbiAgentId(dbiAgentId);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxDbiKeyAsync(string dbiKey, CancellationToken cancellationToken = default)
		{
			// The one-argument IdxDbiKey leaves the search type at its default.
			var search = new IdxDbiKey(dbiKey);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxDbiLastSyncronizedAsync(DateTime dbiLastSyncronized, CancellationToken cancellationToken = default)
		{
			// This is always an Exact match. Ranges need the two-argument constructor.
			var search = new IdxDbiLastSyncronized(dbiLastSyncronized);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxDbiLastModifiedAsync(DateTime dbiLastModified, CancellationToken cancellationToken = default)
		{
			// This is always an Exact match. Ranges need the two-argument constructor.
			var search = new IdxDbiLastModified(dbiLastModified);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxTagsAsync(int[] tags, CancellationToken cancellationToken = default)
		{
			// The array is handed to the index without copying.
			var search = new IdxTags(tags);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxCreatedByWorkflowIdAsync(int createdByWorkflowId, CancellationToken cancellationToken = default)
		{
			var search = new IdxCreatedByWorkflowId(createdByWorkflowId);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromIdxTicketTypeAsync(int ticketType, CancellationToken cancellationToken = default)
		{
			var search = new IdxTicketType(ticketType);
			return await search.ToTicketRowsAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public static async Task<TicketRows> GetFromReaderAsync(SoDataReader reader, TicketTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var rows = TicketRows.CreateNew();
			// The token is passed into every read, so cancellation can stop the loop between rows.
			// A reader with no rows yields an empty collection, not null.
			while (await reader.ReadAsync(cancellationToken))
			{
				// Each row is built from the reader's current position, so it must be read before
				// the next ReadAsync call advances the reader.
				rows.Add(TicketRow.GetFromReader(reader, tableInfo));
			}

			return rows;
		}

		/// <summary>
		/// <para>The strongly typed indexer for <see cref = "TicketRow" />.</para>
		/// </summary>
		/// <param name="index">A valid index for the entire collection of <see cref = "TicketRow" />.</param>
		/// <returns><para>A single instance of <see cref = "TicketRow" />.</para></returns>
		/// <exception cref = "SoException.ErrorCodes.ArgumentOutOfBounds">A Soexception is thrown if the index parameter is outside valid index range for the collection.</exception>
		public new TicketRow this[int index]
		{
			// The stored item is cast back to TicketRow. An index outside 0 to Count-1 fails in
			// the underlying list.
			get { return (TicketRow)(_innerList[index]); }
		}

		/// <summary>
		/// <para>Add a row to the collection.</para>
		/// </summary>
		/// <param name="row">An instance of <see cref = "TicketRow" />.</param>
		/// <returns><para><c>System.Int32</c> - The index position of the added TicketRow.</para></returns>
		public int Add(TicketRow row)
		{
			// The position returned is the one assigned by the base collection.
			return base.Add(row);
		}

		/// <summary>
		/// <para>Add rows to the collection.</para>
		/// </summary>
		/// <param name="rows">An IEnumerable list of <see cref = "TicketRow" />.</param>
		/// <returns><para>An instance of <see cref = "TicketRows" />, which is the "this" instance</para></returns>
		public TicketRows AddRange(IEnumerable<TicketRow> rows)
		{
			// The whole sequence is enumerated and added one by one. Passing null fails at the
			// foreach.
			foreach (TicketRow row in rows)
			{
				base.Add(row);
			}
			// Returning this lets calls be chained.
			return this;
		}

		/// <summary>
		/// <para>Creates a new instance of <see cref = "TicketRow" /> and Adds it to the collection.</para>
		/// </summary>
		/// <returns><para>An instance of the newly created <see cref = "TicketRow" />.</para></returns>
		public TicketRow AddNew()
		{
			// CreateChild presets the index fields before the row is added. The caller gets the
			// same instance that now sits in the collection.
			TicketRow row = (TicketRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// <para>Remove the specified <see cref = "TicketRow" /> from the collection.</para>
		/// </summary>
		/// <param name="row">An instance of <see cref = "TicketRow" />.</param>
		public void Remove(TicketRow row)
		{
			// Removal is delegated to the base collection. A row that is not present is left to
			// its handling.
			base.Remove(row);
		}

		/// <summary>
		/// <para>Internal use only.</para>
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			TicketRow row = (TicketRow)ClassFactory.Create(typeof(TicketRow));
			// A collection built without an index gets plain rows from the factory, with no fields
			// preset.
			if (_idx != null)
			{
				// The sentries are detached from the new row while the index writes its key
				// fields, then reattached afterwards. This keeps the index-driven assignments from
				// reaching the sentries. The order matters: reattaching before UpdateRow would
				// expose those writes.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// <para>Return a strongly typed <see cref = "TicketRow" />[] - Array from the collection.</para>
		/// </summary>
		/// <returns><para>An array of <see cref = "TicketRow" />.</para></returns>
		public TicketRow[] ToArray()
		{
			// Every element must be a TicketRow for the typed array conversion to succeed.
			return (TicketRow[])(_innerList.ToArray(typeof(TicketRow)));
		}

		/// <summary>
		/// <para>Overriding the ToString method - giving information that may be useful in debugging.</para>
		/// </summary>
		/// <returns><para>This implementation creates a list of all rows like described below:</para>
		/// <code>
		/// 10 :
		/// TicketRow, Error : Error == DBNull
		/// TicketRow, Error : Error == DBNull
		/// TicketRow, Sentries : None.
		/// </code>
		/// </returns>
		public override string ToString()
		{
			StringBuilder msgBuilder = new StringBuilder();
			// The output starts with the total count, even when that count is zero.
			msgBuilder.AppendFormat("{0} :", Count);

			// At most five rows are listed to keep the output short. For example, 8 rows print "8
			// :", then five row lines, then "...".
			for (int i = 0; (i < Math.Min(5, Count)); i++)
			{
				msgBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			// The trailing "..." appears only when rows were left out.
			if (Count > 5)
			{
				msgBuilder.AppendFormat("{0}...", Environment.NewLine);
			}

			return msgBuilder.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class TicketRowsIdx : TicketRow.TicketRowIdxBase
		{
			/// <summary>
			/// This shared base lets every Idx class and CustomSearch be passed where a TicketRow
			/// index is expected.
			/// </summary>
			protected TicketRowsIdx() : base() { }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxConnectId : TicketRows.TicketRowsIdx
		{
			private int _connectId;

			public IdxConnectId(int connectId)
			{
				_connectId = connectId;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int ConnectId
			{
				get { return _connectId; }
				// The field is assigned before OnIndexChanged runs, so anything reacting to the
				// change reads the new value.
				set { _connectId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).ConnectId = _connectId;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.ConnectId.Equal(S.Parameter(_connectId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxCreatedAt : TicketRows.TicketRowsIdx
		{
			private DateTime _createdAt;
			/// <summary>
			/// The default of Exact makes the one-argument constructor an equality search, and it
			/// makes UpdateRow copy the date into new rows.
			/// </summary>
			private DateTimeSearchType _createdAtSearchType = DateTimeSearchType.Exact;

			public IdxCreatedAt(DateTime createdAt)
			{
				_createdAt = createdAt;
			}

			public IdxCreatedAt(DateTime createdAt, DateTimeSearchType createdAtSearchType)
			{
				// None would give no usable range or equality test, so it is rejected here. The
				// one-argument constructor keeps the Exact default.
				if (createdAtSearchType == DateTimeSearchType.None)
				{
					throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'createdAtSearchType'.", typeof(DateTimeSearchType), createdAtSearchType, true);
				}
				_createdAt = createdAt;
				_createdAtSearchType = createdAtSearchType;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public DateTime CreatedAt
			{
				get { return _createdAt; }
				set { _createdAt = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TicketRow row = (TicketRow)baseRow;
				// Only an exact search names one concrete value. A range search leaves the row's
				// field untouched, because there is no single date to copy into it.
				if (_createdAtSearchType == DateTimeSearchType.Exact)
				{
					row.CreatedAt = _createdAt;
				}
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;

					// Exact compares for equality. Any other search type becomes an inclusive
					// range from DateTimeUtil's start to end time around the given date. None
					// never reaches this point, because the two-argument constructor rejects it.
					if (_createdAtSearchType == DateTimeSearchType.Exact)
					{
						result = TableInfo.CreatedAt.Equal(S.Parameter(_createdAt));
					}
					else
					{
						result = TableInfo.CreatedAt.Between(S.Parameter(DateTimeUtil.GetStartTime(_createdAt, _createdAtSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_createdAt, _createdAtSearchType)));
					}

					return result;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxCreatedBy : TicketRows.TicketRowsIdx
		{
			private int _createdBy;

			public IdxCreatedBy(int createdBy)
			{
				_createdBy = createdBy;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int CreatedBy
			{
				get { return _createdBy; }
				set { _createdBy = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).CreatedBy = _createdBy;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.CreatedBy.Equal(S.Parameter(_createdBy)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxOwnedBy : TicketRows.TicketRowsIdx
		{
			private int _ownedBy;

			public IdxOwnedBy(int ownedBy)
			{
				_ownedBy = ownedBy;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int OwnedBy
			{
				get { return _ownedBy; }
				set { _ownedBy = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).OwnedBy = _ownedBy;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.OwnedBy.Equal(S.Parameter(_ownedBy)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxCategory : TicketRows.TicketRowsIdx
		{
			private int _category;

			public IdxCategory(int category)
			{
				_category = category;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int Category
			{
				get { return _category; }
				set { _category = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).Category = _category;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Category.Equal(S.Parameter(_category)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxOrigCategory : TicketRows.TicketRowsIdx
		{
			private int _origCategory;

			public IdxOrigCategory(int origCategory)
			{
				_origCategory = origCategory;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int OrigCategory
			{
				get { return _origCategory; }
				set { _origCategory = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).OrigCategory = _origCategory;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.OrigCategory.Equal(S.Parameter(_origCategory)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxStatus : TicketRows.TicketRowsIdx
		{
			private TicketBaseStatus _status;

			public IdxStatus(TicketBaseStatus status)
			{
				_status = status;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public TicketBaseStatus Status
			{
				get { return _status; }
				set { _status = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).Status = _status;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// The enum value is boxed to object and the column is cast to Argument so that the
				// general Equal and Parameter overloads are used for this typed column.
				get { return ((Argument)TableInfo.Status).Equal(S.Parameter((object)_status)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxTicketStatus : TicketRows.TicketRowsIdx
		{
			private int _ticketStatus;

			public IdxTicketStatus(int ticketStatus)
			{
				_ticketStatus = ticketStatus;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int TicketStatus
			{
				get { return _ticketStatus; }
				set { _ticketStatus = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).TicketStatus = _ticketStatus;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.TicketStatus.Equal(S.Parameter(_ticketStatus)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxCustId : TicketRows.TicketRowsIdx
		{
			private int _custId;

			public IdxCustId(int custId)
			{
				_custId = custId;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int CustId
			{
				get { return _custId; }
				set { _custId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).CustId = _custId;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.CustId.Equal(S.Parameter(_custId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxPriority : TicketRows.TicketRowsIdx
		{
			private int _priority;

			public IdxPriority(int priority)
			{
				_priority = priority;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int Priority
			{
				get { return _priority; }
				set { _priority = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).Priority = _priority;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Priority.Equal(S.Parameter(_priority)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxOrigPriority : TicketRows.TicketRowsIdx
		{
			private int _origPriority;

			public IdxOrigPriority(int origPriority)
			{
				_origPriority = origPriority;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int OrigPriority
			{
				get { return _origPriority; }
				set { _origPriority = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).OrigPriority = _origPriority;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.OrigPriority.Equal(S.Parameter(_origPriority)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxAlertTimeout : TicketRows.TicketRowsIdx
		{
			private DateTime _alertTimeout;
			private DateTimeSearchType _alertTimeoutSearchType = DateTimeSearchType.Exact;

			public IdxAlertTimeout(DateTime alertTimeout)
			{
				_alertTimeout = alertTimeout;
			}

			public IdxAlertTimeout(DateTime alertTimeout, DateTimeSearchType alertTimeoutSearchType)
			{
				// None is rejected for the same reason as in the other date indexes: it gives
				// neither an equal nor a between condition.
				if (alertTimeoutSearchType == DateTimeSearchType.None)
				{
					throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'alertTimeoutSearchType'.", typeof(DateTimeSearchType), alertTimeoutSearchType, true);
				}
				_alertTimeout = alertTimeout;
				_alertTimeoutSearchType = alertTimeoutSearchType;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public DateTime AlertTimeout
			{
				get { return _alertTimeout; }
				set { _alertTimeout = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TicketRow row = (TicketRow)baseRow;
				// As with the other date indexes, only Exact writes the value into the row. A
				// range leaves AlertTimeout as it was.
				if (_alertTimeoutSearchType == DateTimeSearchType.Exact)
				{
					row.AlertTimeout = _alertTimeout;
				}
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;

					// Exact means equality. Other types search the span between DateTimeUtil's
					// start and end times for the given value.
					if (_alertTimeoutSearchType == DateTimeSearchType.Exact)
					{
						result = TableInfo.AlertTimeout.Equal(S.Parameter(_alertTimeout));
					}
					else
					{
						result = TableInfo.AlertTimeout.Between(S.Parameter(DateTimeUtil.GetStartTime(_alertTimeout, _alertTimeoutSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_alertTimeout, _alertTimeoutSearchType)));
					}

					return result;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxFilterId : TicketRows.TicketRowsIdx
		{
			private int _filterId;

			public IdxFilterId(int filterId)
			{
				_filterId = filterId;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int FilterId
			{
				get { return _filterId; }
				set { _filterId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).FilterId = _filterId;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.FilterId.Equal(S.Parameter(_filterId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxReadStatus : TicketRows.TicketRowsIdx
		{
			private TicketReadStatus _readStatus;

			public IdxReadStatus(TicketReadStatus readStatus)
			{
				_readStatus = readStatus;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public TicketReadStatus ReadStatus
			{
				get { return _readStatus; }
				set { _readStatus = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).ReadStatus = _readStatus;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Same as for Status: the enum is boxed and the column is used through Argument.
				get { return ((Argument)TableInfo.ReadStatus).Equal(S.Parameter((object)_readStatus)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiAgentId : TicketRows.TicketRowsIdx
		{
			private int _dbiAgentId;

			public IdxDbiAgentId(int dbiAgentId)
			{
				_dbiAgentId = dbiAgentId;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int DbiAgentId
			{
				get { return _dbiAgentId; }
				set { _dbiAgentId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).DbiAgentId = _dbiAgentId;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.DbiAgentId.Equal(S.Parameter(_dbiAgentId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiKey : TicketRows.TicketRowsIdx
		{
			private string _dbiKey;
			/// <summary>
			/// This field has no initialiser. With the one-argument constructor it holds the enum's
			/// default value, and only the Exact type causes UpdateRow to copy the key.
			/// </summary>
			private StringSearchType _dbiKeySearchType;

			public IdxDbiKey(string dbiKey)
			{
				_dbiKey = dbiKey;
			}

			public IdxDbiKey(string dbiKey, StringSearchType dbiKeySearchType)
			{
				_dbiKey = dbiKey;
				_dbiKeySearchType = dbiKeySearchType;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public string DbiKey
			{
				get { return _dbiKey; }
				set { _dbiKey = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TicketRow row = (TicketRow)baseRow;
				// Only an Exact search names a full key, so only then is it written into new rows.
				// Partial matches leave DbiKey unset.
				if (_dbiKeySearchType == StringSearchType.Exact)
				{
					row.DbiKey = _dbiKey;
				}
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;

					// The wildcard is added around the key according to the search type. For
					// example, "AB" becomes "AB%" for StartsWith, "%AB" for EndsWith and "%AB%"
					// for Contains.
					switch (_dbiKeySearchType)
					{
						case StringSearchType.BeginsWith:
							result = TableInfo.DbiKey.Like(S.Parameter(_dbiKey + "%"));
							break;
						case StringSearchType.EndsWith:
							result = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey));
							break;
						case StringSearchType.Contains:
							result = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey + "%"));
							break;
						// Every other search type, Exact included, compares the key for equality,
						// so a % or _ in it is matched literally.
						default:
							result = TableInfo.DbiKey.Equal(S.Parameter(_dbiKey));
							break;
					}

					return result;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastSyncronized : TicketRows.TicketRowsIdx
		{
			private DateTime _dbiLastSyncronized;
			private DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastSyncronized(DateTime dbiLastSyncronized)
			{
				_dbiLastSyncronized = dbiLastSyncronized;
			}

			public IdxDbiLastSyncronized(DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
			{
				// None cannot form a condition, so it is refused at construction.
				if (dbiLastSyncronizedSearchType == DateTimeSearchType.None)
				{
					throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'.", typeof(DateTimeSearchType), dbiLastSyncronizedSearchType, true);
				}
				_dbiLastSyncronized = dbiLastSyncronized;
				_dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public DateTime DbiLastSyncronized
			{
				get { return _dbiLastSyncronized; }
				set { _dbiLastSyncronized = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TicketRow row = (TicketRow)baseRow;
				// Only an Exact search copies the date into a new row. Range searches leave the
				// field unset.
				if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
				{
					row.DbiLastSyncronized = _dbiLastSyncronized;
				}
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;

					// Exact means equality. Other types become a Between over the span computed
					// from the given date.
					if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
					{
						result = TableInfo.DbiLastSyncronized.Equal(S.Parameter(_dbiLastSyncronized));
					}
					else
					{
						result = TableInfo.DbiLastSyncronized.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)));
					}

					return result;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastModified : TicketRows.TicketRowsIdx
		{
			private DateTime _dbiLastModified;
			private DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastModified(DateTime dbiLastModified)
			{
				_dbiLastModified = dbiLastModified;
			}

			public IdxDbiLastModified(DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
			{
				// None cannot form a condition, so it is refused at construction.
				if (dbiLastModifiedSearchType == DateTimeSearchType.None)
				{
					throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'.", typeof(DateTimeSearchType), dbiLastModifiedSearchType, true);
				}
				_dbiLastModified = dbiLastModified;
				_dbiLastModifiedSearchType = dbiLastModifiedSearchType;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public DateTime DbiLastModified
			{
				get { return _dbiLastModified; }
				set { _dbiLastModified = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TicketRow row = (TicketRow)baseRow;
				// Only an Exact search copies the date into a new row. Range searches leave the
				// field unset.
				if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
				{
					row.DbiLastModified = _dbiLastModified;
				}
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;

					// Exact means equality. Other types become a Between over the span computed
					// from the given date.
					if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
					{
						result = TableInfo.DbiLastModified.Equal(S.Parameter(_dbiLastModified));
					}
					else
					{
						result = TableInfo.DbiLastModified.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType)));
					}

					return result;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxTags : TicketRows.TicketRowsIdx
		{
			private int[] _tags;

			public IdxTags(int[] tags)
			{
				// The caller's array is kept by reference, not copied.
				_tags = tags;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int[] Tags
			{
				get { return _tags; }
				// The array reference is stored as given, so later changes to the caller's array
				// are shared with this index.
				set { _tags = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).Tags = _tags;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// The array is passed as one boxed parameter through the general Argument
				// overload.
				get { return ((Argument)TableInfo.Tags).Equal(S.Parameter((object)_tags)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxCreatedByWorkflowId : TicketRows.TicketRowsIdx
		{
			private int _createdByWorkflowId;

			public IdxCreatedByWorkflowId(int createdByWorkflowId)
			{
				_createdByWorkflowId = createdByWorkflowId;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int CreatedByWorkflowId
			{
				get { return _createdByWorkflowId; }
				set { _createdByWorkflowId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).CreatedByWorkflowId = _createdByWorkflowId;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.CreatedByWorkflowId.Equal(S.Parameter(_createdByWorkflowId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxTicketType : TicketRows.TicketRowsIdx
		{
			private int _ticketType;

			public IdxTicketType(int ticketType)
			{
				_ticketType = ticketType;
			}

			/// <summary>
			/// Gets or sets the current value in the dimension. The setter will propagate the changes to all rows bound by this index.		/// </summary>
			public int TicketType
			{
				get { return _ticketType; }
				set { _ticketType = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Updates a row with the fields which make up this index.
			/// </summary>
			/// <param name="baseRow">In fact the method expects a TicketRow ( which inherits from TableRowBase).</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TicketRow)baseRow).TicketType = _ticketType;
			}

			/// <summary>
			/// Returns the current condition of this dimension.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.TicketType.Equal(S.Parameter(_ticketType)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TicketRows.TicketRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// The order-by object is created up front so the OrderBy property never returns null
			/// and callers can Add to it straight away. The restriction, by contrast, stays null
			/// until a condition is set.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// This is left empty on purpose. A custom search names no single field value, so rows
			/// created through it get no preset fields.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// A null restriction here means the custom search has no condition of its own.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// Unlike the single-field indexes, this search supplies its own ordering.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The current condition of the search
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				// Setting this replaces any condition built up through RestrictionAnd or
				// RestrictionOr. It is not merged with it.
				set { _restriction = value; }
			}

			/// <summary>
			/// Use Orderby.Add to add ordering columns and orders.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				// There is no setter, so ordering can only be added to the object created in the
				// constructor.
				get { return _orderBy; }
			}

			/// <summary>
			/// Logical and operation on the search
			/// </summary>
			/// <param name="rightHandSide">The right hand side restriction</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first condition is taken as it stands, so the query never combines with a
				// null restriction. Later calls wrap the existing restriction as the left operand.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				// Calls combine in the order they are made. For example, RestrictionAnd(A), then
				// RestrictionOr(B), then RestrictionAnd(C) builds ((A or B) and C).
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Logical or operation on the search
			/// </summary>
			/// <param name="rightHandSide">The right hand side restriction</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// This mirrors RestrictionAnd: an empty search simply adopts the first condition,
				// whichever operator is used.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
