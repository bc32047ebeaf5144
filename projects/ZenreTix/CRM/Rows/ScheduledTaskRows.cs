using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;	
using ZenreTix.Data.SQL;
using ZenreTix.Collections;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of ScheduledTaskRow objects, i.e. rows from the ScheduledTask table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScheduledTaskRows : TableRowsBase
	{
		/// <summary>
		/// Only the loading queries build a collection directly; the index passed here decides the
		/// restriction used to load and the defaults stamped on rows made by AddNew.
		/// </summary>
		internal ScheduledTaskRows(ScheduledTaskRow.ScheduledTaskRowIdxBase idx) : base(idx)
		{
		}
		
		/// <summary>
		/// Typesafe iteration over the rows in this collection; same as an ordinary foreach loop.
		/// </summary>
		/// <param name="whatToDo">The lambda expression to apply on each member of the collection.</param>
		
		public void ForEach(Action<ScheduledTaskRow> whatToDo)
		{
			foreach (ScheduledTaskRow tableRow in _innerList)
				whatToDo(tableRow);
		}

		/// <summary>
		/// Find an item in this collection that matches the condition.
		/// See http://msdn.microsoft.com/en-us/library/bfcke1bz.aspx for more information.
		/// </summary>

		public ScheduledTaskRow Find(Predicate<ScheduledTaskRow> condition)
		{
			foreach (ScheduledTaskRow tableRow in _innerList)
				if (condition(tableRow))
					return tableRow;
				
			// Null when nothing matches, including on an empty collection.
			return null;
		}
		
		/// <summary>
		/// Find items in this collection that matches the condition.
		/// See  http://msdn.microsoft.com/en-us/library/fh1w7y8z.aspx for more information.
		/// </summary>

        public ScheduledTaskRows FindAll(Predicate<ScheduledTaskRow> condition)
		{
			// The result is a new collection built through the factory, so it carries no index and
			// AddNew on it fills in no index defaults; rows are shared by reference, not copied.
			ScheduledTaskRows result = CreateNew();
			foreach (ScheduledTaskRow tableRow in _innerList)
				if (condition(tableRow))
					result.Add(tableRow);
				
			return result;
		}

		/// <summary>
		/// <para>Creates an instance of the ScheduledTaskRows class. Note that the constructor</para>
		/// <para>is not public and this static method should be used instead.</para>
		/// </summary>
		public static ScheduledTaskRows CreateNew()
		{
			return  (ScheduledTaskRows)ClassFactory.Create(typeof(ScheduledTaskRows));
		}

		/// <summary>
		/// <para>Returns the rows that matches the supplied search criteria.</para>
		/// <para>The current implementation also includes instances that matches the current identity map index.</para>
		/// </summary>
		public static async Task<ScheduledTaskRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The query's restriction and order decide the result; with no restriction set, what
			// is loaded rests on the index base class.
			return await query.ToScheduledTaskRowsAsync(cancellationToken);
		}

		public static async Task<ScheduledTaskRows> GetFromIdxScriptIdAsync(int scriptId, CancellationToken cancellationToken = default)
		{
			// Loads every row whose ScriptId equals the given value; the index also sets that
			// ScriptId on rows later made with AddNew.
			return await new IdxScriptId(scriptId).ToScheduledTaskRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Same as the script lookup, keyed on ScheduleId instead.
		/// </summary>
		public static async Task<ScheduledTaskRows> GetFromIdxScheduleIdAsync(int scheduleId, CancellationToken cancellationToken = default)
		{
			return await new IdxScheduleId(scheduleId).ToScheduledTaskRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Generates an ScheduledTaskRows instance from an SoDataReader positioned at a ScheduledTask row.
		/// </summary>
	
		public static async Task<ScheduledTaskRows> GetFromReaderAsync(SoDataReader reader, ScheduledTaskTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			ScheduledTaskRows rows =  CreateNew();
			// Reads to the end of the reader, so the reader is spent afterwards; an empty result
			// gives an empty collection, not null.
			while (await reader.ReadAsync(cancellationToken))
				rows.Add(ScheduledTaskRow.GetFromReader(reader, tableInfo));
	
			return rows;
		}
		
		/// <summary>
		/// Gets the ScheduledTaskRow object located at the specified index.
		/// </summary>
	
		public new ScheduledTaskRow this[int index]
		{
			get
			{
				// An index outside the range throws from the inner list.
				return (ScheduledTaskRow) _innerList[index];
			}
		}
		
		/// <summary>
		/// Adds another ScheduledTaskRow object to the end of the collection.
		/// </summary>
		public new int Add(ScheduledTaskRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this collection so calls can be chained; rows are added in enumeration order.
		/// </summary>
		public ScheduledTaskRows AddRange(IEnumerable<ScheduledTaskRow> rows)
		{
			foreach (var row in rows)
				base.Add(row);
			return this;
		}
		
		/// <summary>
		/// <para>Use this method to add rows to the collection. Don't use the Add method unless</para>
		/// <para>you already have a ScheduledTaskRow instance.</para>
		/// </summary>
		public new ScheduledTaskRow AddNew()
		{
			// CreateChild stamps index defaults on the row before it joins the collection.
			ScheduledTaskRow row = (ScheduledTaskRow) CreateChild();
			base.Add(row);
			return row;
		}
		
		/// <summary>
		/// Removes an existing ScheduledTaskRow object from the collection.
		/// </summary>
		public new void Remove(ScheduledTaskRow row)
		{
			base.Remove(row);
		}

        protected override TableRowBase CreateChild()
        {
            ScheduledTaskRow child = (ScheduledTaskRow)ClassFactory.Create(typeof(ScheduledTaskRow));
	
			// The sentries are taken off before the index fills in its values and put back after,
			// so the defaults are written without the row's field rights in the way.
			if (_idx != null)
			{
			    SentryCollection sentries = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);				// fill in default values from index
				child.Sentries.Add(sentries);		// restore sentries
			}
			
			return child;
		}
		
		/// <summary>
		/// Returns an array of ScheduledTaskRow references.
		/// </summary>
		public new ScheduledTaskRow[] ToArray()
		{
			// The typed array needs every item to be a ScheduledTaskRow, or the conversion throws.
			return (ScheduledTaskRow[]) _innerList.ToArray(typeof(ScheduledTaskRow));
		}
		
		public override string ToString()
		{
			StringBuilder str = new StringBuilder();	
			str.AppendFormat("{0} :", Count);
			// Lists at most five rows; for example a set of eight shows the count, five rows and
			// an ellipsis line.
			for (int i = 0; i < Math.Min(5, Count); i++)
				str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				str.AppendFormat("{0}...", Environment.NewLine);
			return str.ToString();
		}	

		[ExcludeFromCodeCoverage]
		public abstract class ScheduledTaskRowsIdx : ScheduledTaskRow.ScheduledTaskRowIdxBase
		{
			protected ScheduledTaskRowsIdx() {}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxScriptId : ScheduledTaskRowsIdx
		{
			private int _scriptId;
			public IdxScriptId(int scriptId)
			{
				_scriptId = scriptId;
			}
			public int ScriptId    {
				get { return _scriptId; }
				// Changing the key raises the index-changed notice so anything tied to this index
				// can react.
				set { _scriptId = value; OnIndexChanged(); } }

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ScheduledTaskRow) baseRow;
				row.ScriptId = _scriptId;
			}

			protected override Restriction InnerRestriction
			{
				get { return this.TableInfo.ScriptId.Equal(S.Parameter(_scriptId)); }
			}

		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxScheduleId : ScheduledTaskRowsIdx
		{
			private int _scheduleId;
			public IdxScheduleId(int scheduleId)
			{
				_scheduleId = scheduleId;
			}
			public int ScheduleId    {
				get { return _scheduleId; }
				set { _scheduleId = value; OnIndexChanged(); } }

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ScheduledTaskRow) baseRow;
				row.ScheduleId = _scheduleId;
			}

			protected override Restriction InnerRestriction
			{
				get { return this.TableInfo.ScheduleId.Equal(S.Parameter(_scheduleId)); }
			}

		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ScheduledTaskRowsIdx
		{
			private Restriction _restriction = null;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search stamps no defaults, since its restriction has no single value to
			/// copy.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			protected override Restriction InnerRestriction
			{
				get { return _restriction;}
			}
			
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			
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
			/// The first call sets the restriction as given; later calls AND onto it, so the order
			/// of calls shapes the expression, for example A, then B, then C gives (A and B) and C.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Like RestrictionAnd but joins with OR; mixing the two nests by call order.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
