/*
 * Keeps a typed, in-memory list of knowledge-base entry rows and the index objects that load and
 * seed it. Each static GetFrom method builds an index from key values and awaits its
 * ToKbEntryRowsAsync; every index class turns its fields into a SQL restriction and, through
 * UpdateRow, can write those key values onto a new row. When the collection holds an index, AddNew
 * runs the row through CreateChild, which applies that index to the fresh row. CustomSearch lets
 * callers compose a restriction and ordering freely, while the list helpers wrap the base class's
 * inner list with typed access.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;


using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
	#region KbEntryRows
	/// <summary>
	/// Typed wrapper over the base class's untyped inner list; every member casts to or from
	/// KbEntryRow, so only KbEntryRow instances should be added.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class KbEntryRows : TableRowsBase
	{
		/// <summary>
		/// The index given here goes to the base class, whose _idx field CreateChild later reads to
		/// preset key columns on rows made by AddNew.
		/// </summary>
		internal KbEntryRows(KbEntryRow.KbEntryRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Visits the rows in list order; a null whatToDo throws only once a row exists, because
		/// the delegate is invoked inside the loop.
		/// </summary>
		public void ForEach(Action<KbEntryRow> whatToDo)
		{
			foreach(KbEntryRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Linear scan that stops at the first row the predicate accepts, so with duplicates the
		/// earliest one wins; an empty list, or no match, returns null.
		/// </summary>
		public KbEntryRow Find(Predicate<KbEntryRow> condition)
		{
			foreach (KbEntryRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}

			return null;
		}

		/// <summary>
		/// Builds the result through CreateNew and adds the matching rows in their original order,
		/// so a later sort of either collection leaves the other's order alone.
		/// </summary>
		public KbEntryRows FindAll(Predicate<KbEntryRow> condition)
		{
			KbEntryRows match = KbEntryRows.CreateNew();

			foreach(KbEntryRow row in _innerList)
			{
				if(condition(row))
				{
					match.Add(row);
				}
			}
			return match;
		}

		/// <summary>
		/// Instances are made through ClassFactory rather than the internal constructor, so the
		/// factory decides the concrete object; the cast throws if it hands back an unrelated type.
		/// </summary>
		public static KbEntryRows CreateNew()
		{
			return (KbEntryRows)ClassFactory.Create(typeof(KbEntryRows));
		}

		/// <summary>
		/// Runs whatever restriction and ordering the caller has put on the CustomSearch; the
		/// collection comes back from that object unchanged.
		/// </summary>
		public static async Task<KbEntryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		/// <summary>
		/// Each GetFromIdx helper follows one pattern: wrap the key values in the matching index
		/// class, then await its query. The index object is not kept, so the returned rows cannot
		/// be reloaded through it.
		/// </summary>
		public static async Task<KbEntryRows> GetFromIdxCategoryIdAsync(int categoryId, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxCategoryId idx = new KbEntryRows.IdxCategoryId(categoryId);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		public static async Task<KbEntryRows> GetFromIdxCreatedByAsync(int createdBy, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxCreatedBy idx = new KbEntryRows.IdxCreatedBy(createdBy);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		public static async Task<KbEntryRows> GetFromIdxSortOrderAsync(int sortOrder, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxSortOrder idx = new KbEntryRows.IdxSortOrder(sortOrder);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		public static async Task<KbEntryRows> GetFromIdxWorkflowPhaseAsync(int workflowPhase, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxWorkflowPhase idx = new KbEntryRows.IdxWorkflowPhase(workflowPhase);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		public static async Task<KbEntryRows> GetFromIdxDbiAgentIdAsync(int dbiAgentId, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxDbiAgentId idx = new KbEntryRows.IdxDbiAgentId(dbiAgentId);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		/// <summary>
		/// Uses the one-argument constructor, so the search type stays at the enum's default value;
		/// to ask for BeginsWith, EndsWith or Contains, build IdxDbiKey with its two-argument
		/// constructor and query it directly.
		/// </summary>
		public static async Task<KbEntryRows> GetFromIdxDbiKeyAsync(string dbiKey, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxDbiKey idx = new KbEntryRows.IdxDbiKey(dbiKey);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		/// <summary>
		/// The one-argument constructor leaves the search type at Exact from the field initializer,
		/// so this matches the timestamp by equality rather than by a day or other range.
		/// </summary>
		public static async Task<KbEntryRows> GetFromIdxDbiLastSyncronizedAsync(DateTime dbiLastSyncronized, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxDbiLastSyncronized idx = new KbEntryRows.IdxDbiLastSyncronized(dbiLastSyncronized);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		public static async Task<KbEntryRows> GetFromIdxDbiLastModifiedAsync(DateTime dbiLastModified, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxDbiLastModified idx = new KbEntryRows.IdxDbiLastModified(dbiLastModified);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		/// <summary>
		/// Like the DbiKey helper, the title search type stays at its default value; the combined
		/// title helpers below behave the same way for every string they take.
		/// </summary>
		public static async Task<KbEntryRows> GetFromIdxTitleAsync(string title, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxTitle idx = new KbEntryRows.IdxTitle(title);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		public static async Task<KbEntryRows> GetFromIdxTitleQuestionAsync(string title, string question, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxTitleQuestion idx = new KbEntryRows.IdxTitleQuestion(title, question);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		public static async Task<KbEntryRows> GetFromIdxTitleQuestionAnswerAsync(string title, string question, string answer, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxTitleQuestionAnswer idx = new KbEntryRows.IdxTitleQuestionAnswer(title, question, answer);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}
		public static async Task<KbEntryRows> GetFromIdxTitleQuestionAnswerKeywordsAsync(string title, string question, string answer, string keywords, CancellationToken cancellationToken = default)
		{
			KbEntryRows.IdxTitleQuestionAnswerKeywords idx = new KbEntryRows.IdxTitleQuestionAnswerKeywords(title, question, answer, keywords);

			return await idx.ToKbEntryRowsAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Reads until ReadAsync reports no further row, turning each record into a row with the
		/// same tableInfo. An exhausted or empty reader yields a collection with zero rows, and the
		/// reader is left positioned at its end.
		/// </summary>
		public static async Task<KbEntryRows> GetFromReaderAsync(SoDataReader reader, KbEntryTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			KbEntryRows rows = CreateNew();
			while (await reader.ReadAsync(cancellationToken: cancellationToken).ConfigureAwait(false))
			{
				rows.Add(KbEntryRow.GetFromReader(reader, tableInfo));			
			}
			return rows;
		}


		/// <summary>
		/// Read-only indexer; to replace a row, call Remove and then Add. An index outside
		/// 0..Count-1 fails in the inner list.
		/// </summary>
		public KbEntryRow this[int index]
		{
			get
			{
				return (KbEntryRow)_innerList[index];
			}
		}
		/// <summary>
		/// Returns whatever position the base class reports for the added row.
		/// </summary>
		public int Add(KbEntryRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// Returns this so that calls can be chained; the rows are added one by one through the
		/// base class in the order the sequence yields them.
		/// </summary>
		public KbEntryRows AddRange(IEnumerable<KbEntryRow> rows)
		{
			foreach(KbEntryRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}
		/// <summary>
		/// The row comes from CreateChild, so when the collection holds an index its key columns
		/// are already filled in before the row is appended and returned.
		/// </summary>
		public KbEntryRow AddNew()
		{
			KbEntryRow row = (KbEntryRow)CreateChild();
			base.Add(row);
			return row;
		}
		public void Remove(KbEntryRow row)
		{
			base.Remove(row);
		}
		/// <summary>
		/// The sentries are taken off the row before the index writes its key values and put back
		/// afterwards, so those assignments happen while the row carries none. Without an index the
		/// fresh factory row is returned as is.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			KbEntryRow row = (KbEntryRow)ClassFactory.Create(typeof(KbEntryRow));
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}
		public KbEntryRow[] ToArray()
		{
			// Copies the inner list into a typed array; later changes to the collection do not
			// resize the array.
			return (KbEntryRow[])_innerList.ToArray(typeof(KbEntryRow));
		}
		/// <summary>
		/// Builds a short debug text capped at five rows. For example, with seven rows the output
		/// is "7 :", then the first five rows each on a new line, then a line holding "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder outp = new StringBuilder();
			
			outp.AppendFormat("{0} :", Count);

			// Math.Min keeps the loop inside the list when there are fewer than five rows; with
			// two rows only indexes 0 and 1 are read.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				outp.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			// The ellipsis appears only when rows were left out, so exactly five rows print
			// without it.
			if (Count > 5)
			{
				outp.AppendFormat("{0}...", Environment.NewLine);
			}

			return outp.ToString();
		}

		#region Idx
		/// <summary>
		/// Common base for every index class below, so each one can be handed anywhere a KbEntryRow
		/// index base is expected.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class KbEntryRowsIdx : KbEntryRow.KbEntryRowIdxBase
		{
		}

		#region IdxCategoryId
		/// <summary>
		/// Selects rows whose CategoryId equals one integer and, for new rows, copies that integer
		/// into the row's CategoryId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxCategoryId : KbEntryRowsIdx
		{
			private int _categoryId;

			public IdxCategoryId(int categoryId)
			{
				_categoryId = categoryId;
			}
			public int CategoryId
			{
				get
				{
					return _categoryId;
				}
				// The field is updated before OnIndexChanged runs, so whatever reacts to the
				// change sees the new value.
				set
				{
					_categoryId = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbEntryRow)baseRow).CategoryId = _categoryId;
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					// The value goes in as a query parameter rather than being written into the
					// SQL text.
					return TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
				}
			}
		}
		#endregion

		#region IdxCreatedBy
        [ExcludeFromCodeCoverage]
        public sealed class IdxCreatedBy : KbEntryRowsIdx
		{
			private int _createdBy;

			public IdxCreatedBy(int createdBy)
			{
				_createdBy = createdBy;
			}
			public int CreatedBy
			{
				get
				{
					return _createdBy;
				}
				set
				{
					_createdBy = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbEntryRow)baseRow).CreatedBy = _createdBy;
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					// Same shape as the category index: one equality on the column, with the
					// constructor or setter value as the parameter.
					return TableInfo.CreatedBy.Equal(S.Parameter(_createdBy));
				}
			}
		}
		#endregion

		#region IdxSortOrder
        [ExcludeFromCodeCoverage]
        public sealed class IdxSortOrder : KbEntryRowsIdx
		{
			private int _sortOrder;

			public IdxSortOrder(int sortOrder)
			{
				_sortOrder = sortOrder;
			}
			public int SortOrder
			{
				get
				{
					return _sortOrder;
				}
				set
				{
					_sortOrder = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbEntryRow)baseRow).SortOrder = _sortOrder;
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					// Equality on SortOrder, so a search for a given value returns every entry
					// with exactly that value.
					return TableInfo.SortOrder.Equal(S.Parameter(_sortOrder));
				}
			}
		}
		#endregion

		#region IdxWorkflowPhase
        [ExcludeFromCodeCoverage]
        public sealed class IdxWorkflowPhase : KbEntryRowsIdx
		{
			private int _workflowPhase;

			public IdxWorkflowPhase(int workflowPhase)
			{
				_workflowPhase = workflowPhase;
			}
			public int WorkflowPhase
			{
				get
				{
					return _workflowPhase;
				}
				set
				{
					_workflowPhase = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbEntryRow)baseRow).WorkflowPhase = _workflowPhase;
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					// Equality on WorkflowPhase; UpdateRow writes the same value into new rows so
					// they match this index.
					return TableInfo.WorkflowPhase.Equal(S.Parameter(_workflowPhase));
				}
			}
		}
		#endregion

		#region IdxDbiAgentId
        [ExcludeFromCodeCoverage]
        public sealed class IdxDbiAgentId : KbEntryRowsIdx
		{
			private int _dbiAgentId;

			public IdxDbiAgentId(int dbiAgentId)
			{
				_dbiAgentId = dbiAgentId;
			}
			public int DbiAgentId
			{
				get
				{
					return _dbiAgentId;
				}
				set
				{
					_dbiAgentId = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbEntryRow)baseRow).DbiAgentId = _dbiAgentId;
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					// Equality on DbiAgentId, passed as a parameter like the other integer
					// indexes.
					return TableInfo.DbiAgentId.Equal(S.Parameter(_dbiAgentId));
				}
			}
		}
		#endregion

		#region IdxDbiKey
        /// <summary>
        /// String key index; the search type has no setter, so it is fixed when the object is
        /// constructed, while the key itself can change through DbiKey.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDbiKey : KbEntryRowsIdx
		{
			private string _dbiKey;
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
			public string DbiKey
			{
				get
				{
					return _dbiKey;
				}
				set
				{
					_dbiKey = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryRow row = (KbEntryRow)baseRow;

				// Only an exact search fixes a single value, so any other search type leaves the
				// row's DbiKey untouched.
				if (_dbiKeySearchType == StringSearchType.Exact)
				{
					row.DbiKey = _dbiKey;
					return;
				}
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = (null);

					switch (_dbiKeySearchType)
					{
						// Patterns are built by adding % around the value: with "abc", BeginsWith
						// gives "abc%", EndsWith "%abc" and Contains "%abc%". A null key
						// concatenates as empty in C#, so BeginsWith with null becomes "%".
						case StringSearchType.BeginsWith:
							restriction = TableInfo.DbiKey.Like(S.Parameter(_dbiKey + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey + "%"));
							break;
						// The exact case compares for equality, so any % or _ in the value is
						// matched literally.
						default:
							restriction = TableInfo.DbiKey.Equal(S.Parameter(_dbiKey));
							break;
					}
					return restriction;
				}
			}
		}
		#endregion

		#region IdxDbiLastSyncronized
        /// <summary>
        /// Timestamp index: exact matches compare by equality, any other search type turns the
        /// value into a start and end range.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDbiLastSyncronized : KbEntryRowsIdx
		{
			private DateTime _dbiLastSyncronized;
			private DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastSyncronized(DateTime dbiLastSyncronized)
			{
				_dbiLastSyncronized = dbiLastSyncronized;
			}
			public IdxDbiLastSyncronized(DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
			{
				// None is refused here with an exception; the one-argument constructor never
				// reaches this check and keeps Exact from the initializer.
				if (dbiLastSyncronizedSearchType == DateTimeSearchType.None)
				{
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'.", typeof(DateTimeSearchType), dbiLastSyncronizedSearchType, true);
				}

				_dbiLastSyncronized = dbiLastSyncronized;
				_dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
			}
			public DateTime DbiLastSyncronized
			{
				get
				{
					return _dbiLastSyncronized;
				}
				set
				{
					_dbiLastSyncronized = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryRow row = (KbEntryRow)baseRow;

				// A range search has no single timestamp to store, so only Exact writes
				// DbiLastSyncronized onto a new row.
				if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
				{
					row.DbiLastSyncronized = _dbiLastSyncronized;
					return;
				}
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;

					if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
					{
						restriction = TableInfo.DbiLastSyncronized.Equal(S.Parameter(_dbiLastSyncronized));
					}
					else
					{
						// Both bounds come from DateTimeUtil using the same stored value and
						// search type, and Between takes them as two separate parameters.
						restriction = TableInfo.DbiLastSyncronized.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)));
					}
					return restriction;
				}
			}
		}
		#endregion

		#region IdxDbiLastModified
        /// <summary>
        /// Mirrors the synchronized-time index for DbiLastModified, including the refusal of None
        /// and the Exact default.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDbiLastModified : KbEntryRowsIdx
		{
			private DateTime _dbiLastModified;
			private DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastModified(DateTime dbiLastModified)
			{
				_dbiLastModified = dbiLastModified;
			}
			public IdxDbiLastModified(DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
			{
				if (dbiLastModifiedSearchType == DateTimeSearchType.None)
				{
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'.", typeof(DateTimeSearchType), dbiLastModifiedSearchType, true);
				}

				_dbiLastModified = dbiLastModified;
				_dbiLastModifiedSearchType = dbiLastModifiedSearchType;
			}
			public DateTime DbiLastModified
			{
				get
				{
					return _dbiLastModified;
				}
				set
				{
					_dbiLastModified = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryRow row = (KbEntryRow)baseRow;

				if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
				{
					row.DbiLastModified = _dbiLastModified;
					return;
				}
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;

					if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
					{
						restriction = TableInfo.DbiLastModified.Equal(S.Parameter(_dbiLastModified));
					}
					else
					{
						// Non-exact searches query the range whose ends DateTimeUtil derives from
						// the value and the chosen search type.
						restriction = TableInfo.DbiLastModified.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType)));
					}
					return restriction;
				}
			}
		}
		#endregion

		#region IdxTitle
        /// <summary>
        /// Title index; unlike the DbiKey index, its default branch uses Like instead of Equal.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTitle : KbEntryRowsIdx
		{
			private string _title;
			private StringSearchType _titleSearchType;

			public IdxTitle(string title)
			{
				_title = title;
			}
			public IdxTitle(string title, StringSearchType titleSearchType)
			{
				_title = title;
				_titleSearchType = titleSearchType;
			}
			public string Title
			{
				get
				{
					return _title;
				}
				set
				{
					_title = value;
					this.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryRow row = (KbEntryRow)baseRow;

				// Pattern searches leave Title unset on new rows; only Exact copies the value.
				if (_titleSearchType == StringSearchType.Exact)
				{
					row.Title = _title;
					return;
				}
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = (null);

					switch (_titleSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Title.Like(S.Parameter(_title + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Title.Like(S.Parameter("%" + _title));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Title.Like(S.Parameter("%" + _title + "%"));
							break;
						default:
							// The value goes to Like with no % added, so a title without wildcards
							// matches only that text, while any % or _ it contains still acts as a
							// pattern.
							restriction = TableInfo.Title.Like(S.Parameter(_title));
							break;
					}
					return restriction;
				}
			}
		}
		#endregion

		#region IdxTitleQuestion
        /// <summary>
        /// Combines a title condition and a question condition with AND, each with its own search
        /// type.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTitleQuestion : KbEntryRowsIdx
		{
			private string _title;
			private StringSearchType _titleSearchType;
			private string _question;
			private StringSearchType _questionSearchType;

			public IdxTitleQuestion(string title, string question)
			{
				_title = title;
				_question = question;
			}
			public IdxTitleQuestion(string title, StringSearchType titleSearchType, string question, StringSearchType questionSearchType)
			{
				_title = title;
				_titleSearchType = titleSearchType;
				_question = question;
				_questionSearchType = questionSearchType;
			}
			public string Title
			{
				get
				{
					return _title;
				}
				set
				{
					_title = value;
					this.OnIndexChanged();
				}
			}
			public string Question
			{
				get
				{
					return _question;
				}
				set
				{
					_question = value;
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// Each column is handled on its own: with title Exact and question Contains, only
			/// Title is written to the new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryRow row = (KbEntryRow)baseRow;

				if (_titleSearchType == StringSearchType.Exact)
				{
					row.Title = _title;
				}

				if (_questionSearchType == StringSearchType.Exact)
				{
					row.Question = _question;
				}
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;

					// The default branch covers every remaining search type, so restriction is
					// never null when the question switch calls And on it.
					switch (_titleSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Title.Like(S.Parameter(_title + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Title.Like(S.Parameter("%" + _title));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Title.Like(S.Parameter("%" + _title + "%"));
							break;
						default:
							restriction = TableInfo.Title.Like(S.Parameter(_title));
							break;
					}

					// The question condition is ANDed onto the title one, so a row must satisfy
					// both; for example title "Setup" Exact and question "mail" Contains gives
					// Title LIKE "Setup" AND Question LIKE "%mail%".
					switch (_questionSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter(_question + "%")));
							break;
						case StringSearchType.EndsWith:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter("%" + _question)));
							break;
						case StringSearchType.Contains:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter("%" + _question + "%")));
							break;
						default:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter(_question)));
							break;
					}
					return restriction;
				}
			}
		}
		#endregion

		#region IdxTitleQuestionAnswer
        /// <summary>
        /// Extends the title and question index with an answer column; all three conditions are
        /// joined with AND.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTitleQuestionAnswer : KbEntryRowsIdx
		{
			private string _title;
			private StringSearchType _titleSearchType;
			private string _question;
			private StringSearchType _questionSearchType;
			private string _answer;
			private StringSearchType _answerSearchType;

			public IdxTitleQuestionAnswer(string title, string question, string answer)
			{
				_title = title;
				_question = question;
				_answer = answer;
			}
			public IdxTitleQuestionAnswer(string title, StringSearchType titleSearchType, string question, StringSearchType questionSearchType, string answer, StringSearchType answerSearchType)
			{
				_title = title;
				_titleSearchType = titleSearchType;
				_question = question;
				_questionSearchType = questionSearchType;
				_answer = answer;
				_answerSearchType = answerSearchType;
			}
			public string Title
			{
				get
				{
					return _title;
				}
				set
				{
					_title = value;
					this.OnIndexChanged();
				}
			}
			public string Question
			{
				get
				{
					return _question;
				}
				set
				{
					_question = value;
					this.OnIndexChanged();
				}
			}
			public string Answer
			{
				get
				{
					return _answer;
				}
				set
				{
					_answer = value;
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// As in the two-column index, only columns searched with Exact are copied onto new
			/// rows.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryRow row = (KbEntryRow)baseRow;

				if (_titleSearchType == StringSearchType.Exact)
				{
					row.Title = _title;
				}

				if (_questionSearchType == StringSearchType.Exact)
				{
					row.Question = _question;
				}

				if (_answerSearchType == StringSearchType.Exact)
				{
					row.Answer = _answer;
				}
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;

					// The title switch always assigns a restriction, which the question and answer
					// conditions are then ANDed onto in that order.
					switch (_titleSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Title.Like(S.Parameter(_title + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Title.Like(S.Parameter("%" + _title));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Title.Like(S.Parameter("%" + _title + "%"));
							break;
						default:
							restriction = TableInfo.Title.Like(S.Parameter(_title));
							break;
					}

					switch (_questionSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter(_question + "%")));
							break;
						case StringSearchType.EndsWith:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter("%" + _question)));
							break;
						case StringSearchType.Contains:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter("%" + _question + "%")));
							break;
						default:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter(_question)));
							break;
					}

					// The answer condition is applied last, with the same wildcard placement as
					// the title and question.
					switch (_answerSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = restriction.And(TableInfo.Answer.Like(S.Parameter(_answer + "%")));
							break;
						case StringSearchType.EndsWith:
							restriction = restriction.And(TableInfo.Answer.Like(S.Parameter("%" + _answer)));
							break;
						case StringSearchType.Contains:
							restriction = restriction.And(TableInfo.Answer.Like(S.Parameter("%" + _answer + "%")));
							break;
						default:
							restriction = restriction.And(TableInfo.Answer.Like(S.Parameter(_answer)));
							break;
					}
					return restriction;
				}
			}
		}
		#endregion

		#region IdxTitleQuestionAnswerKeywords
        /// <summary>
        /// Four-column variant: title, question, answer and keywords, each with its own search
        /// type, combined with AND.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTitleQuestionAnswerKeywords : KbEntryRowsIdx
		{
			private string _title;
			private StringSearchType _titleSearchType;
			private string _question;
			private StringSearchType _questionSearchType;
			private string _answer;
			private StringSearchType _answerSearchType;
			private string _keywords;
			private StringSearchType _keywordsSearchType;

			public IdxTitleQuestionAnswerKeywords(string title, string question, string answer, string keywords)
			{
				_title = title;
				_question = question;
				_answer = answer;
				_keywords = keywords;
			}
			public IdxTitleQuestionAnswerKeywords(string title, StringSearchType titleSearchType, string question, StringSearchType questionSearchType, string answer, StringSearchType answerSearchType, string keywords, StringSearchType keywordsSearchType)
			{
				_title = title;
				_titleSearchType = titleSearchType;
				_question = question;
				_questionSearchType = questionSearchType;
				_answer = answer;
				_answerSearchType = answerSearchType;
				_keywords = keywords;
				_keywordsSearchType = keywordsSearchType;
			}
			public string Title
			{
				get
				{
					return _title;
				}
				set
				{
					_title = value;
					this.OnIndexChanged();
				}
			}
			public string Question
			{
				get
				{
					return _question;
				}
				set
				{
					_question = value;
					this.OnIndexChanged();
				}
			}
			public string Answer
			{
				get
				{
					return _answer;
				}
				set
				{
					_answer = value;
					this.OnIndexChanged();
				}
			}
			public string Keywords
			{
				get
				{
					return _keywords;
				}
				set
				{
					_keywords = value;
					this.OnIndexChanged();
				}
			}

			/// <summary>
			/// Each of the four columns is copied onto a new row only when its own search type is
			/// Exact.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryRow row = (KbEntryRow)baseRow;

				if (_titleSearchType == StringSearchType.Exact)
				{
					row.Title = _title;
				}

				if (_questionSearchType == StringSearchType.Exact)
				{
					row.Question = _question;
				}

				if (_answerSearchType == StringSearchType.Exact)
				{
					row.Answer = _answer;
				}

				if (_keywordsSearchType == StringSearchType.Exact)
				{
					row.Keywords = _keywords;
				}
			}

		    protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;

					// As in the smaller indexes, this switch always sets the starting restriction,
					// so the three And calls below have a non-null value to build on.
					switch (_titleSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Title.Like(S.Parameter(_title + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Title.Like(S.Parameter("%" + _title));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Title.Like(S.Parameter("%" + _title + "%"));
							break;
						default:
							restriction = TableInfo.Title.Like(S.Parameter(_title));
							break;
					}

					switch (_questionSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter(_question + "%")));
							break;
						case StringSearchType.EndsWith:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter("%" + _question)));
							break;
						case StringSearchType.Contains:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter("%" + _question + "%")));
							break;
						default:
							restriction = restriction.And(TableInfo.Question.Like(S.Parameter(_question)));
							break;
					}

					switch (_answerSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = restriction.And(TableInfo.Answer.Like(S.Parameter(_answer + "%")));
							break;
						case StringSearchType.EndsWith:
							restriction = restriction.And(TableInfo.Answer.Like(S.Parameter("%" + _answer)));
							break;
						case StringSearchType.Contains:
							restriction = restriction.And(TableInfo.Answer.Like(S.Parameter("%" + _answer + "%")));
							break;
						default:
							restriction = restriction.And(TableInfo.Answer.Like(S.Parameter(_answer)));
							break;
					}

					// Keywords is ANDed on last; a Contains search with "vpn" adds Keywords LIKE
					// "%vpn%" to the three earlier conditions.
					switch (_keywordsSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = restriction.And(TableInfo.Keywords.Like(S.Parameter(_keywords + "%")));
							break;
						case StringSearchType.EndsWith:
							restriction = restriction.And(TableInfo.Keywords.Like(S.Parameter("%" + _keywords)));
							break;
						case StringSearchType.Contains:
							restriction = restriction.And(TableInfo.Keywords.Like(S.Parameter("%" + _keywords + "%")));
							break;
						default:
							restriction = restriction.And(TableInfo.Keywords.Like(S.Parameter(_keywords)));
							break;
					}
					return restriction;
				}
			}
		}
		#endregion

		#region CustomSearch
		/// <summary>
		/// Free-form index whose restriction and ordering are supplied by the caller instead of
		/// fixed columns.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbEntryRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The OrderBy is created once here and exposed only through a getter, so callers
				// add sort terms to this same object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// A custom restriction has no single value per column, so rows made with AddNew
			/// against this index get no preset keys.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Do nothing
			}

			/// <summary>
			/// Until Restriction is set or RestrictionAnd or RestrictionOr is called, this returns
			/// null.
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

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
			/// The first call simply stores its argument; later calls wrap the existing
			/// restriction, so calls combine left to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// Mixing the two groups by call order: RestrictionAnd(a), RestrictionAnd(b), then
			/// RestrictionOr(c) yields (a AND b) OR c, not a AND (b OR c).
			/// </summary>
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
		#endregion
		#endregion

	}
	#endregion
}
