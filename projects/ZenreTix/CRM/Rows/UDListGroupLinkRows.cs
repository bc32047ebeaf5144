using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.Security;
using System.Runtime;
using System.Threading.Tasks;
using ZenreTix.Runtime.Debugging;
using ZenreTix.Threading;
using ZenreTix.Util.Logging;
using Zomp.SyncMethodGenerator;
using System.Data.Common;
using System.Text;
#pragma warning disable 1591
#nullable enable

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class UDListGroupLinkRows : global::ZenreTix.CRM.Rows.TableRowsBase

	{
	    internal UDListGroupLinkRows(UDListGroupLinkRow.UDListGroupLinkRowIdxBase idx) : base(idx)
		{
		}

		
		public void ForEach(Action<UDListGroupLinkRow> whatToDo)
		{
			foreach (UDListGroupLinkRow row in _innerList)
            {
                whatToDo(row);
            }
		}

		/// <summary>
		/// Returns the first matching row in collection order, or null when none match or the
		/// collection is empty.
		/// </summary>
		public UDListGroupLinkRow? Find(Predicate<UDListGroupLinkRow> condition)
		{
			foreach (UDListGroupLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

			return null;
		}
		

		/// <summary>
		/// The result is a new collection built through the class factory and holds the same row
		/// objects, not copies.
		/// </summary>
		public UDListGroupLinkRows FindAll(Predicate<UDListGroupLinkRow> condition)
		{
			UDListGroupLinkRows list = CreateNew();

			foreach (UDListGroupLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    list.Add(row);
                }
            }

			return list;
		}
		

		/// <summary>
		///  Gets all rows from the database
		/// </summary>
		/// <returns>  The newly created rows </returns>
		public static UDListGroupLinkRows CreateNew()
		{
			// Created through the class factory so that a registered subtype can be returned in
			// place of this class.
			return (UDListGroupLinkRows)ClassFactory.Create(typeof(UDListGroupLinkRows));
		}


        /// <summary>
        /// performs the CustomSearch provided and returns results. Does not cache rows for future references.
        /// </summary>
        public static async Task<UDListGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var result = await query.ToUDListGroupLinkRowsAsync(cancellationToken);
            return result;
        }

        /// <summary>
        /// Gets rows from indexed field UDListId, does not cache rows for future references.
        /// </summary>
        /// <param name="uDListId">The udlist id</param>
        /// <returns>The newly created rows</returns>
        public static async Task<UDListGroupLinkRows> GetFromIdxUDListIdAsync(int uDListId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var result = await new IdxUDListId(uDListId).ToUDListGroupLinkRowsAsync(cancellationToken);
            return result;
        }

        /// <summary>
        /// Gets rows from indexed field GroupId, does not cache rows for future references.
        /// </summary>
        /// <param name="groupId">The group id</param>
        /// <returns>The newly created rows</returns>
        public static async Task<UDListGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var result = await new IdxGroupId(groupId).ToUDListGroupLinkRowsAsync(cancellationToken);
            return result;
        }

        public static async Task<UDListGroupLinkRows> GetFromReaderAsync(SoDataReader reader, UDListGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            UDListGroupLinkRows result = CreateNew();

            // Reads until the reader is exhausted; every remaining row becomes an item, in reader
            // order.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(UDListGroupLinkRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }
		/// <summary>
		///  Indexer property for retrieving and setting rows 
		/// </summary>
		/// <param name="index">  the index </param>
		public new UDListGroupLinkRow this[int index]
		{
			get
			{
				return (UDListGroupLinkRow)_innerList[index];
			}
		}

        /// <summary>
        /// Adds a given rows to the bottom of this collection, still existing rows elsewhere or if deleted are cached.
        /// </summary>
        public int Add(UDListGroupLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds a range of rows to the bottom of this collection (this will include still existing rows elsewhere or if deleted)
		/// </summary>
		/// <param name="rows">A collection of rows to add</param>
		public UDListGroupLinkRows AddRange(IEnumerable<UDListGroupLinkRow> rows)
		{
			foreach (UDListGroupLinkRow row in rows)
				Add(row);
			return this;
		}

        /// <summary>
        /// Adds a new row to this collection
        /// </summary>
        ///<returns>The newly created row</returns>
        public UDListGroupLinkRow AddNew()
		{
			// The row gets its index values in CreateChild before it is added here.
			UDListGroupLinkRow row=(UDListGroupLinkRow)CreateChild();
			Add(row);
			return row;
		}

        /// <summary>
        /// Remove a row from this collection
        /// </summary>
        /// <param name="row">The row to remove</param>
        public new void Remove(UDListGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// The new row is stamped with the index value, such as the UDListId or GroupId, so that it
        /// belongs to this collection's filter. Sentries are taken off the row while the index
        /// writes to it and put back afterwards.
        /// </summary>
        protected override TableRowBase CreateChild()
		{
            var row = (UDListGroupLinkRow)ClassFactory.Create(typeof(UDListGroupLinkRow));
            // Without an index the row is returned with no fields preset.
            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        
		public UDListGroupLinkRow[] ToArray()
		{
			// Copies the current rows into a new typed array; later changes to the collection do
			// not affect it.
			return (UDListGroupLinkRow[])_innerList.ToArray(typeof(UDListGroupLinkRow));
		}

		public override string ToString()
		{
			var sb = new StringBuilder();

			sb.AppendFormat("{0} :", Count);

			// At most five rows are listed, and an ellipsis line marks that there are more.
			for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);

			if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}
	}
}
