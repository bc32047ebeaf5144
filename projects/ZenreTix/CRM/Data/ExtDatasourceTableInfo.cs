/*
 * Describes the ext_datasource table to the data layer as typed field objects, so query code can
 * name columns through properties instead of raw strings. The constructor builds one field object
 * per column, each tied to this table, a column data type and the column name, and passes all of
 * them to RegisterFields. The getters then hand out those same instances. The table's dictionary
 * metadata is looked up through the current QuadaDor dictionary the first time Definition is read,
 * and cached after that. One join property links this table's id to the ExtDatasource member of
 * the ext_table table-info.
 */
#pragma warning disable 1591

// ReSharper disable CheckNamespace
namespace ZenreTix.CRM.Data
{    
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SqlClient;




/// <summary>
/// The name "ext_datasource" also appears in the base constructor call and in DictionaryTableName;
/// these are separate literals, so a rename has to touch all three.
/// </summary>
[DatabaseTable("ext_datasource")]
[ExcludeFromCodeCoverage]
public class ExtDatasourceTableInfo : TableInfo
{
    /// <summary>
    /// Each field's DatabaseField attribute repeats the column name that the constructor passes to
    /// the field object; nothing links the two strings, so edit them together.
    /// </summary>
    [DatabaseField("id")]
    private readonly Int32FieldInfo _extDatasourceId;
    [DatabaseField("name")]
    private readonly StringFieldInfo _name;
    [DatabaseField("datatype")]
    private readonly StringFieldInfo _datatype;
    /// <summary>
    /// database_type, port, flags and the update counters are SmallInteger columns but are still
    /// exposed through Int32FieldInfo.
    /// </summary>
    [DatabaseField("database_type")]
    private readonly Int32FieldInfo _databaseType;
    [DatabaseField("dbname")]
    private readonly StringFieldInfo _dbname;
    [DatabaseField("hostname")]
    private readonly StringFieldInfo _hostname;
    [DatabaseField("port")]
    private readonly Int32FieldInfo _port;
    [DatabaseField("path")]
    private readonly StringFieldInfo _path;
    [DatabaseField("username")]
    private readonly StringFieldInfo _username;
    [DatabaseField("password")]
    private readonly StringFieldInfo _password;
    [DatabaseField("flags")]
    private readonly Int32FieldInfo _flags;
    [DatabaseField("next_update")]
    private readonly DateTimeFieldInfo _nextUpdate;
    [DatabaseField("update_interval")]
    private readonly Int32FieldInfo _updateInterval;
    [DatabaseField("update_customer_count")]
    private readonly Int32FieldInfo _updateCustomerCount;
    [DatabaseField("update_company_count")]
    private readonly Int32FieldInfo _updateCompanyCount;
    [DatabaseField("update_lock")]
    private readonly DateTimeFieldInfo _updateLock;
    [DatabaseField("last_update")]
    private readonly DateTimeFieldInfo _lastUpdate;
    [DatabaseField("update_completion_time")]
    private readonly Int32FieldInfo _updateCompletionTime;
    [DatabaseField("update_error_message")]
    private readonly StringFieldInfo _updateErrorMessage;
    [DatabaseField("last_access")]
    private readonly DateTimeFieldInfo _lastAccess;
    [DatabaseField("sql_init")]
    private readonly StringFieldInfo _sqlInit;
    [DatabaseField("unix_socket")]
    private readonly StringFieldInfo _unixSocket;

    /// <summary>
    /// Cache behind Definition; it stays null until the first successful lookup.
    /// </summary>
    private ZenreTix.Data.Dictionary.SoTable _definition;

    /// <summary>
    /// The constant lets callers name the dictionary entry without an instance, and Definition uses
    /// it as the lookup key.
    /// </summary>
    public const string DictionaryTableName = "ext_datasource";
    /// <summary>
    /// Reads Definition, so the first call needs a current QuadaDor dictionary that contains
    /// "ext_datasource".
    /// </summary>
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// Obsolete with the error flag set, so any reference to it fails to compile; its getter would
    /// repeat the dictionary lookup on every call, with no caching.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
    /// <summary>
    /// While _definition is null, the getter takes _defLock and reads the entry for
    /// DictionaryTableName from QuadaDor.GetCurrent().Dictionary. Once it is set, later reads skip
    /// both the lock and the dictionary. If the lookup yields null, the next read tries again.
    /// </summary>
    public override ZenreTix.Data.Dictionary.SoTable Definition { 
        get { 
            if (_definition == null) { 
                lock (_defLock) { 
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
                }
            }
            return _definition;
        }
    }

    /// <summary>
    /// Instance field initializers run before the constructor body, so the lock object exists
    /// before Definition can be read, even though it is declared below it.
    /// </summary>
    private object _defLock = new object();

    internal ExtDatasourceTableInfo() : base("ext_datasource")
    {
        // Only id uses FieldDataType.Integer; the other numeric columns use SmallInteger, although
        // all of them go through Int32FieldInfo.
        _extDatasourceId = new Int32FieldInfo(this,FieldDataType.Integer, "id");
        _name = new StringFieldInfo(this,FieldDataType.String, "name");
        _datatype = new StringFieldInfo(this,FieldDataType.String, "datatype");
        _databaseType = new Int32FieldInfo(this,FieldDataType.SmallInteger, "database_type");
        _dbname = new StringFieldInfo(this,FieldDataType.String, "dbname");
        _hostname = new StringFieldInfo(this,FieldDataType.String, "hostname");
        _port = new Int32FieldInfo(this,FieldDataType.SmallInteger, "port");
        _path = new StringFieldInfo(this,FieldDataType.String, "path");
        _username = new StringFieldInfo(this,FieldDataType.String, "username");
        _password = new StringFieldInfo(this,FieldDataType.String, "password");
        _flags = new Int32FieldInfo(this,FieldDataType.SmallInteger, "flags");
        _nextUpdate = new DateTimeFieldInfo(this,FieldDataType.DateTime, "next_update");
        _updateInterval = new Int32FieldInfo(this,FieldDataType.SmallInteger, "update_interval");
        _updateCustomerCount = new Int32FieldInfo(this,FieldDataType.SmallInteger, "update_customer_count");
        _updateCompanyCount = new Int32FieldInfo(this,FieldDataType.SmallInteger, "update_company_count");
        _updateLock = new DateTimeFieldInfo(this,FieldDataType.DateTime, "update_lock");
        _lastUpdate = new DateTimeFieldInfo(this,FieldDataType.DateTime, "last_update");
        _updateCompletionTime = new Int32FieldInfo(this,FieldDataType.SmallInteger, "update_completion_time");
        // update_error_message and sql_init are declared as Text, while the other string columns
        // use String.
        _updateErrorMessage = new StringFieldInfo(this,FieldDataType.Text, "update_error_message");
        _lastAccess = new DateTimeFieldInfo(this,FieldDataType.DateTime, "last_access");
        _sqlInit = new StringFieldInfo(this,FieldDataType.Text, "sql_init");
        _unixSocket = new StringFieldInfo(this,FieldDataType.String, "unix_socket");

        // All 22 fields are passed here, in declaration order; a new column needs its attribute,
        // constructor assignment, registration and getter kept in step.
        RegisterFields(_extDatasourceId, _name, _datatype, _databaseType, _dbname, _hostname, _port, _path, _username, _password, _flags, _nextUpdate, _updateInterval, _updateCustomerCount, _updateCompanyCount, _updateLock, _lastUpdate, _updateCompletionTime, _updateErrorMessage, _lastAccess, _sqlInit, _unixSocket);


    }


    /// <summary>
    /// Each getter returns the instance built in the constructor, so repeated reads give one shared
    /// field object per column for this table-info.
    /// </summary>
    public Int32FieldInfo ExtDatasourceId
    {
        get { return _extDatasourceId; }
    }

    public StringFieldInfo Name
    {
        get { return _name; }
    }

    public StringFieldInfo Datatype
    {
        get { return _datatype; }
    }

    public Int32FieldInfo DatabaseType
    {
        get { return _databaseType; }
    }

    public StringFieldInfo Dbname
    {
        get { return _dbname; }
    }

    public StringFieldInfo Hostname
    {
        get { return _hostname; }
    }

    public Int32FieldInfo Port
    {
        get { return _port; }
    }

    public StringFieldInfo Path
    {
        get { return _path; }
    }

    public StringFieldInfo Username
    {
        get { return _username; }
    }

    public StringFieldInfo Password
    {
        get { return _password; }
    }

    public Int32FieldInfo Flags
    {
        get { return _flags; }
    }

    public DateTimeFieldInfo NextUpdate
    {
        get { return _nextUpdate; }
    }

    public Int32FieldInfo UpdateInterval
    {
        get { return _updateInterval; }
    }

    public Int32FieldInfo UpdateCustomerCount
    {
        get { return _updateCustomerCount; }
    }

    public Int32FieldInfo UpdateCompanyCount
    {
        get { return _updateCompanyCount; }
    }

    public DateTimeFieldInfo UpdateLock
    {
        get { return _updateLock; }
    }

    public DateTimeFieldInfo LastUpdate
    {
        get { return _lastUpdate; }
    }

    public Int32FieldInfo UpdateCompletionTime
    {
        get { return _updateCompletionTime; }
    }

    public StringFieldInfo UpdateErrorMessage
    {
        get { return _updateErrorMessage; }
    }

    public DateTimeFieldInfo LastAccess
    {
        get { return _lastAccess; }
    }

    public StringFieldInfo SqlInit
    {
        get { return _sqlInit; }
    }

    public StringFieldInfo UnixSocket
    {
        get { return _unixSocket; }
    }


    /// <summary>
    /// A new join is built on every read: the ext_table table-info is fetched from TablesInfo, and
    /// the join wraps an equality between this table's ExtDatasourceId and that table's
    /// ExtDatasource member.
    /// </summary>
    public TargetedLeftOuterJoin<ExtTableTableInfo> LeftOuterJoin_ExtTable_ExtDatasource
    {
        get
        {
            ExtTableTableInfo joinedTable = TablesInfo.GetExtTableTableInfo();
            return new TargetedLeftOuterJoin<ExtTableTableInfo>(ExtDatasourceId.Equal(joinedTable.ExtDatasource));
        }
    }

}


} // ZenreTix.CRM.Data
#pragma warning restore 1591
