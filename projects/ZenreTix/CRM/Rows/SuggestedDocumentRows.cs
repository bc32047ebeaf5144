using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>Typed strongly rows collection</summary>
    [ExcludeFromCodeCoverage]
	public partial class SuggestedDocumentRows : TableRowsBase
	{
		/*
		 * Do not modify the methods or properties in this file.  If you need to customize
		 * them, move the code to a subclass.  This file may be overwritten by generation tools.
		 */

        internal SuggestedDocumentRows(SuggestedDocumentRow.SuggestedDocumentRowIdxBase idx) : base(idx) {}

		public void ForEach(Action<SuggestedDocumentRow> whatToDo)
		{
			foreach (SuggestedDocumentRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		public SuggestedDocumentRow Find(Predicate<SuggestedDocumentRow> condition)
		{
			foreach (SuggestedDocumentRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			// Returns the first match in list order, or null when nothing matches or the
			// collection is empty.
			return null;
		}

		public SuggestedDocumentRows FindAll(Predicate<SuggestedDocumentRow> condition)
		{
			// Results go into a fresh collection from CreateNew, with no index, so AddNew on the
			// result creates blank rows; the rows themselves are shared, not copied.
			SuggestedDocumentRows results = CreateNew();
			foreach (SuggestedDocumentRow row in _innerList)
			{
				if (condition(row))
				{
					results.Add(row);
				}
			}
			return results;
		}

		/// <summary> Creates a new instance of <see cref="SuggestedDocumentRows" />.</summary>
		/// <returns>The new instance.</returns>
		public static new SuggestedDocumentRows CreateNew()
		{
			// Created through the class factory, so a registered subclass can be returned in place
			// of this type.
			return (SuggestedDocumentRows)ClassFactory.Create(typeof(SuggestedDocumentRows));
		}

		public static async Task<SuggestedDocumentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSuggestedDocumentRowsAsync(cancellationToken);
		}

		public static async Task<SuggestedDocumentRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
		{
			return await new IdxName(name).ToSuggestedDocumentRowsAsync(cancellationToken);
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SuggestedDocumentRows> GetFromIdxSaleTypeStageLinkIdAsync(int saleTypeStageLinkId, CancellationToken cancellationToken = default)
		{
			return await new IdxSaleTypeStageLinkId(saleTypeStageLinkId).ToSuggestedDocumentRowsAsync(cancellationToken);
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SuggestedDocumentRows> GetFromIdxProjectTypeStatusLinkIdAsync(int projectTypeStatusLinkId, CancellationToken cancellationToken = default)
		{
			return await new IdxProjectTypeStatusLinkId(projectTypeStatusLinkId).ToSuggestedDocumentRowsAsync(cancellationToken);
		}

		/// <summary> Creates a collection from data in a reader <see cref="SuggestedDocumentRows" />.</summary>
		/// <returns>The new instance.</returns>
		public static async Task<SuggestedDocumentRows> GetFromReaderAsync(SoDataReader reader, SuggestedDocumentTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			SuggestedDocumentRows rows = CreateNew();
			// Reads until the reader is exhausted; an empty result yields an empty collection,
			// never null.
			while (await reader.ReadAsync(cancellationToken))
			{
				rows.Add(SuggestedDocumentRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}

		/// <summary>Indexer property that wraps <see cref="ArrayList.Item" />.</summary>
		public new SuggestedDocumentRow this[int index] => (SuggestedDocumentRow)_innerList[index];

		/// <summary>Convenience method that wraps <see cref="ArrayList.Add(object)" />.</summary>
		public int Add(SuggestedDocumentRow row)
		{
			return base.Add(row);
		}

		public SuggestedDocumentRows AddRange(IEnumerable<SuggestedDocumentRow> rows)
		{
			foreach (var row in rows)
			{
				// Items are added one by one, so an exception partway leaves the earlier rows in
				// the collection; returns this to allow chaining.
				base.Add(row);
			}
			return this;
		}

		public SuggestedDocumentRow AddNew()
		{
			SuggestedDocumentRow row = (SuggestedDocumentRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(SuggestedDocumentRow row)
		{
			base.Remove(row);
		}

		/// <summary>Creates a new instance of <see cref="SuggestedDocumentRow" />.</summary>
		/// <returns>The new instance.</returns>
		protected override TableRowBase CreateChild()
		{
			SuggestedDocumentRow row = (SuggestedDocumentRow)ClassFactory.Create(typeof(SuggestedDocumentRow));
			// Without an index (a collection built by CreateNew) the child is returned blank; with
			// one, it is pre-filled with the index's key, e.g. an IdxSaleTypeStageLinkId of 7
			// gives new rows SaleTypeStageLinkId 7.
			if (_idx != null)
			{
				// The factory-created row may carry sentries; they are detached while the index
				// writes its key values into the row and then reattached, so that setting those
				// values does not run through them.
				SentryCollection savedSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(savedSentries);
			}
			return row;
		}

		/// <summary> Shallow copy this collection to a standard <see cref="Array"/>.</summary>
		/// <returns>The new instance.</returns>
		public SuggestedDocumentRow[] ToArray()
		{
			return (SuggestedDocumentRow[])_innerList.ToArray(typeof(SuggestedDocumentRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are printed after the count; an ellipsis line marks that more
			// exist, e.g. 8 rows print "8 :", five rows and "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
				sb.AppendFormat("{0}...", System.Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>Base class containing logic for all indices to the SuggestedDocumentRow rows.</summary>
		[ExcludeFromCodeCoverage]
		public abstract class SuggestedDocumentRowsIdx : SuggestedDocumentRow.SuggestedDocumentRowIdxBase
		{

			protected SuggestedDocumentRowsIdx() { }
		}

		/// <summary>Access rows by Name index</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxName : SuggestedDocumentRowsIdx
		{
			private string _name;
			private StringSearchType _nameSearchType;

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
				// Changing the key after construction raises OnIndexChanged so the new value is
				// picked up; the constructors set the field directly and raise nothing.
				set { _name = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SuggestedDocumentRow row = (SuggestedDocumentRow)baseRow;
				// Only an exact-match name can be copied into a new row; a prefix, suffix or
				// substring search carries no full value, so the row's name is left as created.
				if (_nameSearchType == StringSearchType.Exact)
					row.Name = _name;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction adc = null;
					switch (_nameSearchType)
					{
						case StringSearchType.BeginsWith:
							// The wildcard is appended to the parameter value, not to the SQL
							// text, so the name stays parameterised; "Offer" becomes "Offer%".
							adc = TableInfo.Name.Like(S.Parameter(_name + "%"));
							break;
						case StringSearchType.EndsWith:
							adc = TableInfo.Name.Like(S.Parameter("%" + _name));
							break;
						case StringSearchType.Contains:
							adc = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
							break;
						// Exact, and any search type not listed, compares for equality, so
						// wildcard characters inside the name are matched literally.
						default:
							adc = TableInfo.Name.Equal(S.Parameter(_name));
							break;
					}
					return adc;
				}
			}
		}

		/// <summary>Access rows by SaleTypeStageLinkId index</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaleTypeStageLinkId : SuggestedDocumentRowsIdx
		{
			private int _saleTypeStageLinkId;

			public IdxSaleTypeStageLinkId(int saleTypeStageLinkId)
			{
				_saleTypeStageLinkId = saleTypeStageLinkId;
			}

			public int SaleTypeStageLinkId
			{
				get { return _saleTypeStageLinkId; }
				set { _saleTypeStageLinkId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((SuggestedDocumentRow)baseRow).SaleTypeStageLinkId = _saleTypeStageLinkId;
            }

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.SaleTypeStageLinkId.Equal(S.Parameter(_saleTypeStageLinkId));
				}
			}
		}

		/// <summary>Access rows by ProjectTypeStatusLinkId index</summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectTypeStatusLinkId : SuggestedDocumentRowsIdx
		{
			private int _projectTypeStatusLinkId;

			public IdxProjectTypeStatusLinkId(int projectTypeStatusLinkId)
			{
				_projectTypeStatusLinkId = projectTypeStatusLinkId;
			}

			public int ProjectTypeStatusLinkId
			{
				get { return _projectTypeStatusLinkId; }
				set { _projectTypeStatusLinkId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((SuggestedDocumentRow)baseRow).ProjectTypeStatusLinkId = _projectTypeStatusLinkId;
            }

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ProjectTypeStatusLinkId.Equal(S.Parameter(_projectTypeStatusLinkId));
				}
			}
		}

		/// <summary>
		/// Provides control over the selection of <see cref="SuggestedDocumentRow" /> rows from the database and arbitrary sorting of the resulting set
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SuggestedDocumentRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created once here and exposed read-only, so callers add sort
				// terms to this instance instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no key columns, so new rows made through it get no pre-filled
			/// values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				//no row to update
			}

			protected override Restriction InnerRestriction => _restriction;

			protected override OrderBy InnerOrderBy => _orderBy;

			/// <summary>Set the WHERE criteria directly. Equivalent to 1=1 if not set</summary>
			public Restriction Restriction { get => _restriction; set => _restriction = value; }

			/// <summary>Set the ORDER BY criteria without using any prepared indexes. No sorting if not set</summary>
			public OrderBy OrderBy => _orderBy;

			/// <summary>Add another constraint to the WHERE criteria</summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first constraint becomes the whole restriction; later ones are combined with
				// what is already there, so the order of calls sets the nesting, e.g. A, then B
				// with Or, then C with And gives (A OR B) AND C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>Add another constraint to the WHERE criteria</summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same rule as RestrictionAnd: with nothing set yet the right-hand side stands
				// alone rather than being joined to a null restriction.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
