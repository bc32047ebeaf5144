using System;
using System.Collections;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.Data;

using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Schema;
using ZenreTix.Factory;
using ZenreTix.Data.Schema.System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Documents;

namespace ZenreTix.CRM.Rows
{
    /// <summary>A strongly typed Row class.</summary>
	[ExcludeFromCodeCoverage]
	
	
	public class ProjectRows : TableRowsBase
	{
		internal ProjectRows(ProjectRow.ProjectRowIdxBase idx) : base(idx)
		{
		}

		/// <summary>Performs an operation for each item in the list</summary>
		public void ForEach(Action<ProjectRow> whatToDo)
		{
			foreach (ProjectRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>Finds a row in the list, or null</summary>
		public ProjectRow Find(Predicate<ProjectRow> condition)
		{
			foreach (ProjectRow row in _innerList)
			{
				if (condition(row))
				{
					// Returns the first match in list order; later matches are ignored.
					return row;
				}
			}
			// Also returned for an empty list.
			return null;
		}

		/// <summary>Finds all rows in the list that satisfy a condition</summary>
		public ProjectRows FindAll(Predicate<ProjectRow> condition)
		{
			// The result is a fresh list with no index, so rows added to it later get no prefilled
			// values. The rows themselves are shared with this list, not copied.
			ProjectRows found = CreateNew();
			foreach (ProjectRow row in _innerList)
			{
				if (condition(row))
				{
					found.Add(row);
				}
			}
			return found;
		}

		/// <summary>Creates a new ProjectRows instance.</summary>
		public static ProjectRows CreateNew()
		{
			return (ProjectRows)ZenreTix.Factory.ClassFactory.Create(typeof(ProjectRows));
		}
		
		/// <summary>Gets a filled ProjectRows instance based on a custom search</summary>
		public static async Task<ProjectRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToProjectRowsAsync(cancellationToken);
		}

		/// <summary>Gets a filled ProjectRows instance based on index Name</summary>
		public static async Task<ProjectRows> GetFromIdxNameAsync(String name, CancellationToken cancellationToken = default)
		{
			return await new IdxName(name).ToProjectRowsAsync(cancellationToken);
		}

		/// <summary>Gets a filled ProjectRows instance based on index ProjectNumber</summary>
		public static async Task<ProjectRows> GetFromIdxProjectNumberAsync(String projectNumber, CancellationToken cancellationToken = default)
		{
			return await new IdxProjectNumber(projectNumber).ToProjectRowsAsync(cancellationToken);
		}

		/// <summary>Gets a filled ProjectRows instance based on index SoundEx</summary>
		public static async Task<ProjectRows> GetFromIdxSoundExAsync(String soundEx, CancellationToken cancellationToken = default)
		{
			return await new IdxSoundEx(soundEx).ToProjectRowsAsync(cancellationToken);
		}

		/// <summary>Gets a filled ProjectRows instance based on index Source</summary>
		public static async Task<ProjectRows> GetFromIdxSourceAsync(Int16 source, CancellationToken cancellationToken = default)
		{
			return await new IdxSource(source).ToProjectRowsAsync(cancellationToken);
		}

		/// <summary>Gets a filled ProjectRows instance based on index Userdef2Id</summary>
		public static async Task<ProjectRows> GetFromIdxUserdef2IdAsync(Int32 userdef2Id, CancellationToken cancellationToken = default)
		{
			return await new IdxUserdef2Id(userdef2Id).ToProjectRowsAsync(cancellationToken);
		}

		/// <summary>Gets a filled ProjectRows instance based on index Done</summary>
		public static async Task<ProjectRows> GetFromIdxDoneAsync(Int16 done, CancellationToken cancellationToken = default)
		{
			return await new IdxDone(done).ToProjectRowsAsync(cancellationToken);
		}

		/// <summary>Gets a filled ProjectRows instance based on a query in the form of a SoDataReader</summary>
		public static async Task<ProjectRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ProjectTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			ProjectRows result = CreateNew();
			// Reads until the reader is exhausted; an empty result gives an empty list, never
			// null. The reader is left for the caller to close.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ProjectRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>Retrieves a ProjectRow row from the positioned index.</summary>
		public ProjectRow this[int index]
		{
			get
			{
				return (ProjectRow)_innerList[index];
			}
		}

		/// <summary>Adds a ProjectRow row to the list.</summary>
		public int Add(ProjectRow row)
		{
			return base.Add(row);
		}

		/// <summary>Adds multiple ProjectRow rows to the list.</summary>
		public ProjectRows AddRange(IEnumerable<ProjectRow> rows)
		{
			// Rows go through the base Add one by one; a null sequence throws when enumeration
			// starts.
			foreach (ProjectRow row in rows) {
				base.Add(row);
			}
			return this;
		}

		/// <summary>Adds a new (empty) ProjectRow row to the list.</summary>
		public ProjectRow AddNew()
		{
			ProjectRow row = (ProjectRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>Removes the ProjectRow row from the list.</summary>
		public void Remove(ProjectRow row)
		{
			base.Remove(row);
		}

		///<summary>Used internally. Do not use!</summary>
		protected override TableRowBase CreateChild()
		{
			ProjectRow row = (ProjectRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProjectRow));
			// Without an index (a list built by CreateNew) the new row keeps its default values;
			// with one, each index type decides which fields it prefills.
			if (_idx != null)
			{
				// The new row must not fire change notifications while the index copies its values
				// in, so its sentries are detached first and given back afterwards; reordering
				// these three steps would let the index writes trigger them.
				SentryCollection oldSentries = this.RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(oldSentries);
			}
			return row;
		}

		/// <summary>Converts the list to an array</summary>
		public ProjectRow[] ToArray()
		{
			// Throws if the inner list holds anything that is not a ProjectRow.
			return (ProjectRow[])_innerList.ToArray(typeof(ProjectRow));
		}

		/// <summary>Returns a string representation of the object.</summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.AppendFormat("{0} :", Count);
			// At most five rows are listed after the count, then "..." marks any rest. Example: 7
			// rows give "7 :", five lines and "...".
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
		
		/// <summary>An abstract base class that contains a list of base indexes that works with ProjectRow</summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProjectRowsIdx : ProjectRow.ProjectRowIdxBase
		{
			/// <summary>Default constructor - You should not create your own indexes. This constructor is here to make the compiler happy</summary>
			protected ProjectRowsIdx() { }
		}

		/// <summary>Index on Name</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxName : ProjectRowsIdx
		{
			String _name;
			/// <summary>
			/// Left unset, this holds the enum's default value, which the one-argument constructor
			/// relies on for its search mode.
			/// </summary>
			StringSearchType _nameSearchType;

			/// <summary>Create a new filled IndexName instance</summary>
			public IdxName(String name)
			{
				_name = name;
			}

			/// <summary>Create a new filled IndexName instance</summary>
			public IdxName(String name, StringSearchType nameSearchType)
			{
				_name = name;
				_nameSearchType = nameSearchType;
			}

			/// <summary>Use this property to get or set the <b>Name</b> field of the index</summary>
			public String Name
			{
				get { return _name; }
				// Setting a key value raises OnIndexChanged so the owner can react to the changed
				// query.
				set { _name = value; OnIndexChanged(); }
			}

			/// <summary>Used internally for updating created rows with index values</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProjectRow row = (ProjectRow)baseRow;
				// Only an exact-match index copies its value into a new row; a start, end or
				// contains search has no single value the row could take, so Name stays at its
				// default.
				if (_nameSearchType == StringSearchType.Exact)
				{
					row.Name = _name;
				}
			}

			/// <summary>Used internally for retrieving restriction when retrieving ProjectRows</summary>
			protected override Restriction InnerRestriction
			{
				get {
					Restriction result = null;
					switch (_nameSearchType)
					{
						case StringSearchType.BeginsWith:
							// Example: "Acme" with StartsWith becomes the pattern "Acme%",
							// EndsWith gives "%Acme", Contains gives "%Acme%".
							result = TableInfo.Name.Like(S.Parameter(_name+"%"));
							break;
						case StringSearchType.EndsWith:
							result = TableInfo.Name.Like(S.Parameter("%"+_name));
							break;
						case StringSearchType.Contains:
							result = TableInfo.Name.Like(S.Parameter("%"+_name+"%"));
							break;
						// An exact match compares for equality, so any % or _ inside the given
						// name is matched literally. The prefix, suffix and contains cases only
						// add % around the raw text, so there such characters act as wildcards.
						default:
							result = TableInfo.Name.Equal(S.Parameter(_name));
							break;
					}
					return result;
				}
			}
		}

		/// <summary>Index on ProjectNumber</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectNumber : ProjectRowsIdx
		{
			String _projectNumber;
			StringSearchType _projectNumberSearchType;

			/// <summary>Create a new filled IndexProjectNumber instance</summary>
			public IdxProjectNumber(String projectNumber)
			{
				_projectNumber = projectNumber;
			}

			/// <summary>Create a new filled IndexProjectNumber instance</summary>
			public IdxProjectNumber(String projectNumber, StringSearchType projectNumberSearchType)
			{
				_projectNumber = projectNumber;
				_projectNumberSearchType = projectNumberSearchType;
			}

			/// <summary>Use this property to get or set the <b>ProjectNumber</b> field of the index</summary>
			public String ProjectNumber
			{
				get { return _projectNumber; }
				set { _projectNumber = value; OnIndexChanged(); }
			}

			/// <summary>Used internally for updating created rows with index values</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProjectRow row = (ProjectRow)baseRow;
				// As with Name, only an exact-match index prefills ProjectNumber on new rows.
				if (_projectNumberSearchType == StringSearchType.Exact)
				{
					row.ProjectNumber = _projectNumber;
				}
			}

			/// <summary>Used internally for retrieving restriction when retrieving ProjectRows</summary>
			protected override Restriction InnerRestriction
			{
				get {
					Restriction result = null;
					switch (_projectNumberSearchType)
					{
						case StringSearchType.BeginsWith:
							result = TableInfo.ProjectNumber.Like(S.Parameter(_projectNumber+"%"));
							break;
						case StringSearchType.EndsWith:
							result = TableInfo.ProjectNumber.Like(S.Parameter("%"+_projectNumber));
							break;
						case StringSearchType.Contains:
							result = TableInfo.ProjectNumber.Like(S.Parameter("%"+_projectNumber+"%"));
							break;
						default:
							result = TableInfo.ProjectNumber.Like(S.Parameter(_projectNumber));
							break;
					}
					return result;
				}
			}
		}

		/// <summary>Index on SoundEx</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSoundEx : ProjectRowsIdx
		{
			String _soundEx;
			StringSearchType _soundExSearchType;

			/// <summary>Create a new filled IndexSoundEx instance</summary>
			public IdxSoundEx(String soundEx)
			{
				_soundEx = soundEx;
			}

			/// <summary>Create a new filled IndexSoundEx instance</summary>
			public IdxSoundEx(String soundEx, StringSearchType soundExSearchType)
			{
				_soundEx = soundEx;
				_soundExSearchType = soundExSearchType;
			}

			/// <summary>Use this property to get or set the <b>SoundEx</b> field of the index</summary>
			public String SoundEx
			{
				get { return _soundEx; }
				set { _soundEx = value; OnIndexChanged(); }
			}

			/// <summary>Used internally for updating created rows with index values</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProjectRow row = (ProjectRow)baseRow;
				// As with Name, only an exact-match index prefills SoundEx on new rows.
				if (_soundExSearchType == StringSearchType.Exact)
				{
					row.SoundEx = _soundEx;
				}
			}

			/// <summary>Used internally for retrieving restriction when retrieving ProjectRows</summary>
			protected override Restriction InnerRestriction
			{
				get {
					Restriction result = null;
					switch (_soundExSearchType)
					{
						case StringSearchType.BeginsWith:
							result = TableInfo.SoundEx.Like(S.Parameter(_soundEx+"%"));
							break;
						case StringSearchType.EndsWith:
							result = TableInfo.SoundEx.Like(S.Parameter("%"+_soundEx));
							break;
						case StringSearchType.Contains:
							result = TableInfo.SoundEx.Like(S.Parameter("%"+_soundEx+"%"));
							break;
						default:
							result = TableInfo.SoundEx.Like(S.Parameter(_soundEx));
							break;
					}
					return result;
				}
			}
		}

		/// <summary>Index on Source</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSource : ProjectRowsIdx
		{
			Int16 _source;

			/// <summary>Create a new filled IndexSource instance</summary>
			public IdxSource(Int16 source)
			{
				_source = source;
			}

			/// <summary>Use this property to get or set the <b>Source</b> field of the index</summary>
			public Int16 Source
			{
				get { return _source; }
				set { _source = value; OnIndexChanged(); }
			}

			/// <summary>Used internally for updating created rows with index values</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProjectRow row = (ProjectRow)baseRow;
				// Numeric indexes always match by equality, so new rows always take the indexed
				// value.
				row.Source = _source;
			}

			/// <summary>Used internally for retrieving restriction when retrieving ProjectRows</summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Source.Equal(S.Parameter(_source, true)); }
			}
		}

		/// <summary>Index on Userdef2Id</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserdef2Id : ProjectRowsIdx
		{
			Int32 _userdef2Id;

			/// <summary>Create a new filled IndexUserdef2Id instance</summary>
			public IdxUserdef2Id(Int32 userdef2Id)
			{
				_userdef2Id = userdef2Id;
			}

			/// <summary>Use this property to get or set the <b>Userdef2Id</b> field of the index</summary>
			public Int32 Userdef2Id
			{
				get { return _userdef2Id; }
				set { _userdef2Id = value; OnIndexChanged(); }
			}

			/// <summary>Used internally for updating created rows with index values</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProjectRow row = (ProjectRow)baseRow;
				row.Userdef2Id = _userdef2Id;
			}

			/// <summary>Used internally for retrieving restriction when retrieving ProjectRows</summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Userdef2Id.Equal(S.Parameter(_userdef2Id)); }
			}
		}

		/// <summary>Index on Done</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDone : ProjectRowsIdx
		{
			Int16 _done;

			/// <summary>Create a new filled IndexDone instance</summary>
			public IdxDone(Int16 done)
			{
				_done = done;
			}

			/// <summary>Use this property to get or set the <b>Done</b> field of the index</summary>
			public Int16 Done
			{
				get { return _done; }
				set { _done = value; OnIndexChanged(); }
			}

			/// <summary>Used internally for updating created rows with index values</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ProjectRow row = (ProjectRow)baseRow;
				row.Done = _done;
			}

			/// <summary>Used internally for retrieving restriction when retrieving ProjectRows</summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Done.Equal(S.Parameter(_done, true)); }
			}
		}

		/// <summary>Custom query</summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProjectRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <summary>Create a new filled CustomSearch instance</summary>
			public CustomSearch()
			{
				// The order is created up front so OrderBy never returns null; callers add sort
				// terms to this shared instance.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>Used internally for updating created rows with index values</summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>Used internally for retrieving restriction when retrieving ProjectRows</summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>Used internally for retrieving the order when retrieving ProjectRows</summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>The restriction used for this query</summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Unlike the index key setters, this one does not call OnIndexChanged.
				set { _restriction = value; }
			}

			/// <summary>The order by used for this query</summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>Adds to the restriction in an AND relation</summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the given restriction; later calls combine it with
				// what is already there. Example: And(a), then Or(b), gives (a AND b)... rather a
				// OR b built on a, that is (a) OR (b) only after a exists.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>Adds to the restriction in an OR relation</summary>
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
