/*
 * Typed collection of free-text synonym rows built on TableRowsBase. A collection comes either
 * from an index, loaded at construction when a handler factory is passed, or from a data reader
 * read to its end. New children are created through ClassFactory. When the collection has an
 * index, that index's values are written onto each new child.
 */
using System;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    public partial class FreeTextSynonymsRows : TableRowsBase
    {
        internal FreeTextSynonymsRows(FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Chains to the index constructor first, so the index is set before RowsLoad reads the
		/// rows.
		/// </summary>
		internal FreeTextSynonymsRows(FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

		public static FreeTextSynonymsRows CreateNew()
		{
			return (FreeTextSynonymsRows)ClassFactory.Create(typeof(FreeTextSynonymsRows));
		}

        public static FreeTextSynonymsRows GetFromCustomSearch(FreeTextSynonymsRows.CustomSearch query)
        {
            FreeTextSynonymsRows rows =
                (FreeTextSynonymsRows)(FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase)query;

            return rows;
        }

		public static FreeTextSynonymsRows GetFromIdxPrimarywordId(Int32 primarywordId)
		{
			return (FreeTextSynonymsRows)(FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase) 
                new FreeTextSynonymsRows.IdxPrimarywordId(primarywordId);
		}

		public static FreeTextSynonymsRows GetFromIdxSynonymwordId(Int32 synonymwordId)
		{
			return (FreeTextSynonymsRows)(FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase) 
                new FreeTextSynonymsRows.IdxSynonymwordId(synonymwordId);
		}

        public static FreeTextSynonymsRows GetFromReader(SoDataReader reader, FreeTextSynonymsTableInfo tableInfo)
        {
            FreeTextSynonymsRows rows = CreateNew();

            // Consumes the reader from its current position to the end, adding one row per record.
            while (reader.Read())
                rows.Add(FreeTextSynonymsRow.GetFromReader(reader, tableInfo));

            return rows;
        }

		public FreeTextSynonymsRow this[int index]
		{
			get
			{
				return (FreeTextSynonymsRow)_innerList[index];
			}
		}

		public int Add(FreeTextSynonymsRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// The child is created before it is added, so it already carries the index values; for a
		/// collection from GetFromIdxPrimarywordId(42), the new row has PrimarywordId 42.
		/// </summary>
		public FreeTextSynonymsRow AddNew()
		{
			FreeTextSynonymsRow row = (FreeTextSynonymsRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(FreeTextSynonymsRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			FreeTextSynonymsRow row = (FreeTextSynonymsRow)ClassFactory.Create(typeof(FreeTextSynonymsRow));

			if (_idx != null)
			{
                // The row's sentries are taken off while the index writes its values and are put
                // back afterwards.
                SentryCollection removedSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
				row.Sentries.Add(removedSentries);
			}

			return row;
		}

		public FreeTextSynonymsRow[] ToArray()
		{
			return (FreeTextSynonymsRow[])_innerList.ToArray(typeof(FreeTextSynonymsRow));
		}
	}
}
