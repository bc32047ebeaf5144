using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Base class for a collection of Config rows
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ConfigRows : TableRowsBase
	{
		/// <summary>
		/// The index, if any, is used by CreateChild to pre-populate rows created through AddNew.
		/// </summary>
		internal ConfigRows(ConfigRow.ConfigRowIdxBase idx) : base(idx) {	}

		/// <summary>
		/// Perform action on all contained rows.
		/// <para>Example:</para>
		/// <code>CreateFromScratch(context => context.Rows.ForEach(row => row.FirstName = "Superuser"));</code>
		/// </summary>
		/// <param name="whatToDo">Action to perform on each row. E.g, ForEach(row => DoSomething(row))</param>
		public void ForEach(Action<ConfigRow> whatToDo)
		{
			foreach(var row in _innerList)
			{
				// The cast assumes the inner list only holds ConfigRow instances, which the typed
				// Add, AddRange and AddNew members maintain.
				whatToDo((ConfigRow) row);
			}
		}

		/// <summary>
		/// Finds a row which meets the passed criteria.
		/// <para>Example:</para>
		/// <code>Context.NewConfigRows().Find(noob => noob.FirstName == sender.FirstName);</code>
		/// </summary>
		/// <param name="condition">A method that takes a row and returns true or false.</param>
		/// <returns>The found row, or null</returns>
		public ConfigRow Find(Predicate<ConfigRow> condition)
		{
			foreach (ConfigRow row in _innerList)
			{
				// Returns the first match in list order, so when several rows satisfy the
				// condition the earliest added wins.
				if (condition(row)) return row;
			}
			return null;
		}

		/// <summary>
		/// Returns all rows which satisfies the passed condition
		/// <para>Example:</para>
		/// <code>Context.Noob.FindAll(row => row.FirstName == sender.FirstName);</code>
		/// </summary>
		/// <param name="condition">A method that takes a row and returns true or false.</param>
		public ConfigRows FindAll(Predicate<ConfigRow> condition)
		{
			// The result is a new collection built through the class factory, holding the same row
			// instances, not copies. An empty collection is returned when nothing matches.
			var list = CreateNew();
			foreach(var row in _innerList)
			{
				if (condition((ConfigRow) row))
					list.Add((ConfigRow) row);
			}
			return list;
		}


		/// <summary>
		/// Creates a new collection of Config rows.
		/// </summary>
		/// <returns>The new collection.</returns>
		public static ConfigRows CreateNew()
		{
			// Instantiating through the class factory lets a registered subclass replace
			// ConfigRows, hence the cast rather than a constructor call.
			return (ConfigRows)ClassFactory.Create(typeof(ConfigRows));
		}

        /// <summary>
        /// Fills this collection with rows using custom search.
        /// </summary>
        /// <param name="query">The custom search to execute</param>
        public static async Task<ConfigRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
		    return await query.ToConfigRowsAsync(cancellationToken);
		}

		//Methods pertaining to a custom search on an index
		/// <summary>
		/// Base index class for Config rows. Expose this through a public property to allow custom searching on this index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ConfigRowsIdx : ConfigRow.ConfigRowIdxBase
		{
			/// <summary />
			protected ConfigRowsIdx() { }
		}

		/// <summary>
		/// Fill "this" collection with rows from a reader.
		/// </summary>
		/// <param name="reader">The reader to retrieve rows from.</param>
		/// <param name="tableInfo">The tableInfo object for associated with the reader</param>
		/// <param name="cancellationToken">Token to cancel the async operation</param>
		public static async Task<ConfigRows> GetFromReaderAsync(SoDataReader reader, ConfigTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			ConfigRows result = CreateNew();
			// Reads until the reader is exhausted; the reader is neither opened nor disposed here,
			// so the caller owns its lifetime.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(ConfigRow.GetFromReader(reader, tableInfo));
			return result;
		}

		/// <summary>
		/// Gets the row at the given index.
		/// </summary>
		public ConfigRow this[int index]
		{
			get { return (ConfigRow)_innerList[index]; }
		}

		/// <summary>
		/// Adds a row to the end of this collection.
		/// </summary>
		public int Add(ConfigRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds rows to the end of this collection.
		/// </summary>
		public ConfigRows AddRange(System.Collections.Generic.IEnumerable<ConfigRow> rows)
		{
            foreach(var row in rows)
                base.Add(row);
            return this;
		}

		/// <summary>
		/// Creates a new row in the collection.
		/// </summary>
		public ConfigRow AddNew()
		{
			// Goes through CreateChild so index defaults are applied before the row is added.
			var row = (ConfigRow) CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes a row from the collection.
		/// </summary>
		public void Remove(ConfigRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new ConfigRow, instantiated by the ClassFactory.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			// The class factory is used here too so a registered subclass of ConfigRow can be
			// substituted.
			var row = (ConfigRow) ClassFactory.Create(typeof (ConfigRow));
			if(_idx != null)
			{
				// Sentries are detached while the index writes its values into the new row, then
				// reattached, so those initial assignments are not reported as changes.
				var sentinelCol = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentinelCol);
			}
			return row;
		}

		/// <summary>
		/// Converts this collection to a strongly typed array.
		/// </summary>
		public ConfigRow[] ToArray()
		{
            // The element type is required so the untyped list produces a ConfigRow[] that can be
            // cast; a non-ConfigRow element would make this throw.
            return (ConfigRow[])_innerList.ToArray(typeof(ConfigRow));
		}

		/// <summary>Converts the collection to string</summary>
		public override string ToString()
		{
			var sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);

			// Only the first five rows are listed to keep the output short; the ellipsis on the
			// next line marks that more exist. For example, 8 rows print "8 :", five rows and
			// "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}


		/// <summary>
		/// Contains methods and properties for doing custom searching on Config.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ConfigRows.ConfigRowsIdx
		{
			ZenreTix.Data.SQL.Restriction _restriction;
			/// <summary>
			/// The OrderBy is created eagerly and exposed without a setter, so callers add ordering
			/// to this instance rather than replacing it.
			/// </summary>
			ZenreTix.Data.SQL.OrderBy _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();

			/// <summary />
			public CustomSearch() {}

			/// <summary />
			public override void UpdateRow(TableRowBase row)	{	}
			/// <summary />
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
			/// <summary />
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }
			/// <summary>Gets the Restriction object for this custom search. This property can be used to set the restriction for this custom search.</summary>
			public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			/// <summary>Gets the OrderBy object for this custom search. This property can be used to set the order by restrictions for this custom search.</summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>Allows you to compose complex restrictions</summary>
			/// <example>RestrictionAnd(field1.Equals("my value")).RestrictionOr(field2.Like(LikeMethod.RegardlessOf, "description value"))</example>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction becomes the whole condition. Later ones are combined left
				// to right, so And followed by Or yields (a AND b) OR c, assuming And and Or wrap
				// their operands.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>Allows you to compose complex restrictions</summary>
			/// <example>RestrictionAnd(field1.Equals("my value")).RestrictionOr(field2.Like(LikeMethod.RegardlessOf, "description value"))</example>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		} //End of CustomSearch
	} // End of class ConfigRows
} // End of namespace ZenreTix.CRM.Rows
