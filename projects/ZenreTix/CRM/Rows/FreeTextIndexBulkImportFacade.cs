/*
 * Holds one row of free-text index values as eight boxed slots in a fixed column order, so the row
 * can be handed on as a plain object array for bulk import. Typed properties read and write those
 * slots, and the implicit conversion gives out the same array the properties change.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class FreeTextIndexBulkImportFacade
    {
        readonly object[] _rowData;
        public object[] RowData { get { return _rowData; } }
        
        public FreeTextIndexBulkImportFacade()
        {
            // Each slot is seeded with a zero of its column's CLR type. The getters unbox with an
            // exact cast, so a smallint slot must hold a boxed short and not a boxed int, or the
            // getter throws.
            _rowData = new object[8];
            _rowData[0] = 0;        // FreetextindexId                         |   int
            _rowData[1] = 0;        // FreetextwordsId                         |   int
            _rowData[2] = (short)0; // TableId                                 |   smallint
            _rowData[3] = 0;        // RecordId                                |   int
            _rowData[4] = (short)0; // OwnertableId                            |   smallint
            _rowData[5] = 0;        // OwnerrecordId                           |   int
            _rowData[6] = (short)0; // Infile                                  |   smallint
            _rowData[7] = 0;        // ContactId                               |   int
        }

        /// <summary>
        /// This returns the instance's own array rather than a copy, so later property sets show up
        /// in arrays already handed out.
        /// </summary>
        public static implicit operator object[](FreeTextIndexBulkImportFacade r) { return r._rowData; }

        public int FreetextindexId { get { return (int)_rowData[0]; } set { _rowData[0] = value; } }
        public int FreetextwordsId { get { return (int)_rowData[1]; } set { _rowData[1] = value; } }
        /// <summary>
        /// The setter takes a short, so the slot keeps holding a boxed short and the getter's cast
        /// stays valid.
        /// </summary>
        public short TableId { get { return (short)_rowData[2]; } set { _rowData[2] = value; } }
        public int RecordId { get { return (int)_rowData[3]; } set { _rowData[3] = value; } }
        public short OwnertableId { get { return (short)_rowData[4]; } set { _rowData[4] = value; } }
        public int OwnerrecordId { get { return (int)_rowData[5]; } set { _rowData[5] = value; } }
        public short Infile { get { return (short)_rowData[6]; } set { _rowData[6] = value; } }
        public int ContactId { get { return (int)_rowData[7]; } set { _rowData[7] = value; } }
    }
}
