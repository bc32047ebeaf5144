using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Lists;
/// <summary>
/// If you inherit from this class your properties MUST let field names
/// be Field name reading using the constants you defined.
/// 
/// If you are going to do something fancy with your properties
/// You must Annotate your property with [FieldName("YourField")]. 
/// </summary>
/// <example>
///  [TableInfoClass("List")]
///  public class ListItemImplementation: ListTableRow
///  {
///      public virtual int Id {get{return (int)GetValue(ColumnNames.Id);}} 
///      
///  }
/// </example>
/// <remarks>
/// If you are to annotate your entity with [TableInfoClass("YourTableName")]
/// Then the class is AUTO Generated and will have all these members and method.
/// The use of constants for column names is just so that
/// you will be able to find all usage of column macth the column names and it is required
/// </remarks>
public class ListTableRow : TableRowBase, IMDOListElement
{
    /// <summary>
    /// All non-abstract implementations of TableRow must have a protected constructor
    /// with this signature.
    /// <example>
    ///     protected UserListRow(UserListRow.TableRowIdx idx) : base(idx){}  
    /// </example>
    /// </summary>
    /// <param name="idx">
    /// </param>
    protected internal ListTableRow(TableRowIdx idx)
        : base(idx)
    {
        if (idx != null)
            this._tableInfo = idx.TableInfo;
    }

    /// <summary>
    /// Null when the row was built from a null index; TableInfo, InnerPrimaryKey and
    /// FieldInfoFromFieldName all read it, so such a row has no table metadata.
    /// </summary>
    private readonly TableInfo _tableInfo;
    /// <summary>
    /// Stays null until OnLoad runs, so GetValue, AddField and InnerFieldValuePairs throw on a row
    /// that was never loaded.
    /// </summary>
    private Dictionary<string, object> _valueCollection;
    protected MDOListElementType _nodeType;

    public override object this[string fieldName]
    {
        get { return GetValue(fieldName); }
        set { throw new SoException("MDO Lists do not support assigning values!"); }
    }

    protected override void InternalSetValue(string fieldName, object value)
    {
        throw new SoException("MDO Lists do not support assigning values!");
    }

    public object GetValue(string field)
    {
        // A missing field gives null rather than an exception; the typed properties below then
        // fail when they unbox that null to int, short or DateTime.
        _valueCollection.TryGetValue(FieldToHashkey(field), out object returnValue);
        return returnValue;
    }

    /// <summary>
    /// Keys ignore underscores and case, so "ListItemId", "list_item_id" and "LISTITEMID" all map
    /// to "LISTITEMID".
    /// </summary>
    private static string FieldToHashkey(string field)
    {
        // Different column names can reduce to the same key; "A_B" and "AB" share one slot and the
        // later one wins.
        field = field.Replace("_", "").ToUpperInvariant();
        return field;
    }
    /// <summary>
    /// Creates a new tablerow instance.
    /// </summary>
    /// <returns>ListTableRow (Note: just call Autocreate()!)</returns>
    public static ListTableRow CreateNew()
        {
            return (ListTableRow)ClassFactory.Create(typeof(ListTableRow));
        }



        /// <summary>
        /// Gives you access to table infor for the table of this row
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        /// <inheritdoc />
        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }




        #region IMDOListElement Members

        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }
        public int Key
        {
            get
            {
                // Only the company, person and project element types are accepted, and they all
                // give key 0; any other type throws, so set ElementType before reading Key.
                switch (_nodeType)
                {
                    case MDOListElementType.Company:
                    case MDOListElementType.Person:
                    case MDOListElementType.Project:
                        return 0;
                default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName);

                }
            }
        }

        public object Value
        {
            get { return this; }
        }
        #endregion

        public override string ToString()
        {
            return "";
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Unboxes the stored ListItemId, so this throws until the row has been loaded or
                // SetPrimaryKey has run.
                return S.Parameter(this.ListItemId);
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // Takes the table's first column as the primary key, so the table layout must put
                // the id column first.
                return this._tableInfo.All[0];
            }
        }
        public override bool IsNew
        {
            // Always false, because these rows only come from the database and saving is refused
            // in OnSaveAsync.
            get { return false; }
        }


        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                    var pairs = new ArgumentParameterCollection();

                    // Keys here are the normalized hash keys, not the original column names;
                    // fields that FindField cannot resolve from them are skipped.
                    foreach (var item in _valueCollection)
                    {
                        var fieldInfo = FieldInfoFromFieldName(item.Key);
                        if (fieldInfo != null)
                            pairs.Add(fieldInfo, S.Parameter(item.Value));
                    }

                    return pairs;
            }
        }

        private FieldInfo FieldInfoFromFieldName(string fieldName)
        {
            return this._tableInfo.FindField(fieldName);
        }

        #region Properties
        public virtual int ListItemId { get { return (int)GetValue("ListItemId"); } }
        public virtual string Name { get { return (string)GetValue("Name"); } }
        public virtual short Rank { get { return (short)GetValue("Rank"); } }
        public virtual string Tooltip { get { return (string)GetValue("Tooltip"); } }
        public virtual short Deleted { get { return (short)GetValue("Deleted"); } }
        public virtual DateTime Registered { get { return (DateTime)GetValue("Registered"); } }
        public virtual int RegisteredAssociateId { get { return (int)GetValue("RegisteredAssociateId"); } }
        public virtual DateTime Updated { get { return (DateTime)GetValue("Updated"); } }
        public virtual int UpdatedAssociateId { get { return (int)GetValue("UpdatedAssociateId"); } }
        public virtual short UpdatedCount { get { return (short)GetValue("UpdatedCount"); } }
        #endregion

        #region Methods

        protected override void Reset()
        {
        }

        /// <summary>
        /// This method is called after RowLoad.
        /// Remark: All data will be read from DataReader. Do not attempt to read from DataReader, the next row will have been loaded.
        /// </summary>
        /// <param name="reader">Reader.</param>
        /// <param name="tableInfo">Tableinfo.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The map is rebuilt on every load, so values from an earlier load are dropped rather
            // than merged.
            _valueCollection = new Dictionary<string, object>(reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
                AddField(reader.GetName(i), reader[i]);

            Reset();
        }

    internal void AddField(string fieldName, object value)
    {
        string key = FieldToHashkey(fieldName);
        // Overwrites instead of throwing when two columns normalize to the same key.
        if (!_valueCollection.ContainsKey(key))
            _valueCollection.Add(key, value);
        else
            _valueCollection[key] = value;
    }

    protected override void SetPrimaryKey(int primaryKey)
        {
            // Stored under the same normalized key that the ListItemId property reads.
            AddField("ListItemId", primaryKey);
        }


        protected override Task OnSaveAsync(BatchSave batchSave)
        {
            throw new SoNotSupportedException("List is read only");
        }


    #endregion
    #region Validate
    /// <inheritdoc />
    public override void Validate(RowValidator rowValidator)
    {
        
    }
    #endregion
    #region TableRowIdx classes

    public abstract class TableRowIdx : IdxBase
    {
        protected TableRowIdx(TableInfo tableInfo)
            : base(tableInfo)
        {
        }

        public static implicit operator ListTableRow(TableRowIdx pThis)
        {
            return pThis.ToTableRow();
        }

        public ListTableRow ToTableRow()
        {
            // The factory must find the protected internal constructor that takes this index;
            // RowLoad then fills the row through OnLoad.
            var row = (ListTableRow)ClassFactory.Create(typeof(ListTableRow), new object[] { this });
            row.RowLoad();
            return row;
        }
    }

    /// <summary>
    /// Class that creates and IdxBase 
    /// </summary>
    /// <remarks>
    /// If you are annotating the the row class with [TableInfoClass("YourTableName")]
    /// The class will be generated with auto completion including this IdxClasses
    /// and all members on those classes.
    /// e.g.
    /// 'UserListRowGen.IdxFirstname('Hans') or 'UserListRowGen.IdxFirstname('Hans').FirstRow;
    /// </remarks>
    public class IdxName : TableRowIdx
    {
        readonly string _name;
        private readonly TableInfo _tableInfo;

        /// <param name="tableInfo"></param>
        /// <param name="name">The lookup value as the database type for the field</param>
        public IdxName(TableInfo tableInfo, string name)
            : base(tableInfo)
        {
            _name = name;
            _tableInfo = tableInfo;
        }




        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            get
            {

                // Reads this class's own _tableInfo field, which the constructor sets to the
                // same TableInfo passed to the base.
                return new FieldInfo(_tableInfo, FieldDataType.UniqueIdentifier, "name").Equal(S.Parameter(_name));
            }
        }
    }

    /// <summary>
    /// Class that creates and IdxBase 
    /// </summary>
    /// <remarks>
    /// If you are annotating the the row class with [TableInfoClass("YourTableName")] 
    /// The class will be generated with auto completion including this IdxClasses
    /// and all members on those classes.
    /// e.g.
    /// 'UserListRowGen.IdxFirstname('Hans') or 'UserListRowGen.IdxFirstname('Hans').FirstRow;
    /// </remarks>
    public class IdxTableId : TableRowIdx
    {
        private readonly int _categoryId;
        public IdxTableId(TableInfo tableInfo, int categoryId)
            : base(tableInfo)
        {
            _categoryId = categoryId;
        }

        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // Matches on the table's first column, the same column InnerPrimaryKey uses.
                return TableInfo.All[0].Equal(S.Parameter(_categoryId));
            }
        }
    }

    /// <summary>
    /// Class that creates and IdxBase 
    /// </summary>
    /// <remarks>
    /// If you are annotating the the row class with [TableInfoClass("YourTableName")] 
    /// The class will be generated with auto completion including this IdxClasses
    /// and all members on those classes.
    /// e.g.
    /// 'UserListRowGen.IdxFirstname('Hans') or 'UserListRowGen.IdxFirstname('Hans').FirstRow; 
    /// </remarks>
    public sealed class CustomSearch : TableRowIdx
    {
        private Restriction _restriction;
        private readonly OrderBy _orderBy;

        public CustomSearch(TableInfo tableInfo)
            : base(tableInfo)
        {
            // Created once and handed out through OrderBy, so fields added by callers change the
            // order of this search.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            // Stays null until a caller sets Restriction.
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// This is the restriction that is used with the search. Set this to test your search logic.
        /// </summary>
        public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

        /// <summary>
        /// This is the OrderBy class that defines the order of the search result. Use OrderBy.Add(field) to add field to order by.
        /// </summary>
        public OrderBy OrderBy { get { return _orderBy; } }
    }

    #endregion
}
