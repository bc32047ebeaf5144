namespace ZenreTix.CRM.Rows;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.ObjectProxy.DynamicProxy;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Debugging;
using ZenreTix.Licensing;
using ZenreTix.CRM.Logging;
using System.Linq;


[ExcludeFromCodeCoverage]
public class DocumentRows : TableRowsBase
{

    internal DocumentRows( DocumentRow.DocumentRowIdxBase idx) : 
        base(idx)
    {
    }



    /// <summary>
    /// Performs the specified action on each row in the row collection
    /// </summary>
    /// <param name="whatToDo">The action to perform</param>
    public void ForEach(Action<DocumentRow> whatToDo) 
    { 
        // Rows are visited in list order, and the action is called once per row; an empty
        // collection calls it zero times.
        foreach(DocumentRow row in _innerList)
        {
            whatToDo(row);
        }
    } 

    /// <summary>
    /// Find row
    /// </summary>
    /// <param name="condition">Restriction to apply to rows</param>
    public DocumentRow Find(Predicate<DocumentRow> condition)
    {
        // Returns the first row in list order that satisfies the condition, so with several
        // matches the earlier one wins.
        foreach (DocumentRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        // Reached when no row matches, including when the collection is empty, so callers must
        // check for null.
        return null;
    }    

    /// <summary>
    /// Find rows
    /// </summary>
    /// <param name="condition">Restriction to apply to rows</param>
    public DocumentRows FindAll(Predicate<DocumentRow> condition)
    {
        // The result is a fresh collection from the factory, built without this collection's
        // index.
        var targetRows = DocumentRows.CreateNew();

        foreach (DocumentRow row in _innerList)
        {
            if (condition(row))
            {
                // Add matching row(s)
                targetRows.Add(row);  
            }
        }
        // An empty collection, never null, is returned when nothing matches.
        return targetRows;
    } 

    public static DocumentRows CreateNew()
        {return ((DocumentRows)(ClassFactory.Create(typeof(DocumentRows))));}

    /// <summary>
    /// Get rows from custom search
    /// </summary>
    public static async Task<DocumentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {return await query.ToDocumentRowsAsync(cancellationToken);}

    /// <summary>
    /// Get collection by Header from database. 
    /// </summary>
    public static async Task<DocumentRows> GetFromIdxHeaderAsync(string header, CancellationToken cancellationToken = default)
        {return await new IdxHeader(header).ToDocumentRowsAsync(cancellationToken);}

    /// <summary>
    /// Get collection by OurRef from database. 
    /// </summary>
    public static async Task<DocumentRows> GetFromIdxOurRefAsync(string ourRef, CancellationToken cancellationToken = default)
        {return await new IdxOurRef(ourRef).ToDocumentRowsAsync(cancellationToken);}

    /// <summary>
    /// Get collection by Searchname from database. 
    /// </summary>
    public static async Task<DocumentRows> GetFromIdxSearchnameAsync(string searchname, CancellationToken cancellationToken = default)
        {return await new IdxSearchname(searchname).ToDocumentRowsAsync(cancellationToken);}

    /// <summary>
    /// Get collection by ArchiveProvider from database. 
    /// </summary>
    public static async Task<DocumentRows> GetFromIdxArchiveProviderAsync(int archiveProvider, CancellationToken cancellationToken = default)
        {return await new IdxArchiveProvider(archiveProvider).ToDocumentRowsAsync(cancellationToken);}

    /// <summary>
    /// Get collection by Extref from database. 
    /// </summary>
    public static async Task<DocumentRows> GetFromIdxExtrefAsync(string extref, CancellationToken cancellationToken = default)
        {return await new IdxExtref(extref).ToDocumentRowsAsync(cancellationToken);}
    /// <summary>
    /// Get collection by UserdefId from database. 
    /// </summary>
    public static async Task<DocumentRows> GetFromIdxUserdefIdAsync(int userdefId, CancellationToken cancellationToken = default)
        {return await new IdxUserdefId(userdefId).ToDocumentRowsAsync(cancellationToken);}

    /// <summary>
    /// Get collection by Userdef2Id from database. 
    /// </summary>
    public static async Task<DocumentRows> GetFromIdxUserdef2IdAsync(int userdef2Id, CancellationToken cancellationToken = default)
        {return await new IdxUserdef2Id(userdef2Id).ToDocumentRowsAsync(cancellationToken);}
        
    /// <summary>
    /// Builds a DocumentRows collection from a SoDataReader.
    /// </summary>
    public static async Task<DocumentRows> GetFromReaderAsync(SoDataReader reader, DocumentTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        // Reads until ReadAsync reports no more records, adding one row per record; an empty
        // reader yields an empty collection. The reader is neither closed nor disposed here, so
        // the caller keeps ownership of it.
        DocumentRows rows = DocumentRows.CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            // The same tableInfo is passed for every record, so each row is built against the same
            // column layout.
            rows.Add(DocumentRow.GetFromReader(reader, tableInfo));
        }
        return (rows);
    }
                    
    public DocumentRow this[Int32 index]
    {
        // Casts the stored item back to DocumentRow, since the inner list holds rows untyped.
        get {return (DocumentRow)_innerList[index];}
    }                
                                                
    /// <summary>
    /// Passes the result of base.Add straight through to the caller.
    /// </summary>
    public Int32 Add(DocumentRow row)
        {return (base.Add(row));}    
        
    /// <summary>
    /// Returns this collection itself so calls can be chained.
    /// </summary>
    public DocumentRows AddRange(IEnumerable<DocumentRow> rows) {
        foreach (var row in rows) {
            // Adds each row by calling base.Add directly, in the order the sequence yields them.
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Unlike Add, the row is created through CreateChild, so any index key values are already set
    /// on it before it joins the list.
    /// </summary>
    public DocumentRow AddNew()
    {
        // CreateChild is called first so the index has set the key fields before the row is added.
        DocumentRow row = ((DocumentRow)(CreateChild()));
        base.Add(row);
        return(row);
    }

    public void Remove(DocumentRow row)
        {base.Remove(row);}

    /// <summary>
    /// Builds the row through ClassFactory rather than with new. When an index is attached, it
    /// copies its key value onto the row.
    /// </summary>
    protected override TableRowBase CreateChild()
        {
        DocumentRow row = (DocumentRow)ClassFactory.Create(typeof(DocumentRow));
        
        // A collection without an index returns a plain factory-made row with no preset values.
        if ((_idx != null))
        {
            // The row's sentries are taken off before UpdateRow writes the key fields and put back
            // afterwards, so those writes happen while no sentries are attached to the row.
            SentryCollection childSentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(childSentries);    
        }
        return(row);
    }

    /// <summary>
    /// Produces a typed array in list order.
    /// </summary>
    public DocumentRow[] ToArray()
        {return (DocumentRow[])_innerList.ToArray(typeof(DocumentRow));}

    /// <summary>
    /// Gives a short summary: the count, then at most five rows. For example, 7 rows give "7 :"
    /// followed by five lines, one per row, and a final "..." line.
    /// </summary>
    public override System.String ToString()
    {
        System.Text.StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // Math.Min keeps the loop within the collection when it holds fewer than five rows.
        for (int i = 0; i < Math.Min(5, Count); ++i)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }                    
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);    
        }

        return sb.ToString();
    }

    /// <summary>
    /// Shared base for the index classes in this file; the protected constructor means it can only
    /// be used through a subclass.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class DocumentRowsIdx : DocumentRow.DocumentRowIdxBase
    {
        protected DocumentRowsIdx(){}
    }
    
    [ExcludeFromCodeCoverage]
    public sealed class IdxHeader : DocumentRowsIdx
    {
        /// <summary>
        /// The search text; how it is matched depends on the search type stored next to it.
        /// </summary>
        private String _header;
        /// <summary>
        /// The one-argument constructor never assigns this, so it keeps the enum's default value.
        /// </summary>
        private StringSearchType _headerSearchType;

        public IdxHeader(String header)    
        {
            _header = header;
        }

        public IdxHeader(String header, StringSearchType headerSearchType)    
        {
            _header = header;
            _headerSearchType = headerSearchType;
        }

        /// <summary>
        /// Changing the value after construction calls OnIndexChanged, while the constructors set
        /// the field without calling it.
        /// </summary>
        public String Header
        {
            get {return _header;}
            set 
            {
                _header = value;
                OnIndexChanged();
            }
        }
        
        /// <summary>
        /// Copies the header into a new row only for an Exact search. For the pattern types the
        /// stored text is only part of a matching value, so it is not written to the row.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            DocumentRow row = (DocumentRow)baseRow;
            if (_headerSearchType == StringSearchType.Exact) 
            {
                row.Header = _header;
            }
            
        }         
        
        /// <summary>
        /// Builds the query condition from the header and search type. For example, header "Inv"
        /// gives the parameter "Inv%" for BeginsWith, "%Inv" for EndsWith and "%Inv%" for Contains.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction retVal = null;
                switch (_headerSearchType)
                {
                    case StringSearchType.BeginsWith:
                        retVal = TableInfo.Header.Like((S.Parameter(_header + "%")));
                        break;
                    case StringSearchType.EndsWith:
                        retVal = TableInfo.Header.Like((S.Parameter("%" + _header)));
                        break;
                    case StringSearchType.Contains:
                        retVal = TableInfo.Header.Like((S.Parameter("%" + _header + "%")));
                        break;
                    // Any other search type value lands here and passes the text unchanged, still
                    // through Like rather than Equal.
                    default: // StringSearchType.Exact
                        retVal = TableInfo.Header.Like((S.Parameter(_header)));
                        break;
                }
                return retVal;        
            }
        }
    }
        
    [ExcludeFromCodeCoverage]
    public sealed class IdxOurRef : DocumentRowsIdx
    {
        /// <summary>
        /// The search text; how it is matched depends on the search type stored next to it.
        /// </summary>
        private String _ourRef;
        private StringSearchType _ourRefSearchType;

        public IdxOurRef(String ourRef)    
        {
            _ourRef = ourRef;
        }

        public IdxOurRef(String ourRef, StringSearchType ourRefSearchType)    
        {
            _ourRef = ourRef;
            _ourRefSearchType = ourRefSearchType;
        }

        /// <summary>
        /// Setting the value after construction calls OnIndexChanged; the constructors do not.
        /// </summary>
        public String OurRef
        {
            get {return _ourRef;}
            set 
            {
                _ourRef = value;
                OnIndexChanged();
            }
        }
        
        /// <summary>
        /// Writes OurRef into a new row only for an Exact search, because a pattern value is not a
        /// complete value for the row.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            DocumentRow row = (DocumentRow)baseRow;
            if (_ourRefSearchType == StringSearchType.Exact) 
            {
                row.OurRef = _ourRef;
            }
            
        }         
        
        /// <summary>
        /// Adds "%" before, after or on both sides of the value to match BeginsWith, EndsWith or
        /// Contains; any other search type uses the value as given.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction retVal = null;
                switch (_ourRefSearchType)
                {
                    case StringSearchType.BeginsWith:
                        retVal = TableInfo.OurRef.Like((S.Parameter(_ourRef + "%")));
                        break;
                    case StringSearchType.EndsWith:
                        retVal = TableInfo.OurRef.Like((S.Parameter("%" + _ourRef)));
                        break;
                    case StringSearchType.Contains:
                        retVal = TableInfo.OurRef.Like((S.Parameter("%" + _ourRef + "%")));
                        break;
                    default: // StringSearchType.Exact
                        retVal = TableInfo.OurRef.Like((S.Parameter(_ourRef)));
                        break;
                }
                return retVal;        
            }
        }
    }
        
    [ExcludeFromCodeCoverage]
    public sealed class IdxSearchname : DocumentRowsIdx
    {
        /// <summary>
        /// The search text; how it is matched depends on the search type stored next to it.
        /// </summary>
        private String _searchname;
        private StringSearchType _searchnameSearchType;

        public IdxSearchname(String searchname)    
        {
            _searchname = searchname;
        }

        public IdxSearchname(String searchname, StringSearchType searchnameSearchType)    
        {
            _searchname = searchname;
            _searchnameSearchType = searchnameSearchType;
        }

        /// <summary>
        /// Setting the value after construction calls OnIndexChanged; the constructors do not.
        /// </summary>
        public String Searchname
        {
            get {return _searchname;}
            set 
            {
                _searchname = value;
                OnIndexChanged();
            }
        }
        
        /// <summary>
        /// Only an Exact search copies the search name into new rows; pattern searches leave the
        /// row's Searchname as it is.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            DocumentRow row = (DocumentRow)baseRow;
            if (_searchnameSearchType == StringSearchType.Exact) 
            {
                row.Searchname = _searchname;
            }
            
        }         
        
        /// <summary>
        /// Same wildcard rules as the other string indexes. For example, "abc" with Contains
        /// becomes "%abc%".
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction retVal = null;
                switch (_searchnameSearchType)
                {
                    case StringSearchType.BeginsWith:
                        retVal = TableInfo.Searchname.Like((S.Parameter(_searchname + "%")));
                        break;
                    case StringSearchType.EndsWith:
                        retVal = TableInfo.Searchname.Like((S.Parameter("%" + _searchname)));
                        break;
                    case StringSearchType.Contains:
                        retVal = TableInfo.Searchname.Like((S.Parameter("%" + _searchname + "%")));
                        break;
                    default: // StringSearchType.Exact
                        retVal = TableInfo.Searchname.Like((S.Parameter(_searchname)));
                        break;
                }
                return retVal;        
            }
        }
    }
        
    [ExcludeFromCodeCoverage]
    public sealed class IdxArchiveProvider : DocumentRowsIdx
    {
        /// <summary>
        /// Integer key that is matched by equality, so this index has no search type.
        /// </summary>
        private Int32 _archiveProvider;

        public IdxArchiveProvider(Int32 archiveProvider)
        {
            _archiveProvider = archiveProvider;
        }
    
        /// <summary>
        /// Setting the value after construction calls OnIndexChanged; the constructor does not.
        /// </summary>
        public Int32 ArchiveProvider
        {	
            get {return _archiveProvider;}
            set
            {
                _archiveProvider = value;
                OnIndexChanged();
            }
        }    
        
        /// <summary>
        /// The value is always copied, since an equality match fully fixes the column value for
        /// rows that belong to this query.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            DocumentRow row = (DocumentRow)baseRow;
            row.ArchiveProvider = _archiveProvider;
        }
        
        /// <summary>
        /// Produces an equality test on ArchiveProvider against the stored value passed as a
        /// parameter.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.ArchiveProvider.Equal((S.Parameter(_archiveProvider)));                
            }
        }
    }
        
    [ExcludeFromCodeCoverage]
    public sealed class IdxExtref : DocumentRowsIdx
    {
        /// <summary>
        /// The search text; how it is matched depends on the search type stored next to it.
        /// </summary>
        private String _extref;
        private StringSearchType _extrefSearchType;

        public IdxExtref(String extref)    
        {
            _extref = extref;
        }

        public IdxExtref(String extref, StringSearchType extrefSearchType)    
        {
            _extref = extref;
            _extrefSearchType = extrefSearchType;
        }

        /// <summary>
        /// Setting the value after construction calls OnIndexChanged; the constructors do not.
        /// </summary>
        public String Extref
        {
            get {return _extref;}
            set 
            {
                _extref = value;
                OnIndexChanged();
            }
        }
        
        /// <summary>
        /// Copies Extref into a new row only when the search is Exact.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            DocumentRow row = (DocumentRow)baseRow;
            if (_extrefSearchType == StringSearchType.Exact) 
            {
                row.Extref = _extref;
            }
            
        }         
        
        /// <summary>
        /// BeginsWith, EndsWith and Contains add "%" on the matching side or sides; every other
        /// search type uses the value unchanged in Like.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction retVal = null;
                switch (_extrefSearchType)
                {
                    case StringSearchType.BeginsWith:
                        retVal = TableInfo.Extref.Like((S.Parameter(_extref + "%")));
                        break;
                    case StringSearchType.EndsWith:
                        retVal = TableInfo.Extref.Like((S.Parameter("%" + _extref)));
                        break;
                    case StringSearchType.Contains:
                        retVal = TableInfo.Extref.Like((S.Parameter("%" + _extref + "%")));
                        break;
                    default: // StringSearchType.Exact
                        retVal = TableInfo.Extref.Like((S.Parameter(_extref)));
                        break;
                }
                return retVal;        
            }
        }
    }
        
    [ExcludeFromCodeCoverage]
    public sealed class IdxUserdefId : DocumentRowsIdx
    {
        /// <summary>
        /// Integer key that is matched by equality.
        /// </summary>
        private Int32 _userdefId;

        public IdxUserdefId(Int32 userdefId)
        {
            _userdefId = userdefId;
        }
    
        /// <summary>
        /// Setting the value after construction calls OnIndexChanged; the constructor does not.
        /// </summary>
        public Int32 UserdefId
        {	
            get {return _userdefId;}
            set
            {
                _userdefId = value;
                OnIndexChanged();
            }
        }    
        
        /// <summary>
        /// Always stamps the UserdefId onto the new row, with no search-type check.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            DocumentRow row = (DocumentRow)baseRow;
            row.UserdefId = _userdefId;
        }
        
        /// <summary>
        /// Produces an equality test on UserdefId against the stored value.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.UserdefId.Equal((S.Parameter(_userdefId)));                
            }
        }
    }
        
    [ExcludeFromCodeCoverage]
    public sealed class IdxUserdef2Id : DocumentRowsIdx
    {
        /// <summary>
        /// Integer key that is matched by equality.
        /// </summary>
        private Int32 _userdef2Id;

        public IdxUserdef2Id(Int32 userdef2Id)
        {
            _userdef2Id = userdef2Id;
        }
    
        /// <summary>
        /// Setting the value after construction calls OnIndexChanged; the constructor does not.
        /// </summary>
        public Int32 Userdef2Id
        {	
            get {return _userdef2Id;}
            set
            {
                _userdef2Id = value;
                OnIndexChanged();
            }
        }    
        
        /// <summary>
        /// Always stamps Userdef2Id onto the new row, with no search-type check.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            DocumentRow row = (DocumentRow)baseRow;
            row.Userdef2Id = _userdef2Id;
        }
        
        /// <summary>
        /// Produces an equality test on Userdef2Id against the stored value.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.Userdef2Id.Equal((S.Parameter(_userdef2Id)));                
            }
        }
    }

    /// <summary>
    /// Custom search query for DocumentRow table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : DocumentRowsIdx
    {
        /// <summary>
        /// Stays null until Restriction is set or a RestrictionAnd or RestrictionOr call supplies
        /// the first term.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;

        /// <summary>
        /// The order object is created once here, and the OrderBy property returns this same
        /// instance, so callers add sort terms to it in place.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing, so rows created through a collection loaded by a custom search get no
        /// preset values.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction { get => _restriction; set => _restriction = value; }

        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// Add an AND restriction to the Restriction tree
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first term becomes the whole restriction, because there is nothing yet to
            // combine it with.
            if (_restriction is null)
            {
                _restriction = rightHandSide;
            } 
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        /// <summary>
        /// Add an OR restriction to the Restriction tree
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction is null)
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
