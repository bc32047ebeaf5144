using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	/// <summary>Wrapper for rows of the Sale table.</summary>
	[ExcludeFromCodeCoverage]
	public partial class SaleRows : TableRowsBase
	{
		internal SaleRows(SaleRow.SaleRowIdxBase idx) : base(idx)
		{ }

		/// <summary>Performs the specified action on each element of the SaleRows.</summary>
		public void ForEach(Action<SaleRow> whatToDo)
		{
			foreach (SaleRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>Searches for an element that matches the conditions defined
		/// by the specified predicate, and returns the first occurrence within the entire SaleRows.</summary>
		public SaleRow Find(Predicate<SaleRow> condition)
		{
			foreach (SaleRow row in _innerList)
				if (condition(row)) return row;
			// Null means no row matched, and it is also the result when the collection is empty.
			return null;
		}

		/// <summary>Retrieves all the elements that match the conditions defined
		/// by the specified predicate.</summary>
		public SaleRows FindAll(Predicate<SaleRow> condition)
		{
			// The result is a new collection made through CreateNew, so it has no index; rows made
			// with AddNew on it will not carry this collection's key values.
			SaleRows result = CreateNew();
			foreach (SaleRow row in _innerList)
				if (condition(row)) result.Add(row);
			return result;
		}


		/// <summary>Creates a new, empty SaleRows.</summary>
		public static SaleRows CreateNew()
		{
			// The collection is made through ClassFactory and cast to SaleRows, so whatever the
			// factory returns for this type must be a SaleRows.
			return (SaleRows)ClassFactory.Create(typeof(SaleRows));
		}

		/// <summary>Gets SaleRow instances based on your custom query.</summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SaleRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given ContactId.</summary>
		public static async Task<SaleRows> GetFromIdxContactIdAsync(Int32 contactId, CancellationToken cancellationToken = default)
		{
			return await new IdxContactId(contactId).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given PersonId.</summary>
		public static async Task<SaleRows> GetFromIdxPersonIdAsync(Int32 personId, CancellationToken cancellationToken = default)
		{
			return await new IdxPersonId(personId).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given Saledate.</summary>
		public static async Task<SaleRows> GetFromIdxSaledateAsync(DateTime saledate, CancellationToken cancellationToken = default)
		{
			return await new IdxSaledate(saledate).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given ProjectId.</summary>
		public static async Task<SaleRows> GetFromIdxProjectIdAsync(Int32 projectId, CancellationToken cancellationToken = default)
		{
			return await new IdxProjectId(projectId).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given UserdefId.</summary>
		public static async Task<SaleRows> GetFromIdxUserdefIdAsync(Int32 userdefId, CancellationToken cancellationToken = default)
		{
			return await new IdxUserdefId(userdefId).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given Userdef2Id.</summary>
		public static async Task<SaleRows> GetFromIdxUserdef2IdAsync(Int32 userdef2Id, CancellationToken cancellationToken = default)
		{
			return await new IdxUserdef2Id(userdef2Id).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given Heading.</summary>
		public static async Task<SaleRows> GetFromIdxHeadingAsync(String heading, CancellationToken cancellationToken = default)
		{
			return await new IdxHeading(heading).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given Status.</summary>
		public static async Task<SaleRows> GetFromIdxStatusAsync(SaleStatus status, CancellationToken cancellationToken = default)
		{
			return await new IdxStatus(status).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given Done.</summary>
		public static async Task<SaleRows> GetFromIdxDoneAsync(SaleDone done, CancellationToken cancellationToken = default)
		{
			return await new IdxDone(done).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given Number1.</summary>
		public static async Task<SaleRows> GetFromIdxNumber1Async(String number1, CancellationToken cancellationToken = default)
		{
			return await new IdxNumber1(number1).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given Source.</summary>
		public static async Task<SaleRows> GetFromIdxSourceAsync(Int16 source, CancellationToken cancellationToken = default)
		{
			return await new IdxSource(source).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given AssociateId.</summary>
		public static async Task<SaleRows> GetFromIdxAssociateIdAsync(Int32 associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateId(associateId).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given AssociateId and Done.</summary>
		public static async Task<SaleRows> GetFromIdxAssociateIdDoneAsync(Int32 associateId, SaleDone done, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateIdDone(associateId, done).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given AssociateId, Done and Saledate.</summary>
		public static async Task<SaleRows> GetFromIdxAssociateIdDoneSaledateAsync(Int32 associateId, SaleDone done, DateTime saledate, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateIdDoneSaledate(associateId, done, saledate).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given ContactId and Saledate.</summary>
		public static async Task<SaleRows> GetFromIdxContactIdSaledateAsync(Int32 contactId, DateTime saledate, CancellationToken cancellationToken = default)
		{
			return await new IdxContactIdSaledate(contactId, saledate).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given ContactId, Saledate and AssociateId.</summary>
		public static async Task<SaleRows> GetFromIdxContactIdSaledateAssociateIdAsync(Int32 contactId, DateTime saledate, Int32 associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxContactIdSaledateAssociateId(contactId, saledate, associateId).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given ProjectId and Saledate.</summary>
		public static async Task<SaleRows> GetFromIdxProjectIdSaledateAsync(Int32 projectId, DateTime saledate, CancellationToken cancellationToken = default)
		{
			return await new IdxProjectIdSaledate(projectId, saledate).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given ProjectId, Saledate and AssociateId.</summary>
		public static async Task<SaleRows> GetFromIdxProjectIdSaledateAssociateIdAsync(Int32 projectId, DateTime saledate, Int32 associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxProjectIdSaledateAssociateId(projectId, saledate, associateId).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets SaleRow instances based on the given CreatedByWorkflowId.</summary>
		public static async Task<SaleRows> GetFromIdxCreatedByWorkflowIdAsync(Int32 createdByWorkflowId, CancellationToken cancellationToken = default)
		{
			return await new IdxCreatedByWorkflowId(createdByWorkflowId).ToSaleRowsAsync(cancellationToken);
		}

		/// <summary>Gets instances from a reader based on table info.</summary>
		public static async Task<SaleRows> GetFromReaderAsync(SoDataReader reader, SaleTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			// Rows are read until the reader reports no more, so an empty result set gives an
			// empty collection, not null. Each row is read with the given table info.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(SaleRow.GetFromReader(reader, tableInfo));
			return result;
		}

		/// <summary>Gets the SaleRow at the specified index.</summary>
		public SaleRow this[Int32 index]
		{
			get { return (SaleRow)_innerList[index]; }
		}

		/// <summary>Adds a row to the SaleRows.</summary>
		public Int32 Add(SaleRow row)
		{
			return base.Add((TableRowBase)row);
		}

		/// <summary>Adds a range of rows to the SaleRows.</summary>
		public SaleRows AddRange(System.Collections.Generic.IEnumerable<SaleRow> rows)
		{
			// Each row goes straight to the base Add, and the collection itself is returned so
			// that calls can be chained.
			foreach (var row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>Creates a new SaleRow and adds it to the SaleRows.</summary>
		public SaleRow AddNew()
		{
			// The row comes from CreateChild, so when the collection has an index, the new row
			// already carries that index's key values before it is added.
			SaleRow result = (SaleRow)CreateChild();
			base.Add(result);
			return result;
		}

		/// <summary>Removes a row from this SaleRows (won't delete it).</summary>
		public void Remove(SaleRow row)
		{
			// This only takes the row out of the collection; the database row is not deleted.
			base.Remove(row);
		}

		/// <summary>Creates an empty row object with the values of the index applied.</summary>
		protected override ZenreTix.CRM.Rows.TableRowBase CreateChild()
		{
			var row = (SaleRow)ClassFactory.Create(typeof(SaleRow));
			// Rows from a collection with no index come back with only the factory defaults; with
			// an index, every key field that the index holds as an exact value is written into the
			// new row.
			if (_idx != null)
			{
				// The index's UpdateRow runs on a row whose sentries have been taken off, so the
				// index values are written without sentry checks; the sentries are put back
				// afterwards. Reordering these three steps would either run the key assignments
				// through the sentries or leave the row without them.
				var sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>Converts SaleRows into an array of SaleRow.</summary>
		public new SaleRow[] ToArray()
		{
			// The array is built from the inner list as SaleRow, so every item in the collection
			// has to be a SaleRow.
			return (SaleRow[])_innerList.ToArray(typeof(SaleRow));
		}

		/// <summary>Returns a string representation of the object.</summary>
		/// <remarks>Returns the number of elements and lists the first few ones.</remarks>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Only the first five rows are listed, after the count; when there are more, a final
			// "..." line marks the ones left out.
			for (int i = 0; i < System.Math.Min(5, Count); ++i)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>Defines a search index for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public abstract class SaleRowsIdx : SaleRow.SaleRowIdxBase
		{
			/// <summary>Constructs the SaleRowsIdx instance.</summary>
			protected SaleRowsIdx() { }
		}

		/// <summary>Defines a search index for ContactId for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactId : SaleRowsIdx
		{
			Int32 _contactId;

			/// <summary>Constructs the IdxContactId instance.</summary>
			public IdxContactId(Int32 contactId)
			{
				_contactId = contactId;
			}

			/// <summary>Gets or sets ContactId.</summary>
			public Int32 ContactId
			{
				get { return _contactId; }
				set { _contactId = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				// The cast assumes the row is a SaleRow. Every index here only fills rows for the
				// Sale table.
				var row = (SaleRow)baseRow;
				row.ContactId = _contactId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				// The ContactId value is sent as a query parameter, not written into the SQL text.
				get { return TableInfo.ContactId.Equal(S.Parameter(_contactId)); }
			}
		}

		/// <summary>Defines a search index for PersonId for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxPersonId : SaleRowsIdx
		{
			Int32 _personId;

			/// <summary>Constructs the IdxPersonId instance.</summary>
			public IdxPersonId(Int32 personId)
			{
				_personId = personId;
			}

			/// <summary>Gets or sets PersonId.</summary>
			public Int32 PersonId
			{
				get { return _personId; }
				set { _personId = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.PersonId = _personId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.PersonId.Equal(S.Parameter(_personId)); }
			}
		}

		/// <summary>Defines a search index for Saledate for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaledate : SaleRowsIdx
		{
			DateTime _saledate;
			DateTimeSearchType _saledateSearchType = DateTimeSearchType.Exact;

			/// <summary>Constructs the IdxSaledate instance.</summary>
			public IdxSaledate(DateTime saledate)
			{
				_saledate = saledate;
			}

			/// <summary>Constructs the IdxSaledate instance with a DateTimeSearchType that defines search for all values matching a given year, month or day.</summary>
			public IdxSaledate(DateTime saledate, DateTimeSearchType saledateSearchType)
			{
				// None is refused because UpdateRow and InnerRestriction only tell Exact apart
				// from the rest; any other value is handed to DateTimeUtil to build a start and
				// end time, and None has no range to give.
				if (saledateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'saledateSearchType'.", typeof(DateTimeSearchType), saledateSearchType, true);
				_saledate = saledate;
				_saledateSearchType = saledateSearchType;
			}

			/// <summary>Gets or sets Saledate.</summary>
			public DateTime Saledate
			{
				get { return _saledate; }
				set { _saledate = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				// A year, month or day search matches a range of dates, so no single date can be
				// given to a new row; only an exact search writes Saledate.
				if (_saledateSearchType == DateTimeSearchType.Exact)
				{
					row.Saledate = _saledate;
				}
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					if (_saledateSearchType == DateTimeSearchType.Exact)
					{
						restriction = TableInfo.Saledate.Equal(S.Parameter(_saledate));
					}
					else
					{
						// For a year, month or day search the date is widened to the range
						// DateTimeUtil gives for that period, and Between matches both ends of it.
						// A month search on any day of March, for example, matches every sale from
						// the start of March to its end.
						restriction = TableInfo.Saledate.Between(S.Parameter(DateTimeUtil.GetStartTime(_saledate, _saledateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_saledate, _saledateSearchType)));
					}
					return restriction;
				}
			}
		}

		/// <summary>Defines a search index for ProjectId for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectId : SaleRowsIdx
		{
			Int32 _projectId;

			/// <summary>Constructs the IdxProjectId instance.</summary>
			public IdxProjectId(Int32 projectId)
			{
				_projectId = projectId;
			}

			/// <summary>Gets or sets ProjectId.</summary>
			public Int32 ProjectId
			{
				get { return _projectId; }
				set { _projectId = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.ProjectId = _projectId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.ProjectId.Equal(S.Parameter(_projectId)); }
			}
		}

		/// <summary>Defines a search index for UserdefId for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserdefId : SaleRowsIdx
		{
			Int32 _userdefId;

			/// <summary>Constructs the IdxUserdefId instance.</summary>
			public IdxUserdefId(Int32 userdefId)
			{
				_userdefId = userdefId;
			}

			/// <summary>Gets or sets UserdefId.</summary>
			public Int32 UserdefId
			{
				get { return _userdefId; }
				set { _userdefId = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.UserdefId = _userdefId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.UserdefId.Equal(S.Parameter(_userdefId)); }
			}
		}

		/// <summary>Defines a search index for Userdef2Id for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserdef2Id : SaleRowsIdx
		{
			Int32 _userdef2Id;

			/// <summary>Constructs the IdxUserdef2Id instance.</summary>
			public IdxUserdef2Id(Int32 userdef2Id)
			{
				_userdef2Id = userdef2Id;
			}

			/// <summary>Gets or sets Userdef2Id.</summary>
			public Int32 Userdef2Id
			{
				get { return _userdef2Id; }
				set { _userdef2Id = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.Userdef2Id = _userdef2Id;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Userdef2Id.Equal(S.Parameter(_userdef2Id)); }
			}
		}

		/// <summary>Defines a search index for Heading for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxHeading : SaleRowsIdx
		{
			String _heading;
			StringSearchType _headingSearchType;

			/// <summary>Constructs the IdxHeading instance.</summary>
			public IdxHeading(String heading)
			{
				_heading = heading;
			}

			/// <summary>Constructs the IdxHeading instance with a StringSearchType that defines search for all values starting with, ending with or including a given value.</summary>
			public IdxHeading(String heading, StringSearchType headingSearchType)
			{
				_heading = heading;
				_headingSearchType = headingSearchType;
			}

			/// <summary>Gets or sets Heading.</summary>
			public String Heading
			{
				get { return _heading; }
				set { _heading = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				// Only a search with no StringSearchType gives a whole value. StartsWith, EndsWith
				// and Contains match a pattern, so the heading of a new row is left alone for
				// them.
				if (_headingSearchType == StringSearchType.Exact)
				{
					row.Heading = _heading;
				}
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_headingSearchType)
					{
						case StringSearchType.BeginsWith:
							// The % is put on the parameter value, not on the SQL text, so the
							// heading is still sent as a parameter. "Renewal" with StartsWith
							// becomes the pattern "Renewal%".
							restriction = TableInfo.Heading.Like(S.Parameter(_heading + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Heading.Like(S.Parameter("%" + _heading));
							break;
						case StringSearchType.Contains:
							// Contains wraps the value at both ends: "Renewal" becomes
							// "%Renewal%".
							restriction = TableInfo.Heading.Like(S.Parameter("%" + _heading + "%"));
							break;
						default:
							// With no search type the value still goes through Like, not Equal, so
							// any % or _ the caller puts in the heading acts as a wildcard. A
							// heading of "Q1%" matches every heading that starts with Q1.
							restriction = TableInfo.Heading.Like(S.Parameter(_heading));
							break;
					}
					return restriction;
				}
			}
		}

		/// <summary>Defines a search index for Status for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxStatus : SaleRowsIdx
		{
			SaleStatus _status;

			/// <summary>Constructs the IdxStatus instance.</summary>
			public IdxStatus(SaleStatus status)
			{
				_status = status;
			}

			/// <summary>Gets or sets Status.</summary>
			public SaleStatus Status
			{
				get { return _status; }
				set { _status = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.Status = _status;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Status.Equal(S.Parameter(_status)); }
			}
		}

		/// <summary>Defines a search index for Done for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDone : SaleRowsIdx
		{
			SaleDone _done;

			/// <summary>Constructs the IdxDone instance.</summary>
			public IdxDone(SaleDone done)
			{
				_done = done;
			}

			/// <summary>Gets or sets Done.</summary>
			public SaleDone Done
			{
				get { return _done; }
				set { _done = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.Done = _done;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Done.Equal(S.Parameter(_done)); }
			}
		}

		/// <summary>Defines a search index for Number1 for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxNumber1 : SaleRowsIdx
		{
			String _number1;
			StringSearchType _number1SearchType;

			/// <summary>Constructs the IdxNumber1 instance.</summary>
			public IdxNumber1(String number1)
			{
				_number1 = number1;
			}

			/// <summary>Constructs the IdxNumber1 instance with a StringSearchType that defines search for all values starting with, ending with or including a given value.</summary>
			public IdxNumber1(String number1, StringSearchType number1SearchType)
			{
				_number1 = number1;
				_number1SearchType = number1SearchType;
			}

			/// <summary>Gets or sets Number1.</summary>
			public String Number1
			{
				get { return _number1; }
				set { _number1 = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				// As with Heading, a pattern search leaves Number1 on a new row untouched; only a
				// search with no type sets it.
				if (_number1SearchType == StringSearchType.Exact)
				{
					row.Number1 = _number1;
				}
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_number1SearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.Number1.Like(S.Parameter(_number1 + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Number1.Like(S.Parameter("%" + _number1));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Number1.Like(S.Parameter("%" + _number1 + "%"));
							break;
						default:
							// With no search type Number1 is still matched through Like, so
							// wildcard characters in the value are not taken literally.
							restriction = TableInfo.Number1.Like(S.Parameter(_number1));
							break;
					}
					return restriction;
				}
			}
		}

		/// <summary>Defines a search index for Source for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSource : SaleRowsIdx
		{
			Int16 _source;

			/// <summary>Constructs the IdxSource instance.</summary>
			public IdxSource(Int16 source)
			{
				_source = source;
			}

			/// <summary>Gets or sets Source.</summary>
			public Int16 Source
			{
				get { return _source; }
				set { _source = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.Source = _source;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				// Unlike the other indexes, Source is passed with a second argument of true to
				// S.Parameter.
				get { return TableInfo.Source.Equal(S.Parameter(_source, true)); }
			}
		}

		/// <summary>Defines a search index for AssociateId_ for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateId : SaleRowsIdx
		{
			Int32 _associateId;

			/// <summary>Constructs the IdxAssociateId instance.</summary>
			public IdxAssociateId(Int32 associateId)
			{
				_associateId = associateId;
			}

			/// <summary>Gets or sets AssociateId.</summary>
			public Int32 AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.AssociateId = _associateId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.AssociateId.Equal(S.Parameter(_associateId)); }
			}
		}

		/// <summary>Defines a search index for AssociateId_ and Done for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdDone : SaleRowsIdx
		{
			Int32 _associateId;
			SaleDone _done;

			/// <summary>Constructs the IdxAssociateIdDone instance.</summary>
			public IdxAssociateIdDone(Int32 associateId, SaleDone done)
			{
				_associateId = associateId;
				_done = done;
			}

			/// <summary>Gets or sets AssociateId.</summary>
			public Int32 AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets Done.</summary>
			public SaleDone Done
			{
				get { return _done; }
				set { _done = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.AssociateId = _associateId;
				row.Done = _done;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				// A row must match both the associate and the Done value.
				get { return TableInfo.AssociateId.Equal(S.Parameter(_associateId)).And(TableInfo.Done.Equal(S.Parameter(_done))); }
			}
		}

		/// <summary>Defines a search index for AssociateId_, Done and Saledate for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdDoneSaledate : SaleRowsIdx
		{
			Int32 _associateId;
			SaleDone _done;
			DateTime _saledate;
			DateTimeSearchType _saledateSearchType = DateTimeSearchType.Exact;

			/// <summary>Constructs the IdxAssociateIdDoneSaledate instance.</summary>
			public IdxAssociateIdDoneSaledate(Int32 associateId, SaleDone done, DateTime saledate)
			{
				_associateId = associateId;
				_done = done;
				_saledate = saledate;
			}

			/// <summary>Constructs the IdxAssociateIdDoneSaledate instance with a DateTimeSearchType that defines search for all values matching a given year, month or day.</summary>
			public IdxAssociateIdDoneSaledate(Int32 associateId, SaleDone done, DateTime saledate, DateTimeSearchType saledateSearchType)
			{
				// None is refused here for the same reason as in IdxSaledate: the date part of the
				// restriction needs either an exact date or a range from DateTimeUtil.
				if (saledateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'saledateSearchType'.", typeof(DateTimeSearchType), saledateSearchType, true);
				_associateId = associateId;
				_done = done;
				_saledate = saledate;
				_saledateSearchType = saledateSearchType;
			}

			/// <summary>Gets or sets AssociateId.</summary>
			public Int32 AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets Done.</summary>
			public SaleDone Done
			{
				get { return _done; }
				set { _done = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets Saledate.</summary>
			public DateTime Saledate
			{
				get { return _saledate; }
				set { _saledate = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.AssociateId = _associateId;
				row.Done = _done;
				// AssociateId and Done are always written to a new row; Saledate is written only
				// for an exact date search.
				if (_saledateSearchType == DateTimeSearchType.Exact)
				{
					row.Saledate = _saledate;
				}
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// All three conditions are joined with And, so a row must match the associate,
					// the Done value and the date.
					restriction = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
					restriction = restriction.And(TableInfo.Done.Equal(S.Parameter(_done)));
					if (_saledateSearchType == DateTimeSearchType.Exact)
					{
						restriction = restriction.And(TableInfo.Saledate.Equal(S.Parameter(_saledate)));
					}
					else
					{
						restriction = restriction.And(TableInfo.Saledate.Between(S.Parameter(DateTimeUtil.GetStartTime(_saledate, _saledateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_saledate, _saledateSearchType))));
					}
					return restriction;
				}
			}
		}

		/// <summary>Defines a search index for ContactId and Saledate for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactIdSaledate : SaleRowsIdx
		{
			Int32 _contactId;
			DateTime _saledate;
			DateTimeSearchType _saledateSearchType = DateTimeSearchType.Exact;

			/// <summary>Constructs the IdxContactIdSaledate instance.</summary>
			public IdxContactIdSaledate(Int32 contactId, DateTime saledate)
			{
				_contactId = contactId;
				_saledate = saledate;
			}

			/// <summary>Constructs the IdxContactIdSaledate instance with a DateTimeSearchType that defines search for all values matching a given year, month or day.</summary>
			public IdxContactIdSaledate(Int32 contactId, DateTime saledate, DateTimeSearchType saledateSearchType)
			{
				if (saledateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'saledateSearchType'.", typeof(DateTimeSearchType), saledateSearchType, true);
				_contactId = contactId;
				_saledate = saledate;
				_saledateSearchType = saledateSearchType;
			}

			/// <summary>Gets or sets ContactId.</summary>
			public Int32 ContactId
			{
				get { return _contactId; }
				set { _contactId = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets Saledate.</summary>
			public DateTime Saledate
			{
				get { return _saledate; }
				set { _saledate = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.ContactId = _contactId;
				if (_saledateSearchType == DateTimeSearchType.Exact)
				{
					row.Saledate = _saledate;
				}
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// ContactId is always matched exactly; only the date part changes with the
					// search type.
					restriction = TableInfo.ContactId.Equal(S.Parameter(_contactId));
					if (_saledateSearchType == DateTimeSearchType.Exact)
					{
						restriction = restriction.And(TableInfo.Saledate.Equal(S.Parameter(_saledate)));
					}
					else
					{
						restriction = restriction.And(TableInfo.Saledate.Between(S.Parameter(DateTimeUtil.GetStartTime(_saledate, _saledateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_saledate, _saledateSearchType))));
					}
					return restriction;
				}
			}
		}

		/// <summary>Defines a search index for ContactId, Saledate and AssociateId_ for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactIdSaledateAssociateId : SaleRowsIdx
		{
			Int32 _contactId;
			DateTime _saledate;
			Int32 _associateId;
			DateTimeSearchType _saledateSearchType = DateTimeSearchType.Exact;

			/// <summary>Constructs the IdxContactIdSaledateAssociateId instance.</summary>
			public IdxContactIdSaledateAssociateId(Int32 contactId, DateTime saledate, Int32 associateId)
			{
				_contactId = contactId;
				_saledate = saledate;
				_associateId = associateId;
			}

			/// <summary>Constructs the IdxContactIdSaledateAssociateId instance with a DateTimeSearchType that defines search for all values matching a given year, month or day.</summary>
			public IdxContactIdSaledateAssociateId(Int32 contactId, DateTime saledate, DateTimeSearchType saledateSearchType, Int32 associateId)
			{
				// In this overload the search type comes before associateId, unlike in the
				// three-key constructor, so the argument order differs between the two.
				if (saledateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'saledateSearchType'.", typeof(DateTimeSearchType), saledateSearchType, true);
				_contactId = contactId;
				_saledate = saledate;
				_saledateSearchType = saledateSearchType;
				_associateId = associateId;
			}

			/// <summary>Gets or sets ContactId.</summary>
			public Int32 ContactId
			{
				get { return _contactId; }
				set { _contactId = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets Saledate.</summary>
			public DateTime Saledate
			{
				get { return _saledate; }
				set { _saledate = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets AssociateId.</summary>
			public Int32 AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.ContactId = _contactId;
				if (_saledateSearchType == DateTimeSearchType.Exact)
				{
					row.Saledate = _saledate;
				}
				row.AssociateId = _associateId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					restriction = TableInfo.ContactId.Equal(S.Parameter(_contactId));
					if (_saledateSearchType == DateTimeSearchType.Exact)
					{
						restriction = restriction.And(TableInfo.Saledate.Equal(S.Parameter(_saledate)));
					}
					else
					{
						restriction = restriction.And(TableInfo.Saledate.Between(S.Parameter(DateTimeUtil.GetStartTime(_saledate, _saledateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_saledate, _saledateSearchType))));
					}
					// AssociateId is joined with And after the date condition, so a row must match
					// all three values.
					restriction = restriction.And(TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
					return restriction;
				}
			}
		}

		/// <summary>Defines a search index for ProjectId and Saledate for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdSaledate : SaleRowsIdx
		{
			Int32 _projectId;
			DateTime _saledate;
			DateTimeSearchType _saledateSearchType = DateTimeSearchType.Exact;

			/// <summary>Constructs the IdxProjectIdSaledate instance.</summary>
			public IdxProjectIdSaledate(Int32 projectId, DateTime saledate)
			{
				_projectId = projectId;
				_saledate = saledate;
			}

			/// <summary>Constructs the IdxProjectIdSaledate instance with a DateTimeSearchType that defines search for all values matching a given year, month or day.</summary>
			public IdxProjectIdSaledate(Int32 projectId, DateTime saledate, DateTimeSearchType saledateSearchType)
			{
				if (saledateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'saledateSearchType'.", typeof(DateTimeSearchType), saledateSearchType, true);
				_projectId = projectId;
				_saledate = saledate;
				_saledateSearchType = saledateSearchType;
			}

			/// <summary>Gets or sets ProjectId.</summary>
			public Int32 ProjectId
			{
				get { return _projectId; }
				set { _projectId = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets Saledate.</summary>
			public DateTime Saledate
			{
				get { return _saledate; }
				set { _saledate = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.ProjectId = _projectId;
				if (_saledateSearchType == DateTimeSearchType.Exact)
				{
					row.Saledate = _saledate;
				}
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// ProjectId is always matched exactly; only the date part changes with the
					// search type.
					restriction = TableInfo.ProjectId.Equal(S.Parameter(_projectId));
					if (_saledateSearchType == DateTimeSearchType.Exact)
					{
						restriction = restriction.And(TableInfo.Saledate.Equal(S.Parameter(_saledate)));
					}
					else
					{
						restriction = restriction.And(TableInfo.Saledate.Between(S.Parameter(DateTimeUtil.GetStartTime(_saledate, _saledateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_saledate, _saledateSearchType))));
					}
					return restriction;
				}
			}
		}

		/// <summary>Defines a search index for ProjectId, Saledate and AssociateId_ for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdSaledateAssociateId : SaleRowsIdx
		{
			Int32 _projectId;
			DateTime _saledate;
			Int32 _associateId;
			DateTimeSearchType _saledateSearchType = DateTimeSearchType.Exact;

			/// <summary>Constructs the IdxProjectIdSaledateAssociateId instance.</summary>
			public IdxProjectIdSaledateAssociateId(Int32 projectId, DateTime saledate, Int32 associateId)
			{
				_projectId = projectId;
				_saledate = saledate;
				_associateId = associateId;
			}

			/// <summary>Constructs the IdxProjectIdSaledateAssociateId instance with a DateTimeSearchType that defines search for all values matching a given year, month or day.</summary>
			public IdxProjectIdSaledateAssociateId(Int32 projectId, DateTime saledate, DateTimeSearchType saledateSearchType, Int32 associateId)
			{
				// In this overload the search type comes before associateId, unlike in the
				// three-key constructor.
				if (saledateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'saledateSearchType'.", typeof(DateTimeSearchType), saledateSearchType, true);
				_projectId = projectId;
				_saledate = saledate;
				_saledateSearchType = saledateSearchType;
				_associateId = associateId;
			}

			/// <summary>Gets or sets ProjectId.</summary>
			public Int32 ProjectId
			{
				get { return _projectId; }
				set { _projectId = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets Saledate.</summary>
			public DateTime Saledate
			{
				get { return _saledate; }
				set { _saledate = value; OnIndexChanged(); }
			}

			/// <summary>Gets or sets AssociateId.</summary>
			public Int32 AssociateId
			{
				get { return _associateId; }
				set { _associateId = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.ProjectId = _projectId;
				if (_saledateSearchType == DateTimeSearchType.Exact)
				{
					row.Saledate = _saledate;
				}
				row.AssociateId = _associateId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					restriction = TableInfo.ProjectId.Equal(S.Parameter(_projectId));
					if (_saledateSearchType == DateTimeSearchType.Exact)
					{
						restriction = restriction.And(TableInfo.Saledate.Equal(S.Parameter(_saledate)));
					}
					else
					{
						restriction = restriction.And(TableInfo.Saledate.Between(S.Parameter(DateTimeUtil.GetStartTime(_saledate, _saledateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_saledate, _saledateSearchType))));
					}
					// AssociateId is joined with And after the date condition, so a row must match
					// all three values.
					restriction = restriction.And(TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
					return restriction;
				}
			}
		}

		/// <summary>Defines a search index for CreatedByWorkflowId for the Sale table.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxCreatedByWorkflowId : SaleRowsIdx
		{
			Int32 _createdByWorkflowId;

			/// <summary>Constructs the IdxCreatedByWorkflowId instance.</summary>
			public IdxCreatedByWorkflowId(Int32 createdByWorkflowId)
			{
				_createdByWorkflowId = createdByWorkflowId;
			}

			/// <summary>Gets or sets CreatedByWorkflowId.</summary>
			public Int32 CreatedByWorkflowId
			{
				get { return _createdByWorkflowId; }
				set { _createdByWorkflowId = value; OnIndexChanged(); }
			}

			/// <exclude/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (SaleRow)baseRow;
				row.CreatedByWorkflowId = _createdByWorkflowId;
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.CreatedByWorkflowId.Equal(S.Parameter(_createdByWorkflowId)); }
			}
		}


		/// <summary>Defines a search index that allows for writing your own query.</summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SaleRowsIdx
		{
			/// <summary>
			/// This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
			/// called, and InnerRestriction then returns null.
			/// </summary>
			Restriction _restriction = null;
			OrderBy _orderBy;

			/// <summary>Constructs the CustomSearch instance.</summary>
			public CustomSearch()
			{ _orderBy = PrivateSelect.CreateOrderBy(); }

			/// <exclude/>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <exclude/>
			protected override Restriction InnerRestriction
			{
				// The restriction is handed back as it stands; while none has been set this
				// returns null.
				get { return _restriction; }
			}

			/// <exclude/>
			protected override OrderBy InnerOrderBy
			{
				// The order is the one object made in the constructor, so clauses added through
				// OrderBy show up here.
				get { return _orderBy; }
			}

			/// <summary>The where part of a query to the table.</summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>An order by clause for your query.</summary>
			public OrderBy OrderBy
			{
				// There is no setter, so callers add clauses to the OrderBy object made in the
				// constructor rather than putting a new one in its place.
				get { return _orderBy; }
			}

			/// <exclude/>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call takes the right-hand side as it is, because there is nothing to
				// And it with yet; later calls And it onto the restriction built so far.
				_restriction = (_restriction == null) ? rightHandSide : _restriction.And(rightHandSide);
			}

			/// <exclude/>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Each call wraps the whole existing restriction, so mixing RestrictionAnd and
				// RestrictionOr groups from the left: A, then And B, then Or C gives (A and B) or
				// C.
				_restriction = (_restriction == null) ? rightHandSide : _restriction.Or(rightHandSide);
			}
		}
	}
}
