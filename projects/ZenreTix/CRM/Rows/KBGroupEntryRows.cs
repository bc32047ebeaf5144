using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This is a generated class. Do not modify this file!
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class KbGroupEntryRows : TableRowsBase
	{
		/// <summary>
		/// These index types stand for the lookups a collection can be built from; each one gives
		/// the WHERE clause and stamps its key onto rows added to that collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class KbGroupEntryRowsIdx : KbGroupEntryRow.KbGroupEntryRowIdxBase
		{
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxKbGroupId : KbGroupEntryRowsIdx
		{
			private int _kbGroupId;
			public IdxKbGroupId(int kbGroupId)
			{
				_kbGroupId = kbGroupId;
			}
			public int KbGroupId
			{
				get
				{
					return _kbGroupId;
				}
				set
				{
					_kbGroupId = value;
					// Changing the key tells the base that the lookup has changed.
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Rows created through AddNew get this group id, so they belong to the group the
			/// collection was loaded by.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbGroupEntryRow)baseRow).KbGroupId = _kbGroupId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.KbGroupId.Equal(S.Parameter(_kbGroupId));
				}
			}
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxKbEntryId : KbGroupEntryRowsIdx
		{
			private int _kbEntryId;
			public IdxKbEntryId(int kbEntryId)
			{
				_kbEntryId = kbEntryId;
			}
			public int KbEntryId
			{
				get
				{
					return _kbEntryId;
				}
				set
				{
					_kbEntryId = value;
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbGroupEntryRow)baseRow).KbEntryId = _kbEntryId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.KbEntryId.Equal(S.Parameter(_kbEntryId));
				}
			}
		}
		/// <summary>
		/// A free-form lookup; it puts no key onto new rows, and when Restriction is null the
		/// restriction it supplies is null as well.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbGroupEntryRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			public CustomSearch()
			{
				// The order-by is created once and exposed read-only, so callers add sort terms to
				// it instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			public override void UpdateRow(TableRowBase row)
			{
			}
			protected override Restriction InnerRestriction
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
			public Restriction Restriction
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
			/// Adds the restriction "and * rightHandSide" to your restriction with the "and" operator.
			/// The new restriction will be ((leftHandSide) and rightHandSide).
			/// </summary>
			/// <para>If rightHandSide is '<b>(firstName = "John")</b>', then this function will change
			/// Restriction = "<b>lastName = "Doe"</b>"
			/// to
			/// Restriction = "<b>(lastName = "Doe") and (firstName = "John")</b>".</para>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only takes the right-hand side, because there is nothing to join
				// it to yet.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Adds the restriction "and * rightHandSide" to your restriction with the or operator.
			/// The new restriction will be ((leftHandSide) or rightHandSide).
			/// </summary>
			/// <para>If rightHandSide is '<b>(firstName = "John")</b>', then this function will change
			/// Restriction = "<b>lastName = "Doe"</b>"
			/// to
			/// Restriction = "<b>(lastName = "Doe") or (firstName = "John")</b>".</para>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The first call only takes the right-hand side, because there is nothing to join
				// it to yet.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
		/// <summary>
		/// This method will create a new instance of KbGroupEntryRows from a custom search.
		/// The custom search is given as a parameter to the method.
		/// </summary>
		public static async Task<KbGroupEntryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToKbGroupEntryRowsAsync(cancellationToken);
		}
		/// <summary>
		/// This method will create a new instance of KbGroupEntryRows from an existing reader.
		/// </summary>
		public static async Task<KbGroupEntryRows> GetFromReaderAsync(SoDataReader reader, KbGroupEntryTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			KbGroupEntryRows result = CreateNew();
			// The reader is read to its end but not closed here; closing it is left to the caller.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(KbGroupEntryRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		/// <summary>
		/// This method will create a new instance of KbGroupEntryRows by using the idx_KbGroupId index.
		/// </summary>
		public static async Task<KbGroupEntryRows> GetFromIdxKbGroupIdAsync(int kbGroupId, CancellationToken cancellationToken = default)
		{
			return await new IdxKbGroupId(kbGroupId).ToKbGroupEntryRowsAsync(cancellationToken);
		}
		/// <summary>
		/// This method will create a new instance of KbGroupEntryRows by using the idx_KbEntryId index.
		/// </summary>
		public static async Task<KbGroupEntryRows> GetFromIdxKbEntryIdAsync(int kbEntryId, CancellationToken cancellationToken = default)
		{
			return await new IdxKbEntryId(kbEntryId).ToKbGroupEntryRowsAsync(cancellationToken);
		}
		/// <summary>
		/// This method will execute the given action on each KbGroupEntryRow in the collection.
		/// </summary>
		public void ForEach(Action<KbGroupEntryRow> whatToDo)
		{
			// The action runs on the live list, so it must not add or remove rows while the loop
			// is going.
			foreach (KbGroupEntryRow row in _innerList)
			{
				whatToDo.Invoke(row);
			}
		}
		/// <summary>
		/// This method will return the first KbGroupEntryRow in the collection, for which the condition is true.
		/// It will return null, if no row in the contact collecion satisfies the condition.
		/// </summary>
		public KbGroupEntryRow Find(Predicate<KbGroupEntryRow> condition)
		{
			foreach (KbGroupEntryRow row in _innerList)
			{
				if (condition.Invoke(row))
				{
					return row;
				}
			}
			return null;
		}
		/// <summary>
		/// This method will return all KbGroupEntryRows in the collection, for which the condition is true.
		/// If no row in the contact collecion satisfies the condition, an empty instance is returned.
		/// </summary>
		public KbGroupEntryRows FindAll(Predicate<KbGroupEntryRow> condition)
		{
			KbGroupEntryRows result = CreateNew();
			foreach (KbGroupEntryRow row in _innerList)
			{
				if (condition.Invoke(row))
				{
					result.Add(row);
				}
			}
			return result;
		}
		/// <summary>
		/// This method will create a new instance of KbGroupEntryRows.
		/// </summary>
		public static KbGroupEntryRows CreateNew()
		{
			// Creation goes through the class factory, so a registered subclass can take the place
			// of this type.
			return (KbGroupEntryRows)ClassFactory.Create(typeof(KbGroupEntryRows));
		}
		/// <summary>
		/// This method will return the KbGroupEntryRow at the specified index.
		/// </summary>
		public KbGroupEntryRow this[int index]
		{
			get
			{
				return (KbGroupEntryRow)_innerList[index];
			}
		}
		/// <summary>
		/// This method will add a KbGroupEntryRow to the collection.
		/// </summary>
		public new int Add( KbGroupEntryRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// This method will add a set of KbGroupEntryRow to the existing collection.
		/// </summary>
		public KbGroupEntryRows AddRange(System.Collections.Generic.IEnumerable<KbGroupEntryRow> rows)
		{
			foreach (KbGroupEntryRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}
		/// <summary>
		/// This method will create a new KbGroupEntryRow and add it to the collection.
		/// </summary>
		public KbGroupEntryRow AddNew()
		{
			// CreateChild is used instead of the factory so the new row gets the key of the index
			// that loaded this collection.
			KbGroupEntryRow row = (KbGroupEntryRow)CreateChild();
			base.Add(row);
			return row;
		}
		/// <summary>
		/// This method will remove the KbGroupEntryRow from the collection.
		/// </summary>
		public new void Remove(KbGroupEntryRow row)
		{
			base.Remove(row);
		}
		protected override TableRowBase CreateChild()
		{
			KbGroupEntryRow row =(KbGroupEntryRow)ClassFactory.Create(typeof(KbGroupEntryRow));
			if (_idx != null)
			{
				// The sentries are taken off while the key is written and then put back, so the
				// key write is not blocked or recorded by them.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}
		/// <summary>
		/// This method will return a strongly typed array of KbGroupEntryRows
		/// </summary>
		public KbGroupEntryRow[] ToArray()
		{
			// The typed ToArray throws if the list holds anything that is not a KbGroupEntryRow.
			return (KbGroupEntryRow[])_innerList.ToArray(typeof(KbGroupEntryRow));
		}
		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			_ = stringBuilder.AppendFormat("{0} :", Count);
			// At most five rows are printed, so large collections stay short in logs and debugger
			// views.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				_ = stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				_ = stringBuilder.AppendFormat("{0}...", Environment.NewLine);
			}
			return stringBuilder.ToString();
		}
		/// <summary>
		/// The collection keeps the index it was loaded by, which CreateChild later uses.
		/// </summary>
		internal KbGroupEntryRows(KbGroupEntryRow.KbGroupEntryRowIdxBase idx) : base(idx)
		{
		}
	}
}
