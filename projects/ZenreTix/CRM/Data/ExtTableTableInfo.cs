/*
 * Describes the ext_table table to the query layer: the constructor builds one typed field object
 * per column, hands them all to the TableInfo base through RegisterFields, and read-only
 * properties expose them for building restrictions and joins. The table's dictionary definition is
 * looked up by name through QuadaDor.GetCurrent() on first use and cached on the instance. Join
 * properties pair this table's columns with fields of table infos fetched from TablesInfo. Two of
 * them are self-joins that link an ext_table row to another ext_table row through parent_table and
 * child_table.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The DatabaseTable name and DictionaryTableName are separate literals for the same table, so
    /// renaming the table means changing both.
    /// </summary>
    [DatabaseTable("ext_table")]
    [ExcludeFromCodeCoverage()]
    public class ExtTableTableInfo : TableInfo
    {
        //Fields
        [DatabaseField("id")]
        private readonly Int32FieldInfo _extTableId;
        /// <summary>
        /// Each column name appears twice, once in its DatabaseField attribute and once in the
        /// constructor call that creates the field; the two strings match for every column here.
        /// </summary>
        [DatabaseField("ext_datasource")]
        private readonly Int32FieldInfo _extDatasource;
        [DatabaseField("parent_table")]
        private readonly Int32FieldInfo _parentTable;
        [DatabaseField("child_table")]
        private readonly Int32FieldInfo _childTable;
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        [DatabaseField("target")]
        private readonly Int32FieldInfo _target;
        [DatabaseField("priority")]
        private readonly Int32FieldInfo _priority;
        [DatabaseField("ldap_search_base2")]
        private readonly StringFieldInfo _ldapSearchBase2;
        [DatabaseField("ldap_search_filter")]
        private readonly StringFieldInfo _ldapSearchFilter;
        [DatabaseField("ldap_search_result")]
        private readonly StringFieldInfo _ldapSearchResult;
        [DatabaseField("sql_query")]
        private readonly StringFieldInfo _sqlQuery;
        [DatabaseField("sql_query2")]
        private readonly StringFieldInfo _sqlQuery2;
        [DatabaseField("primary_key")]
        private readonly StringFieldInfo _primaryKey;
        [DatabaseField("sql_limit")]
        private readonly Int32FieldInfo _sqlLimit;
        
        //Table Definition
        public const string DictionaryTableName = "ext_table";
        
        /// <summary>
        /// Reads Definition, so the first access triggers the dictionary lookup; the number comes
        /// from the looked-up SoTable rather than from a constant.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;
        
        // Table Definition 
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        
        // Table Definition 
        private SoTable _definition;
        /// <summary>
        /// Caches the definition per instance. The first read looks up DictionaryTableName in the
        /// current dictionary and stores the result in _definition. Later reads return the stored
        /// SoTable without another lookup.
        /// </summary>
        public override SoTable Definition
        {
            get 
            {
                // If the dictionary lookup yields null, _definition stays null and the lookup runs
                // again on the next read.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Instance field initializers run before the constructor body, so this lock object exists
        /// before Definition can be read.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Internal, so only code in this assembly can create instances; the join properties below
        /// get theirs from TablesInfo.Get…TableInfo methods.
        /// </summary>
        internal ExtTableTableInfo() : 
                base(DictionaryTableName)
        {
            //Create Fields
            _extTableId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _extDatasource = new Int32FieldInfo(this, FieldDataType.Int32, "ext_datasource");
            _parentTable = new Int32FieldInfo(this, FieldDataType.Int32, "parent_table");
            _childTable = new Int32FieldInfo(this, FieldDataType.Int32, "child_table");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            // target, priority and sql_limit are exposed as Int32FieldInfo although they are
            // created with FieldDataType.Int16, so callers work with int values for a 16-bit
            // column type.
            _target = new Int32FieldInfo(this, FieldDataType.Int16, "target");
            _priority = new Int32FieldInfo(this, FieldDataType.Int16, "priority");
            // ldap_search_base2, sql_query and sql_query2 are created with FieldDataType.Text,
            // while the other string columns use FieldDataType.String.
            _ldapSearchBase2 = new StringFieldInfo(this, FieldDataType.Text, "ldap_search_base2");
            _ldapSearchFilter = new StringFieldInfo(this, FieldDataType.String, "ldap_search_filter");
            _ldapSearchResult = new StringFieldInfo(this, FieldDataType.String, "ldap_search_result");
            _sqlQuery = new StringFieldInfo(this, FieldDataType.Text, "sql_query");
            _sqlQuery2 = new StringFieldInfo(this, FieldDataType.Text, "sql_query2");
            _primaryKey = new StringFieldInfo(this, FieldDataType.String, "primary_key");
            // All fourteen fields created above go to RegisterFields in declaration order. Adding
            // a column takes four changes: a field, its attribute, a creation line and an entry in
            // that array.
            _sqlLimit = new Int32FieldInfo(this, FieldDataType.Int16, "sql_limit");
            
            //Add fields to table
            RegisterFields(new FieldInfo[] { _extTableId, _extDatasource, _parentTable, _childTable, _name, _target, _priority, _ldapSearchBase2, _ldapSearchFilter, _ldapSearchResult, _sqlQuery, _sqlQuery2, _primaryKey, _sqlLimit });
        }
        
        // Database field: ext_table.id
        public Int32FieldInfo ExtTableId => _extTableId;
        
        // Database field: ext_table.ext_datasource
        public Int32FieldInfo ExtDatasource => _extDatasource;
        
        // Database field: ext_table.parent_table
        public Int32FieldInfo ParentTable => _parentTable;
        
        // Database field: ext_table.child_table
        public Int32FieldInfo ChildTable => _childTable;
        
        // Database field: ext_table.name
        public StringFieldInfo Name => _name;
        
        // Database field: ext_table.target
        public Int32FieldInfo Target => _target;
        
        // Database field: ext_table.priority
        public Int32FieldInfo Priority => _priority;
        
        // Database field: ext_table.ldap_search_base2
        public StringFieldInfo LdapSearchBase2 => _ldapSearchBase2;
        
        // Database field: ext_table.ldap_search_filter
        public StringFieldInfo LdapSearchFilter => _ldapSearchFilter;
        
        // Database field: ext_table.ldap_search_result
        public StringFieldInfo LdapSearchResult => _ldapSearchResult;
        
        // Database field: ext_table.sql_query
        public StringFieldInfo SqlQuery => _sqlQuery;
        
        // Database field: ext_table.sql_query2
        public StringFieldInfo SqlQuery2 => _sqlQuery2;
        
        // Database field: ext_table.primary_key
        public StringFieldInfo PrimaryKey => _primaryKey;
        
        // Database field: ext_table.sql_limit
        public Int32FieldInfo SqlLimit => _sqlLimit;
        
        // Inner join: between ext_table.ext_datasource and ext_datasource.id
        public TargetedInnerJoin<ExtDatasourceTableInfo> ExtDatasource_InnerJoin_ExtDatasource
        {
            get
            {
                ExtDatasourceTableInfo right = TablesInfo.GetExtDatasourceTableInfo();                
                // The condition matches ext_datasource on this table against ExtDatasourceId on
                // the ExtDatasourceTableInfo from TablesInfo. A new join object is built on each
                // read.
                return new TargetedInnerJoin<ExtDatasourceTableInfo>( this.ExtDatasource.Equal(right.ExtDatasourceId) );
            }
        }
        
        // Inner join: between ext_table.parent_table and ext_table.id
        public TargetedInnerJoin<ExtTableTableInfo> ParentTable_InnerJoin_ExtTable
        {
            get
            {
                ExtTableTableInfo right = TablesInfo.GetExtTableTableInfo();                
                // Self-join: a row's parent_table value is compared with the id of the ext_table
                // info from TablesInfo, which reaches the row that parent_table points at.
                return new TargetedInnerJoin<ExtTableTableInfo>( this.ParentTable.Equal(right.ExtTableId) );
            }
        }
        
        // Inner join: between ext_table.child_table and ext_table.id
        public TargetedInnerJoin<ExtTableTableInfo> ChildTable_InnerJoin_ExtTable
        {
            get
            {
                ExtTableTableInfo right = TablesInfo.GetExtTableTableInfo();                
                // Same shape as the parent join, but it follows child_table, so a row with
                // child_table 12 pairs with the row whose id is 12.
                return new TargetedInnerJoin<ExtTableTableInfo>( this.ChildTable.Equal(right.ExtTableId) );
            }
        }
            
        // LeftOuterJoin: from ext_field.ext_table to ext_table.id
        public TargetedLeftOuterJoin<ExtFieldTableInfo> LeftOuterJoin_ExtField_ExtTable
        {
            get
            {
                ExtFieldTableInfo right = TablesInfo.GetExtFieldTableInfo();
                // The condition runs from this table's id to ExtTable on ExtFieldTableInfo, which
                // is the reverse direction of the column comparisons in the inner joins above.
                return new TargetedLeftOuterJoin<ExtFieldTableInfo>( this.ExtTableId.Equal(right.ExtTable) );
            }
        }
    }
}
