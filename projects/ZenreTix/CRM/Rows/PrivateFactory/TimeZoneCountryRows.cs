using System;

using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using PrimaryKeyType = System.Int32;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// Registers this factory with the class factory for TimeZoneRows, so Create is reached through
	/// ClassFactory.Create rather than called directly.
	/// </summary>
	[ZenreTix.Factory.ClassFactory(typeof(TimeZoneRows))]
	public class PrivateTimeZoneRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		#region IPrivateFactory Members

		object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Two arguments match only when the first is a TimeZoneRowsIdx and the second is a
			// load handler factory or null; that constructor also loads the rows.
			if (constructorArguments.Length == 2 &&
				constructorArguments[0] is TimeZoneRows.TimeZoneRowsIdx &&
				(constructorArguments[1] is ITableRowLoadHandlerFactory || 
				constructorArguments[1] == null))
			{
				return new TimeZoneRows(constructorArguments[0] as TimeZoneRows.TimeZoneRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
			}
			else if (constructorArguments.Length == 1 &&
				constructorArguments[0] is TimeZoneRows.TimeZoneRowsIdx)
			{
				// With one index argument the rows are created empty, and nothing is loaded.
				return new TimeZoneRows(constructorArguments[0] as TimeZoneRows.TimeZoneRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
				return new TimeZoneRows(null);
			else return null;
		}

		#endregion
	}
}

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	///	A set of <see cref="TimeZoneCountryRow" /> instances. 
	/// They're contained in a <see cref="TableRowCollectionBase" /> and are usually created from <see cref="TimeZoneCountryRow.TimeZoneCountryRowIdxBase" /> instances.
	/// </summary>
	public class TimeZoneCountryRows : TableRowsBase
	{
		
		internal TimeZoneCountryRows(TimeZoneCountryRow.TimeZoneCountryRowIdxBase idx)
			: base(idx)
		{
			
		}
		
		/// <summary>
		/// Loading happens during construction, so the base setup from the index must run first
		/// through this(idx).
		/// </summary>
		internal TimeZoneCountryRows(TimeZoneCountryRow.TimeZoneCountryRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

		// Factory methods for creating new instances:
		
		/// <summary>
		/// Creates a new set of <see cref="TimeZoneCountryRow" /> instances.
		/// </summary>
		public static TimeZoneCountryRows CreateNew()
		{
			return (TimeZoneCountryRows)ZenreTix.Factory.ClassFactory.Create(typeof(TimeZoneCountryRows));
		}
		
		/// <summary>
		/// Gets a set of <see cref="TimeZoneCountryRow" /> instances from a <see cref="TimeZoneCountryRows.CustomSearch">TimeZoneCountryRows.CustomSearch</see> query. 
		/// </summary>
		public static TimeZoneCountryRows GetFromCustomSearch(TimeZoneCountryRows.CustomSearch query)
		{
			// The cast relies on a conversion from the query to a rows set that this class does
			// not declare, so the loading rule lives in the base types.
			TimeZoneCountryRows rows = (TimeZoneCountryRows)query;
			return rows;
		}

		/// <summary>
		/// Gets a set of <see cref="TimeZoneCountryRow" /> instances from a <see cref="ZenreTix.Data.SoDataReader">ZenreTix.Data.SoDataReader</see> object. 
		/// </summary>
		public static TimeZoneCountryRows GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TimeZoneCountryTableInfo tableInfo)
		{
			TimeZoneCountryRows rows = CreateNew();
			// An empty reader gives an empty set and not null; the reader is read to the end and
			// is not closed here.
			while (reader.Read())
				rows.Add(TimeZoneCountryRow.GetFromReader(reader, tableInfo));

			return rows;	
		}

		/// <summary>
		/// Gets or sets a <see cref="TimeZoneCountryRow" /> instance from the <see cref="TableRowsBase" /> collection.
		/// </summary>
		public TimeZoneCountryRow this[int index]
		{
			// Only a getter exists, and the cast assumes every inner item is a TimeZoneCountryRow.
			get { return (TimeZoneCountryRow)(_innerList[index]); }
		}
		
		/// <summary>
		/// Adds a new <see cref="TimeZoneCountryRow" /> instance to the <see cref="TableRowsBase" /> collection.
		/// </summary>
		public int Add(TimeZoneCountryRow row)
		{
			return base.Add(row);
		}
		
		/// <summary>
		///	Creates and returns a new <see cref="TimeZoneCountryRow" /> instance within this <see cref="TableRowsBase" /> collection.
		/// </summary>
		public new TimeZoneCountryRow AddNew()
		{
			TimeZoneCountryRow child = (TimeZoneCountryRow)CreateChild();
			base.Add(child);
			return child;
		}

		/// <summary>
		/// Removes the specified <see cref="TimeZoneCountryRow" /> instance from the <see cref="TableRowsBase" /> collection.
		/// </summary>
		public void Remove(TimeZoneCountryRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// <para>Creates a new <see cref="TimeZoneCountryRow" /> instance. You shouldn't call this method directly.</para>
		///
		/// <para>Instead, please use the <see cref="TimeZoneCountryRows.AddNew()">AddNew</see> method.</para>
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			// The row comes from the class factory, so any registered private factory decides the
			// concrete instance.
			TimeZoneCountryRow child = (TimeZoneCountryRow)ZenreTix.Factory.ClassFactory.Create(typeof(TimeZoneCountryRow));

			// Without an index the child keeps its defaults and no sentries are moved.
			if (_idx !=  null)
			{
				// The sentries are taken off before the index updates the row and are put back
				// afterwards, so the update runs without them attached.
				SentryCollection oldSentrys = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(oldSentrys);
			}
			
			return child;
		}

		/// <summary>
		/// Returns an array of this TimeZoneCountryRows collection.
		/// </summary>
		public TimeZoneCountryRow[] ToArray()
		{
			return (TimeZoneCountryRow[])_innerList.ToArray(typeof(TimeZoneCountryRow));
		}

		/// <summary>
		/// An index class for <see cref="TimeZoneCountryRow" /> instances. This base class is abstract.
		/// Use a derived class (e.g. <see cref="TimeZoneCountryRows.CustomSearch">TimeZoneCountryRows.CustomSearch</see>) for queries.
		/// </summary>
		public new abstract class TimeZoneCountryRowsIdx : TimeZoneCountryRow.TimeZoneCountryRowIdxBase
		{
			protected TimeZoneCountryRowsIdx()
			{
			}
		}

		/// <summary>
		/// A custom search query class for loading a number of <see cref="TimeZoneCountryRow" /> instances.
		/// </summary>
		public sealed class CustomSearch : TimeZoneCountryRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;
			
			public CustomSearch() : base()
			{
				// The order-by starts non-null, while the restriction starts null until it is set
				// or combined.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search fills no key fields on new rows, so this is left empty on purpose.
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
			
			/// <summary>
			/// Gets or sets the restriction for the <see cref="CustomSearch" /> instance.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the ordering operation for the <see cref="CustomSearch" /> instance.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Adds a new AND restriction for the <see cref="CustomSearch" /> instance.
			/// </summary>
			public new void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is stored as given; each later one is joined with AND to
				// everything before it.
				if (_restriction == null)
					_restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}

			public new void RestrictionOr(Restriction rightHandSide)
			{
				// OR takes the whole earlier restriction as its left side, so mixing the AND and
				// OR calls follows their call order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
