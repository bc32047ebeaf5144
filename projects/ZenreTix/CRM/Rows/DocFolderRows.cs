/*
 * Holds a list of DocFolderRow objects and loads it through index objects that each describe one
 * query. A static GetFrom method builds an index (folder id, title, creator or a free
 * CustomSearch) and lets it run the query. An index given to the constructor also stamps its key
 * values onto each row made by AddNew, so new rows match the query that loaded the list. The find
 * and add helpers work on the inner list kept by the base class.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class DocFolderRows : TableRowsBase
	{
		internal DocFolderRows(DocFolderRow.DocFolderRowIdxBase idx)
			: base(idx)
		{
		}

		public void ForEach(Action<DocFolderRow> whatToDo)
		{
			foreach (DocFolderRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Scans in list order and returns the first row the condition accepts, or null when none
		/// does or the list is empty.
		/// </summary>
		public DocFolderRow? Find(Predicate<DocFolderRow> condition)
		{
			foreach (DocFolderRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}

			return null;
		}

		/// <summary>
		/// The result is a new collection from ClassFactory holding the same row objects, not
		/// copies, so changes to a found row show in both collections.
		/// </summary>
		public DocFolderRows FindAll(Predicate<DocFolderRow> condition)
		{
			var rows = CreateNew();

			foreach (DocFolderRow row in _innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}
			}

			return rows;
		}

		public static DocFolderRows CreateNew() => (DocFolderRows)ClassFactory.Create(typeof(DocFolderRows));

		public static async Task<DocFolderRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToDocFolderRowsAsync(cancellationToken);
		}

		public static async Task<DocFolderRows> GetFromIdxFolderIdAsync(int folderId, CancellationToken cancellationToken = default)
		{
			return await new IdxFolderId(folderId).ToDocFolderRowsAsync(cancellationToken);
		}

		public static async Task<DocFolderRows> GetFromIdxTitleAsync(string title, CancellationToken cancellationToken = default)
		{
			return await new IdxTitle(title).ToDocFolderRowsAsync(cancellationToken);
		}

		public static async Task<DocFolderRows> GetFromIdxCreatedByAsync(int createdBy, CancellationToken cancellationToken = default)
		{
			return await new IdxCreatedBy(createdBy).ToDocFolderRowsAsync(cancellationToken);
		}

		public DocFolderRow this[int index]
		{
			get
			{
				return (DocFolderRow)_innerList[index];
			}
		}

		public new int Add(DocFolderRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds each row in order and returns this collection so calls can be chained.
		/// </summary>
		public DocFolderRows AddRange(IEnumerable<DocFolderRow> rows)
		{
			foreach (DocFolderRow row in rows)
			{
				base.Add(row);
			}

			return this;
		}

		public DocFolderRow AddNew()
		{
			DocFolderRow row = (DocFolderRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(DocFolderRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Builds the row through ClassFactory; when the collection has an index, the row's
		/// sentries are taken off while UpdateRow writes the index values and put back afterwards,
		/// so those writes happen with no sentry attached.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			DocFolderRow row = (DocFolderRow)ClassFactory.Create(typeof(DocFolderRow));
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}

			return row;
		}

		public DocFolderRow[] ToArray() => (DocFolderRow[])_innerList.ToArray(typeof(DocFolderRow));

		/// <summary>
		/// Reads until ReadAsync reports no more rows and maps each one with the given table info;
		/// an empty reader gives an empty collection.
		/// </summary>
		public static async Task<DocFolderRows> GetFromReaderAsync(SoDataReader reader, DocFolderTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				result.Add(DocFolderRow.GetFromReader(reader, tableInfo));
			return result;
		}

		/// <summary>
		/// Example: with 7 rows the text is "7 :", then the first five rows each on a new line,
		/// then a line with "..."; with 0 rows it is just "0 :".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new();

			_ = sb.AppendFormat("{0} :", Count);

			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				_ = sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				_ = sb.AppendFormat("{0}...", Environment.NewLine);
			}

			return sb.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class DocFolderRowsIdx : DocFolderRow.DocFolderRowIdxBase
		{
			protected DocFolderRowsIdx() : base()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxFolderId : DocFolderRowsIdx
		{
			private int _folderId;

			public IdxFolderId(int folderId)
			{
				_folderId = folderId;
			}

			public int FolderId
			{
				get
				{
					return _folderId;
				}

				// Changing the key is reported through OnIndexChanged; the constructor sets the
				// field directly and reports nothing.
				set
				{
					_folderId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Sets the new row's folder id to this index's key so the row satisfies the
			/// restriction below.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((DocFolderRow)baseRow).FolderId = _folderId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.FolderId.Equal(S.Parameter(_folderId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxTitle : DocFolderRowsIdx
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
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Only an Exact search names one specific title, so only then is it copied onto a new
			/// row; the one-argument constructor leaves the search type at the enum's default
			/// value.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DocFolderRow row = (DocFolderRow)baseRow;

				if (_titleSearchType == StringSearchType.Exact)
				{
					row.Title = _title;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction? rs = null;

					// Example: title "Inv" gives "Inv%" for BeginsWith, "%Inv" for EndsWith and
					// "%Inv%" for Contains; any other type uses the title unchanged as the LIKE
					// pattern, so wildcard characters inside it still match.
					switch (_titleSearchType)
					{
						case StringSearchType.BeginsWith:
							rs = TableInfo.Title.Like(S.Parameter(_title + "%"));
							break;
						case StringSearchType.EndsWith:
							rs = TableInfo.Title.Like(S.Parameter("%" + _title));
							break;
						case StringSearchType.Contains:
							rs = TableInfo.Title.Like(S.Parameter("%" + _title + "%"));
							break;
						default:
							rs = TableInfo.Title.Like(S.Parameter(_title));
							break;
					}

					return rs;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxCreatedBy : DocFolderRowsIdx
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
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((DocFolderRow)baseRow).CreatedBy = _createdBy;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.CreatedBy.Equal(S.Parameter(_createdBy));
				}
			}
		}

		/// <summary>
		/// Lets the caller build its own restriction and ordering; UpdateRow is empty, so rows
		/// added under this index get no preset values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DocFolderRowsIdx
		{
			private Restriction? _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction? InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public Restriction? Restriction
			{
				get
				{
					return _restriction;
				}

				set
				{
					_restriction = value;
				}
			}

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores its argument; later calls join it with AND onto what is
			/// there. Mixing calls nests left to right, so A, then And B, then Or C builds
			/// Or(And(A, B), C).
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
			/// Works like RestrictionAnd but joins with OR.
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
	}
}
