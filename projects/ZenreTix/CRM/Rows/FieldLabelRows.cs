/*
 * Holds a list of FieldLabelRow objects tied to an index object that decides which rows belong to
 * it. IdxResourceId restricts on one resource id, while CustomSearch carries a freely built
 * restriction and ordering; the static GetFrom methods pass either one to ToFieldLabelRowsAsync.
 * When a row is made through AddNew, CreateChild stamps the index's values onto it, so a row added
 * under IdxResourceId already carries that resource id. Find, FindAll, ForEach and the indexer all
 * work on the shared inner list in stored order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

#nullable enable

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class FieldLabelRows : TableRowsBase
	{
		[ExcludeFromCodeCoverage]
		public abstract class FieldLabelRowsIdx : FieldLabelRow.FieldLabelRowIdxBase
		{
			protected FieldLabelRowsIdx() { }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxResourceId : FieldLabelRowsIdx
		{
			private int _resourceId;
			public IdxResourceId(int resourceId)
			{
				_resourceId = resourceId;
			}
			
			public int ResourceId
			{
				get { return _resourceId; }
				// Calling OnIndexChanged tells the base index that its key has changed; the
				// constructor sets the field directly and does not make this call.
				set { _resourceId = value; OnIndexChanged(); }
			}
				
			public override void UpdateRow(TableRowBase baseRow)
			{
				((FieldLabelRow)baseRow).ResourceId = _resourceId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ResourceId.Equal(S.Parameter(_resourceId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : FieldLabelRowsIdx
		{
			private Restriction? _restriction = null;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because an arbitrary restriction gives no single value to copy onto a new
			/// row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction? InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction? Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call only stores the restriction, and later calls wrap the stored one.
			/// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) therefore yields (a
			/// Or b) And c, combined strictly left to right.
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
		
		internal FieldLabelRows(FieldLabelRow.FieldLabelRowIdxBase idx) : base(idx) 
		{
		}

		public void ForEach(Action<FieldLabelRow> whatToDo)
		{
			foreach (FieldLabelRow row in this._innerList)
			{
				whatToDo.Invoke(row);
			}
		}

		public FieldLabelRow? Find(Predicate<FieldLabelRow> condition)
		{
			foreach (FieldLabelRow row in this._innerList)
			{
				if (condition.Invoke(row) == true)
				{
					return row;
				}
			}
			return null;
		}

		public FieldLabelRows FindAll(Predicate<FieldLabelRow> condition)
		{
			// The new collection holds the same row objects, so changes made to a row through it
			// also show in this collection.
			FieldLabelRows filteredResult = CreateNew();
			foreach(FieldLabelRow row in _innerList)
			{
				if (condition.Invoke(row))
				{
					filteredResult.Add(row);
				}
			}
			return filteredResult;
		}

		public static FieldLabelRows CreateNew()
		{
			return (FieldLabelRows)ZenreTix.Factory.ClassFactory.Create(typeof(FieldLabelRows));
		}

		public static async Task<FieldLabelRows> GetFromCustomSearchAsync(CustomSearch query,
			CancellationToken cancellationToken = default)
		{
			return await query.ToFieldLabelRowsAsync(cancellationToken);
		}

		public static async Task<FieldLabelRows> GetFromIdxResourceIdAsync(int resourceId,
			CancellationToken cancellationToken = default)
		{
			return await (new IdxResourceId(resourceId)).ToFieldLabelRowsAsync(cancellationToken);
		}

		public static async Task<FieldLabelRows> GetFromReaderAsync(SoDataReader reader,
			FieldLabelTableInfo tableInfo, 
			CancellationToken cancellationToken = default)
		{
			FieldLabelRows result = CreateNew();
			// Reads until the reader is exhausted and leaves it at its end; the reader is not
			// closed here, so the caller still owns it.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(FieldLabelRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		
		public FieldLabelRow this[int index]
		{
			get { return (FieldLabelRow)this._innerList[index]; }
		}

		public int Add(FieldLabelRow row)
		{
			return base.Add(row);
		}

		public FieldLabelRows AddRange(IEnumerable<FieldLabelRow> rows)
		{
			foreach (var row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		public FieldLabelRow AddNew()
		{
			FieldLabelRow row = (FieldLabelRow)(CreateChild());
			base.Add(row);
			return row;
		}

		public void Remove(FieldLabelRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			FieldLabelRow row = (FieldLabelRow)(ZenreTix.Factory.ClassFactory.Create(typeof(FieldLabelRow)));

			if (_idx != null)
			{
				// Sentries are detached while the index writes its values and re-added afterwards,
				// so UpdateRow's assignments happen without them attached.
				SentryCollection sentriesToRestore = RemoveSentriesFrom(row);

				_idx.UpdateRow(row);

				row.Sentries.Add(sentriesToRestore);
			}
			return row;
		}

		public FieldLabelRow[] ToArray()
		{
			return (FieldLabelRow[])this._innerList.ToArray(typeof(FieldLabelRow));
		}

		public override string ToString()
		{
			StringBuilder str = new StringBuilder();
			str.AppendFormat("{0} :", Count);

			// Shows the count and at most five rows; with seven rows the text is the line "7 :",
			// then five row lines and a final "..." line.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				str.AppendFormat("{0}...", Environment.NewLine);
			}

			return str.ToString();
		}
	}
}
