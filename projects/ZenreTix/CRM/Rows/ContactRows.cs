using System;
using System.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using _S = ZenreTix.Data.S;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Linq;
using ZenreTix.Util;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using SO = ZenreTix;
using System.Text.Json.Serialization;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Typed wrapper over the base row list. Instances are built through CreateNew and the class
	/// factory, not constructed directly, because the constructor is internal and needs an index.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ContactRows : TableRowsBase
	{
		internal ContactRows(ContactRow.ContactRowIdxBase idx) : base(idx) { }

		#region FOREACH()

		/// <summary>
		/// Performs the specified action on each of the items in the list.
		/// <example>
		/// <code>
		/// MyBaseRows.ForEach(row => row.Fill(3, 'Column', 'xxx', true));
		/// </code>
		/// </example>
		/// </summary>
		/// <param name="whatToDo">The action.</param>
		public void ForEach(Action<ContactRow> whatToDo)
		{
			// Rows are visited in list order. whatToDo must not add to or remove from this
			// collection during the loop, because the enumeration is over the same list.
			foreach (ContactRow r in _innerList)
			{
				whatToDo(r);
			}
		}

		#endregion
		#region FIND()

		/// <summary>
		/// Performs a search on all rows using the provided condition.
		/// </summary>
		/// <param name="condition">The restriction.</param>
		/// <returns>The ContactRow object if found; otherwise NULL</returns>
		public ContactRow Find(Predicate<ContactRow> condition)
		{
			// Returns the first match in list order. Later matches are ignored, and null means no
			// row satisfied the condition, including when the list is empty.
			foreach (ContactRow row in _innerList)			
			{
				if (condition(row)) { return row; }
			}
			return null;
		}

		#endregion
		#region FINDALL()

		/// <summary>
		/// Performs a search on all rows using the provided condition.
		/// </summary>
		/// <param name="condition">The condition.</param>
		/// <returns>A list of ContactRow objects (empty if no matches were found)</returns>
		public ContactRows FindAll(Predicate<ContactRow> condition)
		{
			// The result is a separate collection holding the same row objects, not copies.
			// Changes made to a found row show in both collections.
			ContactRows rows = CreateNew();
			foreach (ContactRow row in _innerList)
			{
				if (condition(row)) { rows.Add(row); }
			}
			return rows;
		}

		#endregion

		#region CREATENEW()

		/// <summary>
		/// Creates a new ContactRows object.
		/// </summary>
		/// <returns>A contactRows object.</returns>
		public static ContactRows CreateNew()
		{
			// The cast assumes the factory returns a ContactRows or a subtype of it.
			return (ContactRows)ClassFactory.Create(typeof(ContactRows));
		}

		#endregion
		#region GETFROMXXXX()
		#region GETFROMCUSTOMSEARCH()

		/// <summary>
		/// Creates a new ContactRows object from CustomSearch.
		/// This call will up until and including 1000 rows, see <see cref="CustomSearch.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="query">The search query</param>
		/// <returns>A new ContactRows object</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ContactRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// The row cap and query come from the search object itself. This method only forwards
			// to it.
			return await query.ToContactRowsAsync(cancellationToken);
		}

		#endregion
		#region GETFROMINDEX()

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxName.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default)
		{
			// A single-argument index uses an exact match. Callers who need a partial match
			// construct the index with a StringSearchType and call ToContactRowsAsync on it.
			return await new IdxName(name).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxKananame.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="kananame">The kananame.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxKananameAsync(string kananame, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxKananame(kananame).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxDepartment.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="department">The department.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxDepartmentAsync(string department, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxDepartment(department).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxNumber1.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="number1">The number1.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxNumber1Async(string number1, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxNumber1(number1).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxNumber2.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="number2">The number2.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxNumber2Async(string number2, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxNumber2(number2).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxBusinessIdx.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="businessIdx">The businessIdx.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxBusinessIdxAsync(int businessIdx, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxBusinessIdx(businessIdx).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxCategoryIdx.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="categoryIdx">The categoryIdx.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxCategoryIdxAsync(int categoryIdx, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxCategoryIdx(categoryIdx).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxMotherId.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="motherId">The motherId.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxMotherIdAsync(int motherId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxMotherId(motherId).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxUserdefId.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="userdefId">The userdefId.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxUserdefIdAsync(int userdefId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxUserdefId(userdefId).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxOrgNr.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="orgNr">The orgNr.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxOrgNrAsync(string orgNr, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxOrgNr(orgNr).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxSoundEx.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="soundEx">The soundEx.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxSoundExAsync(string soundEx, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxSoundEx(soundEx).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxSource.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxSourceAsync(short source, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxSource(source).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxUserdef2Id.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="userdef2Id">The userdef2Id.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxUserdef2IdAsync(int userdef2Id, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxUserdef2Id(userdef2Id).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxDbiAgentId.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="dbiAgentId">The dbiAgentId.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxDbiAgentIdAsync(int dbiAgentId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxDbiAgentId(dbiAgentId).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxDbiKey.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="dbiKey">The dbiKey.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxDbiKeyAsync(string dbiKey, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxDbiKey(dbiKey).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxDbiLastSyncronized.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// <para>Note: This is part of special synchronizing functionallity between ZenreTix CRM and other applications funtions to distribute the data.
		/// The DbiAgentId identifies the other application and the DbiKey is an id, unique for that application, for the object. When modifying or creating
		/// a contact, the DbiLastModified and the DbiLastSyncronized are set to the current time. If the <see cref="DbiLastModified"/> is less then or equal
		/// to the DbiLastSyncronized then the row has not been modified since it was copied and there is no need distribute the row.</para>
		/// </summary>
		/// <param name="dbiLastSyncronized">The dbiLastSyncronized.</param>		
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxDbiLastSyncronizedAsync(DateTime dbiLastSyncronized, System.Threading.CancellationToken cancellationToken = default) 
		{
			// The one-argument index uses DateTimeSearchType.Exact, so only rows stored with this
			// precise time are returned.
			return await new IdxDbiLastSyncronized(dbiLastSyncronized).ToContactRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxDbiLastModified.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// <para>Note: This is part of special synchronizing functionallity between ZenreTix CRM and other applications funtions to distribute the data.
		/// The DbiAgentId identifies the other application and the DbiKey is an id, unique for that application, for the object. When modifying or creating
		/// a contact, the DbiLastModified and the DbiLastSyncronized are set to the current time. If the DbiLastModified is less then or equal
		/// to the <see cref="DbiLastSyncronized"/> then the row has not been modified since it was copied and there is no need distribute the row.</para>
		/// </summary>
		/// <param name="dbiLastModified">The dbiLastModified.</param>		
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxDbiLastModifiedAsync(DateTime dbiLastModified, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxDbiLastModified(dbiLastModified).ToContactRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxNameDepartment.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="department">The department.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxNameDepartmentAsync(string name, string department, System.Threading.CancellationToken cancellationToken = default) 
		{
			// This overload matches both name and department exactly. The matching rows must
			// satisfy both.
			return await new IdxNameDepartment(name, department).ToContactRowsAsync(cancellationToken);
		}					

		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxDeletedDate.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="deletedDate">The deletedDate.</param>		
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxDeletedDateAsync(DateTime deletedDate, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxDeletedDate(deletedDate).ToContactRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Creates a new ContactRows object from ContactIndex.
		/// This call will up until and including 1000 rows, see <see cref="IdxSupportPersonId.MaxSearchCount"/>.
		/// To get more rows, use GetFromReader.
		/// </summary>
		/// <param name="supportPersonId">The personId of the support-person.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromIdxSupportPersonIdAsync(int supportPersonId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxSupportPersonId(supportPersonId).ToContactRowsAsync(cancellationToken);
		}


		#endregion
		#region GETFROMREADER()

		/// <summary>
		/// Creates a new ContactRows object from a SoDataReader.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <returns>A new ContactRows object</returns>
		public static async System.Threading.Tasks.Task<ContactRows> GetFromReaderAsync(SoDataReader reader, ContactTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			// The collection is made without an index, so AddNew on it creates rows without index
			// values or sentry handling.
			ContactRows newRows = ContactRows.CreateNew();
			// Reads until the reader has no more rows, with no 1000-row limit, unlike the index
			// lookups. The reader is neither opened nor disposed here, so the caller owns it.
			while (await reader.ReadAsync(cancellationToken))
			{
				// Each row is built from the reader's current record, so GetFromReader must be
				// called only after a successful ReadAsync.
				newRows.Add(ContactRow.GetFromReader(reader, tableInfo));
			}
			return newRows;
		}

		#endregion
		#endregion

		public ContactRow this[int index]
		{
			// Index bounds are checked by the underlying list, which throws on an out-of-range
			// index.
			get { return (ContactRow)_innerList[index]; }
		}

		public int Add(ContactRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this collection so calls can be chained. A null sequence throws when the foreach
		/// starts.
		/// </summary>
		public ContactRows AddRange(IEnumerable<ContactRow> rows)
		{
			foreach (ContactRow row in rows)
			{
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// Creates a new ContactRow and adds it to the collection.
		/// <para><b>Note</b>: If this TableRows object was created as a result of an Idx operation, then all default values will be set at time of creation as where 
		/// applicable and the current session sentries will be copied to the ContactRow's sentry collection.</para>
		/// </summary>
		/// <returns>A ContactRow object</returns>
		public ContactRow AddNew()
		{
			// The row is built by CreateChild so it gets the index values and sentry handling
			// before it joins the list.
			ContactRow newRow = (ContactRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Only removes the row from this collection. It does not delete the record from the
		/// database.
		/// </summary>
		public void Remove(ContactRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Overridden to handle Sentry injection in a correct way when IDX is used.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			// The row comes from the class factory, so a registered subtype can stand in for
			// ContactRow.
			ContactRow row = (ContactRow)ClassFactory.Create(typeof(ContactRow));
			// Only rows made for an index-based collection get values from the index. A collection
			// from CreateNew or a reader hands out rows with plain defaults.
			if (_idx != null)
			{
				// The row's sentries are taken off before the index writes its key values and put
				// back afterwards. The index writes therefore happen with no sentries on the row.
				// Moving the UpdateRow call outside this bracket would run those writes with the
				// sentries attached.
				SentryCollection tempSenties = RemoveSentriesFrom(row);

				_idx.UpdateRow(row);

				// This must come after UpdateRow. It restores the detached sentries so the
				// returned row carries them as usual.
				row.Sentries.Add(tempSenties);
			}

			return row;
		}

		public ContactRow[] ToArray()
		{
			// Produces a new typed array. Adding or removing rows afterwards does not change it.
			return (ContactRow[])_innerList.ToArray(typeof(ContactRow));
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Shows the count, then at most five rows. For example, seven rows give "7 :", five
			// row lines and a final "...".
			sb.AppendFormat("{0} :", this.Count);
			for (int i = 0; i < Math.Min(5, this.Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			// The ellipsis appears only when rows were left out, so exactly five rows give no
			// "...".
			if (this.Count > 5) { sb.AppendFormat("{0}...", Environment.NewLine); }

			return sb.ToString();
		}

		/// <summary>
		/// Common base for all the Contact index classes below, so each can serve as the index of a
		/// ContactRows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ContactRowsIdx : ContactRow.ContactRowIdxBase
		{
			protected ContactRowsIdx() { }
		}

		#region IDX - CLASSES
		#region IDXNAME

		/// <summary>
		/// Idx_Name data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxName : ContactRowsIdx
		{
			private string _name;
			private StringSearchType _nameSearchType = StringSearchType.Exact;

			public IdxName(string name)
			{
				_name = name;
			}

			public IdxName(string name, StringSearchType nameSearchType)
			{
				_name = name;
				_nameSearchType = nameSearchType;
			}

			public string Name
			{
				get { return _name; }
				// Every key setter calls OnIndexChanged, so the base class is told whenever the
				// search value changes after construction.
				set { _name = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				// Only an exact search gives a real value to copy into a new row. A StartsWith,
				// EndsWith or Contains value is a fragment, so the row's Name is left untouched.
				if (_nameSearchType == StringSearchType.Exact)
				{
					row.Name = _name;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// The wildcard goes on the side that may vary. For a name of "Acme",
					// StartsWith gives "Acme%", EndsWith gives "%Acme" and Contains gives
					// "%Acme%".
					switch (_nameSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Name.Like(_S.Parameter(_name + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Name.Like(_S.Parameter("%" + _name));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Name.Like(_S.Parameter("%" + _name + "%"));
							break;
						default:
							// Exact also uses Like, with the value passed unchanged. Any % or _
							// already inside the value still acts as a pattern character.
							restriction = TableInfo.Name.Like(_S.Parameter(_name));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXKANANAME

		/// <summary>
		/// Idx_Kananame data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxKananame : ContactRowsIdx
		{
			private string _kananame;
			private StringSearchType _kananameSearchType = StringSearchType.Exact;

			public IdxKananame(string kananame)
			{
				_kananame = kananame;
			}

			public IdxKananame(string kananame, StringSearchType kananameSearchType)
			{
				_kananame = kananame;
				_kananameSearchType = kananameSearchType;
			}

			public string Kananame
			{
				get { return _kananame; }
				set { _kananame = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_kananameSearchType == StringSearchType.Exact)
				{
					row.Kananame = _kananame;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_kananameSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Kananame.Like(_S.Parameter(_kananame + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Kananame.Like(_S.Parameter("%" + _kananame));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Kananame.Like(_S.Parameter("%" + _kananame + "%"));
							break;
						default:
							restriction = TableInfo.Kananame.Like(_S.Parameter(_kananame));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXDEPARTMENT

		/// <summary>
		/// Idx_Department data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDepartment : ContactRowsIdx
		{
			private string _department;
			private StringSearchType _departmentSearchType = StringSearchType.Exact;

			public IdxDepartment(string department)
			{
				_department = department;
			}

			public IdxDepartment(string department, StringSearchType departmentSearchType)
			{
				_department = department;
				_departmentSearchType = departmentSearchType;
			}

			public string Department
			{
				get { return _department; }
				set { _department = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_departmentSearchType == StringSearchType.Exact)
				{
					row.Department = _department;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_departmentSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Department.Like(_S.Parameter(_department + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Department.Like(_S.Parameter("%" + _department));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Department.Like(_S.Parameter("%" + _department + "%"));
							break;
						default:
							restriction = TableInfo.Department.Like(_S.Parameter(_department));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXNUMBER1

		/// <summary>
		/// Idx_Number1 data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxNumber1 : ContactRowsIdx
		{
			private string _number1;
			private StringSearchType _number1SearchType = StringSearchType.Exact;

			public IdxNumber1(string number1)
			{
				_number1 = number1;
			}

			public IdxNumber1(string number1, StringSearchType number1SearchType)
			{
				_number1 = number1;
				_number1SearchType = number1SearchType;
			}

			public string Number1
			{
				get { return _number1; }
				set { _number1 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_number1SearchType == StringSearchType.Exact)
				{
					row.Number1 = _number1;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_number1SearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Number1.Like(_S.Parameter(_number1 + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Number1.Like(_S.Parameter("%" + _number1));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Number1.Like(_S.Parameter("%" + _number1 + "%"));
							break;
						default:
							restriction = TableInfo.Number1.Like(_S.Parameter(_number1));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXNUMBER2

		/// <summary>
		/// Idx_Number2 data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxNumber2 : ContactRowsIdx
		{
			private string _number2;
			private StringSearchType _number2SearchType = StringSearchType.Exact;

			public IdxNumber2(string number2)
			{
				_number2 = number2;
			}

			public IdxNumber2(string number2, StringSearchType number2SearchType)
			{
				_number2 = number2;
				_number2SearchType = number2SearchType;
			}

			public string Number2
			{
				get { return _number2; }
				set { _number2 = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_number2SearchType == StringSearchType.Exact)
				{
					row.Number2 = _number2;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_number2SearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Number2.Like(_S.Parameter(_number2 + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Number2.Like(_S.Parameter("%" + _number2));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Number2.Like(_S.Parameter("%" + _number2 + "%"));
							break;
						default:
							restriction = TableInfo.Number2.Like(_S.Parameter(_number2));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXBUSINESSIDX

		/// <summary>
		/// Idx_BusinessIdx data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxBusinessIdx : ContactRowsIdx
		{
			private int _businessIdx;

			public IdxBusinessIdx(int businessIdx)
			{
				_businessIdx = businessIdx;
			}

			public int BusinessIdx
			{
				get { return _businessIdx; }
				set { _businessIdx = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				row.BusinessIdx = _businessIdx;
			}

			protected override Restriction InnerRestriction
			{
				// Numeric keys use equality, not Like, and have no partial search type. UpdateRow
				// therefore always copies the value into a new row.
				get { return TableInfo.BusinessIdx.Equal(_S.Parameter(_businessIdx)); }
			}

		}
		#endregion
		#region IDXCATEGORYIDX

		/// <summary>
		/// Idx_CategoryIdx data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxCategoryIdx : ContactRowsIdx
		{
			private int _categoryIdx;

			public IdxCategoryIdx(int categoryIdx)
			{
				_categoryIdx = categoryIdx;
			}

			public int CategoryIdx
			{
				get { return _categoryIdx; }
				set { _categoryIdx = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				row.CategoryIdx = _categoryIdx;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.CategoryIdx.Equal(_S.Parameter(_categoryIdx)); }
			}

		}
		#endregion
		#region IDXMOTHERID

		/// <summary>
		/// Idx_MotherId data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherId : ContactRowsIdx
		{
			private int _motherId;

			public IdxMotherId(int motherId)
			{
				_motherId = motherId;
			}

			public int MotherId
			{
				get { return _motherId; }
				set { _motherId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				row.MotherId = _motherId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.MotherId.Equal(_S.Parameter(_motherId)); }
			}

		}
		#endregion
		#region IDXUSERDEFID

		/// <summary>
		/// Idx_UserdefId data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserdefId : ContactRowsIdx
		{
			private int _userdefId;

			public IdxUserdefId(int userdefId)
			{
				_userdefId = userdefId;
			}

			public int UserdefId
			{
				get { return _userdefId; }
				set { _userdefId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				row.UserdefId = _userdefId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.UserdefId.Equal(_S.Parameter(_userdefId)); }
			}

		}
		#endregion
		#region IDXORGNR

		/// <summary>
		/// Idx_OrgNr data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxOrgNr : ContactRowsIdx
		{
			private string _orgNr;
			private StringSearchType _orgNrSearchType = StringSearchType.Exact;

			public IdxOrgNr(string orgNr)
			{
				_orgNr = orgNr;
			}

			public IdxOrgNr(string orgNr, StringSearchType orgNrSearchType)
			{
				_orgNr = orgNr;
				_orgNrSearchType = orgNrSearchType;
			}

			public string OrgNr
			{
				get { return _orgNr; }
				set { _orgNr = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_orgNrSearchType == StringSearchType.Exact)
				{
					row.OrgNr = _orgNr;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_orgNrSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.OrgNr.Like(_S.Parameter(_orgNr + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.OrgNr.Like(_S.Parameter("%" + _orgNr));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.OrgNr.Like(_S.Parameter("%" + _orgNr + "%"));
							break;
						default:
							restriction = TableInfo.OrgNr.Like(_S.Parameter(_orgNr));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXSOUNDEX

		/// <summary>
		/// Idx_SoundEx data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSoundEx : ContactRowsIdx
		{
			private string _soundEx;
			private StringSearchType _soundExSearchType = StringSearchType.Exact;

			public IdxSoundEx(string soundEx)
			{
				_soundEx = soundEx;
			}

			public IdxSoundEx(string soundEx, StringSearchType soundExSearchType)
			{
				_soundEx = soundEx;
				_soundExSearchType = soundExSearchType;
			}

			public string SoundEx
			{
				get { return _soundEx; }
				set { _soundEx = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_soundExSearchType == StringSearchType.Exact)
				{
					row.SoundEx = _soundEx;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_soundExSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.SoundEx.Like(_S.Parameter(_soundEx + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.SoundEx.Like(_S.Parameter("%" + _soundEx));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.SoundEx.Like(_S.Parameter("%" + _soundEx + "%"));
							break;
						default:
							restriction = TableInfo.SoundEx.Like(_S.Parameter(_soundEx));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXSOURCE

		/// <summary>
		/// Idx_Source data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSource : ContactRowsIdx
		{
			private short _source;

			public IdxSource(short source)
			{
				_source = source;
			}

			public short Source
			{
				get { return _source; }
				set { _source = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				row.Source = _source;
			}

			protected override Restriction InnerRestriction
			{
				// Unlike the other numeric indexes, this parameter is built with a second argument
				// of true.
				get { return TableInfo.Source.Equal(_S.Parameter(_source, true)); }
			}

		}
		#endregion
		#region IDXUSERDEF2ID

		/// <summary>
		/// Idx_Userdef2Id data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserdef2Id : ContactRowsIdx
		{
			private int _userdef2Id;

			public IdxUserdef2Id(int userdef2Id)
			{
				_userdef2Id = userdef2Id;
			}

			public int Userdef2Id
			{
				get { return _userdef2Id; }
				set { _userdef2Id = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				row.Userdef2Id = _userdef2Id;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Userdef2Id.Equal(_S.Parameter(_userdef2Id)); }
			}

		}
		#endregion
		#region IDXDBIAGENTID

		/// <summary>
		/// Idx_DbiAgentId data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiAgentId : ContactRowsIdx
		{
			private int _dbiAgentId;

			public IdxDbiAgentId(int dbiAgentId)
			{
				_dbiAgentId = dbiAgentId;
			}

			public int DbiAgentId
			{
				get { return _dbiAgentId; }
				set { _dbiAgentId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				row.DbiAgentId = _dbiAgentId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.DbiAgentId.Equal(_S.Parameter(_dbiAgentId)); }
			}

		}
		#endregion
		#region IDXDBIKEY

		/// <summary>
		/// Idx_DbiKey data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiKey : ContactRowsIdx
		{
			private string _dbiKey;
			private StringSearchType _dbiKeySearchType = StringSearchType.Exact;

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
				get { return _dbiKey; }
				set { _dbiKey = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_dbiKeySearchType == StringSearchType.Exact)
				{
					row.DbiKey = _dbiKey;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_dbiKeySearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.DbiKey.Like(_S.Parameter(_dbiKey + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.DbiKey.Like(_S.Parameter("%" + _dbiKey));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.DbiKey.Like(_S.Parameter("%" + _dbiKey + "%"));
							break;
						default:
							restriction = TableInfo.DbiKey.Like(_S.Parameter(_dbiKey));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXDBILASTSYNCRONIZED

		/// <summary>
		/// Idx_DbiLastSyncronized data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastSyncronized : ContactRowsIdx
		{
			private DateTime _dbiLastSyncronized;
			private DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastSyncronized(DateTime dbiLastSyncronized)
			{
				_dbiLastSyncronized = dbiLastSyncronized;
			}

			public IdxDbiLastSyncronized(DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
			{
				// Only the overload with a search type can set None, and it rejects it before
				// storing anything. The one-argument constructor always searches on the exact
				// time.
				if (dbiLastSyncronizedSearchType == DateTimeSearchType.None) { throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'.", typeof(DateTimeSearchType), dbiLastSyncronizedSearchType, true); }
				_dbiLastSyncronized = dbiLastSyncronized;
				_dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
			}

			public DateTime DbiLastSyncronized
			{
				get { return _dbiLastSyncronized; }
				set { _dbiLastSyncronized = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				// Only an exact time is copied into a new row. A range search names a span, not
				// one value to store.
				if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
				{
					row.DbiLastSyncronized = _dbiLastSyncronized;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// Exact compares with equality. Every other search type becomes an inclusive
					// Between range, whose ends DateTimeUtil works out from the given time and the
					// search type.
					if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
					{
						restriction = TableInfo.DbiLastSyncronized.Equal(_S.Parameter(_dbiLastSyncronized));
					}
					else
					{
						restriction = TableInfo.DbiLastSyncronized.Between(_S.Parameter(DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)), _S.Parameter(DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)));
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXDBILASTMODIFIED

		/// <summary>
		/// Idx_DbiLastModified data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastModified : ContactRowsIdx
		{
			private DateTime _dbiLastModified;
			private DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastModified(DateTime dbiLastModified)
			{
				_dbiLastModified = dbiLastModified;
			}

			public IdxDbiLastModified(DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
			{
				// None is refused here, as in the other date indexes. The single-argument
				// constructor defaults to Exact.
				if (dbiLastModifiedSearchType == DateTimeSearchType.None) { throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'.", typeof(DateTimeSearchType), dbiLastModifiedSearchType, true); }
				_dbiLastModified = dbiLastModified;
				_dbiLastModifiedSearchType = dbiLastModifiedSearchType;
			}

			public DateTime DbiLastModified
			{
				get { return _dbiLastModified; }
				set { _dbiLastModified = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
				{
					row.DbiLastModified = _dbiLastModified;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// Exact matches the stored time exactly. Other search types widen it into the
					// range DateTimeUtil gives for that type.
					if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
					{
						restriction = TableInfo.DbiLastModified.Equal(_S.Parameter(_dbiLastModified));
					}
					else
					{
						restriction = TableInfo.DbiLastModified.Between(_S.Parameter(DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType)), _S.Parameter(DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType)));
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXNAMEDEPARTMENT

		/// <summary>
		/// Idx_NameDepartment data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxNameDepartment : ContactRowsIdx
		{
			private string _name;
			private StringSearchType _nameSearchType = StringSearchType.Exact;
			private string _department;
			private StringSearchType _departmentSearchType = StringSearchType.Exact;

			public IdxNameDepartment(string name, string department)
			{
				_name = name;
				_department = department;
			}

			public IdxNameDepartment(string name, StringSearchType nameSearchType, string department, StringSearchType departmentSearchType)
			{
				_name = name;
				_nameSearchType = nameSearchType;
				_department = department;
				_departmentSearchType = departmentSearchType;
			}

			public string Name
			{
				get { return _name; }
				set { _name = value; OnIndexChanged();}
			}
			public string Department
			{
				get { return _department; }
				set { _department = value; OnIndexChanged();}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				// Each field is copied into a new row only if its own search type is Exact. With a
				// partial name and an exact department, only the department is filled in.
				if (_nameSearchType == StringSearchType.Exact)
				{
					row.Name = _name;
				}
				if (_departmentSearchType == StringSearchType.Exact)
				{
					row.Department = _department;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// The name condition is always built first. The department switch then ANDs
					// onto it, so restriction is never null when And is called.
					switch (_nameSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Name.Like(_S.Parameter(_name + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Name.Like(_S.Parameter("%" + _name));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Name.Like(_S.Parameter("%" + _name + "%"));
							break;
						default:
							restriction = TableInfo.Name.Like(_S.Parameter(_name));
							break;
					}
					// Both conditions must hold. A row matches only if its name and its department
					// both satisfy their own patterns.
					switch (_departmentSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = restriction.And(TableInfo.Department.Like(_S.Parameter(_department + "%")));
							break;
						case StringSearchType.EndsWith:
							restriction = restriction.And(TableInfo.Department.Like(_S.Parameter("%" + _department)));
							break;
						case StringSearchType.Contains:
							restriction = restriction.And(TableInfo.Department.Like(_S.Parameter("%" + _department + "%")));
							break;
						default:
							restriction = restriction.And(TableInfo.Department.Like(_S.Parameter(_department)));
							break;
					}
					return restriction;
				}
			}

		}
		#endregion
		#region IDXDELETEDDATE

		/// <summary>
		/// Idx_DeletedDate data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDeletedDate : ContactRowsIdx
		{
			private DateTime _deletedDate;
			private DateTimeSearchType _deletedDateSearchType = DateTimeSearchType.Exact;

			public IdxDeletedDate(DateTime deletedDate)
			{
				_deletedDate = deletedDate;
			}

			public IdxDeletedDate(DateTime deletedDate, DateTimeSearchType deletedDateSearchType)
			{
				// DeletedDate follows the same rule as the other date indexes: None is refused and
				// the default is Exact.
				if (deletedDateSearchType == DateTimeSearchType.None) { throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'deletedDateSearchType'.", typeof(DateTimeSearchType), deletedDateSearchType, true); }
				_deletedDate = deletedDate;
				_deletedDateSearchType = deletedDateSearchType;
			}

			public DateTime DeletedDate
			{
				get { return _deletedDate; }
				set { _deletedDate = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				if (_deletedDateSearchType == DateTimeSearchType.Exact)
				{
					row.DeletedDate = _deletedDate;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// Exact compares with equality. Any other search type searches the range that
					// DateTimeUtil derives from the given date.
					if (_deletedDateSearchType == DateTimeSearchType.Exact)
					{
						restriction = TableInfo.DeletedDate.Equal(_S.Parameter(_deletedDate));
					}
					else
					{
						restriction = TableInfo.DeletedDate.Between(_S.Parameter(DateTimeUtil.GetStartTime(_deletedDate, _deletedDateSearchType)), _S.Parameter(DateTimeUtil.GetEndTime(_deletedDate, _deletedDateSearchType)));
					}
					return restriction;
				}
			}

		}
		
		/// <summary>
		/// Idx_SupportPersonId data access class for Contact table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSupportPersonId : ContactRowsIdx
		{
			private int _supportPersonId;
			public IdxSupportPersonId(int supportPersonId)
			{
				_supportPersonId = supportPersonId;
			}

			public int SupportPersonId
			{
				get { return _supportPersonId; }
				set 
				{
					_supportPersonId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ContactRow row = (ContactRow)baseRow;
				row.SupportPersonId = _supportPersonId;
			}
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.SupportPersonId.Equal(_S.Parameter(_supportPersonId)); }
			}

		}

		/// <summary>
		/// Free-form search. The caller builds the restriction and order, and no values are pushed
		/// into rows created from it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ContactRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order is created once here, and OrderBy has no setter. Callers change sort
				// order by changing this instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty on purpose: an arbitrary restriction yields no single value to copy into
			/// a new row.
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
				get { return _restriction; }
				// Unlike the key setters of the other indexes, this setter does not call
				// OnIndexChanged.
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// On the first call the given restriction simply becomes the whole search. With
				// none set yet, ANDing would have nothing to combine with.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the existing restriction. A.And(B) followed by an Or(C) call
					// gives (A AND B) OR C, so the order of calls decides the grouping.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					// As with RestrictionAnd, the first call just sets the restriction.
					_restriction = rightHandSide;
				}
				else
				{
					// The new term is ORed with everything built so far, not only with the last
					// term.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
		#endregion // IDX
	}
}
