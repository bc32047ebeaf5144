using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// The primary class to work with table SaintConfiguration.
	/// Manages a collection of SaintConfigurationRow objects.
	/// </summary>
	[ExcludeFromCodeCoverage]  // Class 'SaintConfigurationRows' is generated; have no tests.
	public class SaintConfigurationRows : TableRowsBase
	{

        #region Creation and initialisation 

		internal SaintConfigurationRows(SaintConfigurationRow.SaintConfigurationRowIdxBase idx)
            : base(idx)
        {

		}
		
		#endregion


		#region Search Methods

		// Route existing Search-methods to match generic methods where possible. Keeps code clean and concise.

		/// <summary>
        /// Executes the passed action on each <see cref="SaintConfigurationRow"/> in the collection.
        /// </summary>
		public void ForEach(Action<SaintConfigurationRow> whatToDo)
        {
			// Each stored row is cast to SaintConfigurationRow, so an item of another type throws
			// InvalidCastException.
			foreach (var row in _innerList)
				whatToDo((SaintConfigurationRow)row);
		}

		/// <summary>
        /// Executes the passed function to find the first <see cref="SaintConfigurationRow"/> which satisfies the passed condition.
        /// </summary>
		/// <returns>Returns the found SaintConfigurationRow or null if no row is found.</returns>
		public SaintConfigurationRow Find(Predicate<SaintConfigurationRow> condition)
		{
            // Stops at the first match, so collection order decides which row is returned when
            // several match.
            foreach (var row in _innerList)
            {
				if (condition((SaintConfigurationRow)row))
					return (SaintConfigurationRow)row;
			}
			return null;
		}

		/// <summary>
        /// Executes the passed function to find all <see cref="SaintConfigurationRow"/> which satisfies the passed condition.
        /// </summary>
		/// <returns>Returns a set of SaintConfigurationRows satisfying the condition, or an empty set of no records satisfies the search conditions.</returns>
		public SaintConfigurationRows FindAll(Predicate<SaintConfigurationRow> condition)
		{
			// Result comes from the class factory, so a plugin subclass is returned, not
			// necessarily this exact type.
			SaintConfigurationRows result = SaintConfigurationRows.CreateNew();

			// The rows are added to the result as they are, not copied, so the result and this
			// collection share the same row objects.
			foreach (SaintConfigurationRow row in _innerList)
			{
				if (condition(row))
					result.Add(row);
			}
			return result;
		}
        #endregion Search Methods
        
        #region Factory methods 

		/// <summary>
		/// Creates a new instance of the SaintConfigurationRows collection from a plugin..
		/// </summary>
		/// <returns>A collection with the row business logic.</returns> 
		public static SaintConfigurationRows CreateNew()
		{
			// Created through the class factory rather than the internal constructor, so a
			// registered plugin type can replace this one.
			return (SaintConfigurationRows)ClassFactory.Create(typeof(SaintConfigurationRows));
		}

        /// <summary>
        /// Finds a rows object using a custom restriction.
        /// </summary>
        /// <returns>An instance of <see cref="SaintConfigurationRows"/>.</returns> 
        public static async Task<SaintConfigurationRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSaintConfigurationRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Populates a rows object from a source reader;.
        /// </summary>
        /// <remarks>This method is typically used when optimising performance with multiple read operations.</remarks> 
        /// <returns>An instance of <see cref="SaintConfigurationRows"/>.</returns> 
        public static async Task<SaintConfigurationRows> GetFromReaderAsync(SoDataReader reader, SaintConfigurationTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			SaintConfigurationRows result = CreateNew();
			// Reads until the reader is exhausted; an empty result set gives an empty collection,
			// never null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(SaintConfigurationRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

        #endregion Factory methods
 
        
   		#region Collection maintenance 

		/// <summary>
		/// An indexer that indexes on an ordinal number. Mostly used to iterate through the collection.
		/// </summary>
		public SaintConfigurationRow this[int index]
		{
			get { return (SaintConfigurationRow)_innerList[index]; }
		}

		/// <summary>
		/// Adds a row to the collection.
		/// </summary>
		/// <returns>The index of the row.</returns>
		public int Add(SaintConfigurationRow row)		
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds all rows to the collection.
		/// </summary>
		/// <returns>Returns a reference to this collection object.</returns>
		public SaintConfigurationRows AddRange(System.Collections.Generic.IEnumerable<SaintConfigurationRow> rows)
		{
            foreach (var row in rows)
			    base.Add(row);
			return this;
		}

		/// <summary>
		/// Adds a new (empty) row to the collection and returns it. 
		/// Populating the columns on the row allows it to then be saved; the constraint of a table might require some columns to be populated.
		/// </summary>
		/// <returns>The new (empty) SaintConfigurationRow.</returns>
		public SaintConfigurationRow AddNew()
		{
			// Goes through CreateChild so the new row is created by the factory and gets the index
			// defaults applied.
			SaintConfigurationRow row = (SaintConfigurationRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes a row from the collection
		/// </summary>
		public void Remove(SaintConfigurationRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new <see cref="SaintConfigurationRow"/> from the indexer on the collection.
		/// </summary>
		/// <returns>Returns a new <see cref="SaintConfigurationRow"/>.</returns>
		protected override TableRowBase CreateChild()
		{
			SaintConfigurationRow aSaintConfigurationRow = (SaintConfigurationRow)ClassFactory.Create(typeof(SaintConfigurationRow));

			// Without an index the row is returned with no index values applied.
			if (_idx != null)
			{
				// Sentries are detached while the index writes its values into the row and then
				// put back afterwards, so those writes are not checked by them.
				var sentryColl = RemoveSentriesFrom(aSaintConfigurationRow);
				_idx.UpdateRow(aSaintConfigurationRow);
				aSaintConfigurationRow.Sentries.Add(sentryColl);
			}

			return aSaintConfigurationRow;
		}
        #endregion
 
        #region Type safe enumeration 
 
        /// <summary>
		/// Returns the collection as a strongly typed array of SaintConfigurationRow.
		/// </summary>
		public SaintConfigurationRow[] ToArray()
		{
			// Returns a new array; changing it does not alter the collection.
			return (SaintConfigurationRow[])_innerList.ToArray(typeof(SaintConfigurationRow));
		}

        #endregion Type safe enumeration

        #region ToString Debug

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", Count);
            // At most the first five rows are listed; any beyond that are shown only as "...".
            for (int ii = 0; ii < Math.Min(5, Count); ii++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[ii].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }
        #endregion ToString Debug

		/// <summary>
		/// Base class for custom indexers.
		/// </summary>
		[ExcludeFromCodeCoverage]  // Class 'SaintConfigurationRowsIdx' is generated; have no tests.
		public abstract class SaintConfigurationRowsIdx : SaintConfigurationRow.SaintConfigurationRowIdxBase
		{
			protected SaintConfigurationRowsIdx()
            {
            }
        }

		/// <summary>
		/// Anonymous class for custom restrictions.
		/// </summary>
		[ExcludeFromCodeCoverage]  // Class 'CustomSearch' is generated; have no tests.
		public sealed class CustomSearch : SaintConfigurationRowsIdx
		{
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search sets no values on new rows, so rows created through it keep their
			/// factory defaults.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Intentionally left empty.
			}

			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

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
			/// The first condition becomes the whole restriction; each later one is combined with
			/// AND, so A then B gives A AND B.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines with OR around everything so far: calling RestrictionAnd(A),
			/// RestrictionAnd(B), RestrictionOr(C) gives (A AND B) OR C.
			/// </summary>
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
