using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;
/// <summary>
/// Class that contains all static factory methods to create SPictureFolderRow instances or collections of them.
/// </summary>
[ExcludeFromCodeCoverage]
public class SPictureFolderRows : TableRowsBase
{
    internal SPictureFolderRows(SPictureFolderRow.SPictureFolderRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Allows you to execute any action on all rows in this collection.
    /// The modified values will also be stored.
    /// </summary>
    public void ForEach(Action<SPictureFolderRow> whatToDo)
    {
        foreach(SPictureFolderRow row in _innerList)
        {
            // Rows are passed as they are, so changes made by the action apply to the objects held
            // in this collection.
            whatToDo(row);
        }
    }
    
    /// <summary>
    /// Searches the collection for the first SPictureFolderRow row with a certain condition.
    /// </summary>
    public SPictureFolderRow Find(Predicate<SPictureFolderRow> condition)
    {
        foreach(SPictureFolderRow row in _innerList)
        {
            if(condition(row))
            {
                return row;
            }
        }
        // Returns null when no row matches, including on an empty collection.
        return null;
    }
    
    /// <summary>
    /// Searches the collection for all SPictureFolderRow rows with a certain condition.
    /// </summary>
    public SPictureFolderRows FindAll(Predicate<SPictureFolderRow> condition)
    {
        // The result is a new collection that holds the same row objects, not copies, and it is
        // created without the index of this collection.
        SPictureFolderRows list = CreateNew();
        foreach(SPictureFolderRow row in _innerList)
        {
            if(condition(row))
            {
                list.Add(row);
            }
        }
    
        return list;
    }
    public static SPictureFolderRows CreateNew()
    {
        return ClassFactory.Create<SPictureFolderRows>();
    }
    /// <summary>
    /// Instantiates a new SPictureFolderRows populated with SPictureFolderRows - child row
    /// instances of the SPictureFolderRows - child row class that are extracted from the database using the parameters given by the custom search.
    /// </summary>
    public static async Task<SPictureFolderRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
        return await query.ToSPictureFolderRowsAsync(cancellationToken);
    }
    
    /// <summary>
    /// Instantiates a new SPictureFolderRows populated with SPictureFolderRows - child row
    /// instances of the SPictureFolderRows - child row class. A single SPictureFolderRows - child row instance is added for every record in the table
    /// where the value of the fields of the idx_folderType index matches the index parameters
    /// given to this factory method. The collection is ordered by the idx_folderType index.
    /// </summary>
    public static async Task<SPictureFolderRows> GetFromIdxFolderTypeAsync(short folderType, CancellationToken cancellationToken = default(CancellationToken))
    {
        return (await new IdxFolderType(folderType).ToSPictureFolderRowsAsync(cancellationToken));
    }
    
    /// <summary>
    /// Instantiates a new SPictureFolderRows populated with SPictureFolderRows - child row
    /// instances of the SPictureFolderRows - child row class. A single SPictureFolderRows - child row instance is added for every record in the table
    /// where the value of the fields of the idx_parentId index matches the index parameters
    /// given to this factory method. The collection is ordered by the idx_parentId index.
    /// </summary>
    public static async Task<SPictureFolderRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        return (await new IdxParentId(parentId).ToSPictureFolderRowsAsync(cancellationToken));
    }
    
    /// <summary>
    /// Instantiates a new SPictureFolderRows populated with SPictureFolderRows - child row
    /// instances of the SPictureFolderRows - child row class. A single SPictureFolderRows - child row instance is added for every record in the table
    /// where the value of the fields of the idx_parentId_folderType index matches the index parameters
    /// given to this factory method. The collection is ordered by the idx_parentId_folderType index.
    /// </summary>
    public static async Task<SPictureFolderRows> GetFromIdxParentIdFolderTypeAsync(int parentId, short folderType, CancellationToken cancellationToken = default(CancellationToken))
    {
        return (await new IdxParentIdFolderType(parentId, folderType).ToSPictureFolderRowsAsync(cancellationToken));
    }
    
    public static async Task<SPictureFolderRows> GetFromReaderAsync(SoDataReader reader, SPictureFolderTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
    {
        SPictureFolderRows result = CreateNew();
        // Reads until the reader is exhausted and adds one row per record, so an empty result
        // gives an empty collection, never null.
        while(await reader.ReadAsync(cancellationToken))
        {
            result.Add(SPictureFolderRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }
    
    public SPictureFolderRow this[int index]
    {
        get
        {
            // An index outside 0 to Count - 1 throws from the inner list.
            return ((SPictureFolderRow)(_innerList[index]));
        }
    }
    
    /// <summary>
    /// Adds the row instance to the collection.
    /// </summary>
    public int Add(SPictureFolderRow row)
    {
        return base.Add(row);
    }
    public SPictureFolderRows AddRange(System.Collections.Generic.IEnumerable<SPictureFolderRow> rows)
    {
        // Each row goes through Add, and the collection itself is returned so calls can be
        // chained.
        foreach (SPictureFolderRow row in rows) Add(row);
        return this;
    }
    
    /// <summary>
    /// Adds a new row to this collection. All field values are set to NULL or default values.
    /// </summary>
    public SPictureFolderRow AddNew()
    {
        SPictureFolderRow row = ((SPictureFolderRow)(CreateChild()));
        Add(row);
    
        return row;
    }
    
    /// <summary>
    /// Removes the row from the collection. If the row doesn't exist in the collection nothing happens.
    /// </summary>
    public void Remove(SPictureFolderRow row)
    {
        base.Remove(row);
    }
    
    /// <summary>
    /// Rows created through the collection get the values of the index that loaded it, so a new row
    /// lands in the same folder type or parent. The sentries are taken off first and put back after
    /// the index values are set, so setting those values does not go through them.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        SPictureFolderRow child = ClassFactory.Create<SPictureFolderRow>();
        // With no index, as for a collection made by CreateNew, the child keeps its default
        // values.
        if(_idx != null)
        {
            SentryCollection sentries = RemoveSentriesFrom(child);
            _idx.UpdateRow(child); // Set values specified by the current index
            child.Sentries.Add(sentries);
        }
        return child;
    }
    
    /// <summary>
    /// Returns an array with all the rows in this collection.
    /// </summary>
    public SPictureFolderRow[] ToArray()
    {
        // Fails if the inner list holds anything that is not a SPictureFolderRow.
        return (SPictureFolderRow[]) _innerList.ToArray(typeof (SPictureFolderRow));
    }
    
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // Lists at most the first five rows after the count, and adds an ellipsis line when more
        // exist. For example, with 8 rows it shows "8 :", five rows, then "...".
        for(int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if(Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class SPictureFolderRowsIdx : SPictureFolderRow.SPictureFolderRowIdxBase
    {
        protected SPictureFolderRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxFolderType : SPictureFolderRowsIdx
    {
        short _folderType;
        
        public IdxFolderType(short folderType)
        {
            _folderType = folderType;
        }
        
        public short FolderType
        {
            get
            {
                return _folderType;
            }
            set
            {
                _folderType = value;
                // Changing a key value tells the index base it has changed, so whatever depends on
                // the index can react to the new value.
                OnIndexChanged();
            }
        }
        
        public override void UpdateRow(TableRowBase baseRow)
        {
            SPictureFolderRow row = ((SPictureFolderRow)(baseRow));
            row.FolderType = _folderType;
        }
        
        protected override Restriction InnerRestriction
        {
            get
            {
                // Matches rows whose folder type equals the stored value; the same short parameter
                // form is used wherever the folder type is compared.
                return TableInfo.FolderType.Equal(S.Parameter(_folderType, true));
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxParentId : SPictureFolderRowsIdx
    {
        int _parentId;
        
        public IdxParentId(int parentId)
        {
            _parentId = parentId;
        }
        
        public int ParentId
        {
            get
            {
                return _parentId;
            }
            set
            {
                _parentId = value;
                OnIndexChanged();
            }
        }
        
        public override void UpdateRow(TableRowBase baseRow)
        {
            SPictureFolderRow row = ((SPictureFolderRow)(baseRow));
            row.ParentId = _parentId;
        }
        
        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.ParentId.Equal(S.Parameter(_parentId));
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxParentIdFolderType : SPictureFolderRowsIdx
    {
        int _parentId;
        
        short _folderType;
        
        public IdxParentIdFolderType(int parentId, short folderType)
        {
            _parentId = parentId;
            _folderType = folderType;
        }
        
        public int ParentId
        {
            get
            {
                return _parentId;
            }
            set
            {
                _parentId = value;
                OnIndexChanged();
            }
        }
        
        public short FolderType
        {
            get
            {
                return _folderType;
            }
            set
            {
                _folderType = value;
                OnIndexChanged();
            }
        }
        
        public override void UpdateRow(TableRowBase baseRow)
        {
            SPictureFolderRow row = ((SPictureFolderRow)(baseRow));
            row.ParentId = _parentId;
            row.FolderType = _folderType;
        }
        
        protected override Restriction InnerRestriction
        {
            get
            {
                // Both conditions must hold: the parent id and the folder type each have to match.
                return TableInfo.ParentId.Equal(S.Parameter(_parentId)).And(TableInfo.FolderType.Equal(S.Parameter(_folderType, true)));
            }
        }
    }
    
    /// <summary>
    /// An index with a freely specified restriction and ordering, used to search
    /// the picture folder table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SPictureFolderRowsIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;
        
        public CustomSearch()
        {
            // The ordering starts empty and is exposed read-only, so callers add sort terms to
            // this object instead of replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        
        /// <summary>
        /// A custom search has no fixed field values to copy, so new rows are left unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// The restriction stays null until it is assigned or combined, so a search with no
        /// restriction does not narrow the rows.
        /// </summary>
        protected override Restriction InnerRestriction => _restriction;
        
        protected override OrderBy InnerOrderBy => _orderBy;
        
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
        public OrderBy OrderBy => _orderBy;
        
        /// <summary>
        /// Sets the restriction for the search.
        /// If the restriction is already set, the new one is combined with it using AND.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call only stores the given restriction; later calls combine with whatever
            // is already there. Mixing RestrictionAnd and RestrictionOr builds left to right, so
            // A, then AND B, then OR C gives (A AND B) OR C.
            if(_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }
        
        /// <summary>
        /// Sets the restriction for the search.
        /// If the restriction is already set, the new one is combined with it using OR.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Same rule as RestrictionAnd: the first restriction is stored, later ones are joined
            // with OR onto the whole existing expression.
            if(_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
