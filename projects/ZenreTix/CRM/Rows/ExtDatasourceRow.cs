/*
 * Holds one ExtDatasource table row as two copies of each column: the persisted copy, last read
 * from or written to the database, and the current copy that callers edit. OnLoad fills the
 * persisted copies from a reader, and Reset then mirrors them into the current copies. The column
 * properties, the string indexer and InternalSetValue change only the current copies. IsDirty and
 * InnerFieldValuePairs compare the two sets, and OnSavedAsync copies current into persisted after
 * a successful insert or update. The nested Idx classes supply the restriction used to load one
 * row or a collection, either by key or by a search the caller builds.
 */
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.SQL.MetaData;
	using ZenreTix.Exceptions;
    using ZenreTix.Factory;

    using ZenreTix.CRM.Data;

	/// <summary>
	///	Row class for the ExtDatasource table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ExtDatasourceRow : TableRowBase
	{
	
		#region TableRowBase Members

        /// <summary>
        /// Hands this row and the chosen strategy to RowDefaulter and awaits it. Apart from the
        /// field initializers below, no defaults are set in this class itself.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

		/// <summary>
		/// Builds a short diagnostic line from the current copies. For example, a freshly created
		/// row whose Name was set to "A" gives "ExtDatasource [New] [Dirty] (0) A, ": the persisted
		/// key is still 0, so the row is new, and the name differs from its persisted empty string,
		/// so the row is dirty.
		/// </summary>
		public override string ToString()
		{
			string text = "ExtDatasource ";
			if (this.IsNew)
				text += "[New] ";
			if (this.IsDirty)
				text += "[Dirty] ";
			// The key is always printed, even for a new row, where it shows 0 or, after
			// SetRowAsNew, -1.
			text += "(" + this.ExtDatasourceId.ToString() + ") ";
			// Only string columns that are not empty are listed, each followed by ", ", so the
			// text ends with a trailing separator whenever any column is listed. Integer and date
			// columns other than the key never appear.
			if (this._currentName != String.Empty)
				text += this._currentName + ", ";
			if (this._currentDatatype != String.Empty)
				text += this._currentDatatype + ", ";
			if (this._currentDbname != String.Empty)
				text += this._currentDbname + ", ";
			if (this._currentHostname != String.Empty)
				text += this._currentHostname + ", ";
			if (this._currentPath != String.Empty)
				text += this._currentPath + ", ";
			if (this._currentUsername != String.Empty)
				text += this._currentUsername + ", ";
			if (this._currentPassword != String.Empty)
				text += this._currentPassword + ", ";
			if (this._currentUpdateErrorMessage != String.Empty)
				text += this._currentUpdateErrorMessage + ", ";
			if (this._currentSqlInit != String.Empty)
				text += this._currentSqlInit + ", ";
			if (this._currentUnixSocket != String.Empty)
				text += this._currentUnixSocket + ", ";
			return text;
		}

		#region this[fieldName] & SetValue(fieldName, value)
		/// <summary>
		/// Looks a column up by name after lower-casing it and removing underscores, so
		/// "Ext_Datasource_Id", "EXTDATASOURCEID" and "id" all reach the key. This works on the
		/// current copies, the same values the typed properties return.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch(fieldName.ToLowerInvariant().Replace("_", "")) 
				{
					case "id":
					case "extdatasourceid":
						return this.ExtDatasourceId;
					case "name":
						return this.Name;
					case "datatype":
						return this.Datatype;
					case "databasetype":
						return this.DatabaseType;
					case "dbname":
						return this.Dbname;
					case "hostname":
						return this.Hostname;
					case "port":
						return this.Port;
					case "path":
						return this.Path;
					case "username":
						return this.Username;
					case "password":
						return this.Password;
					case "flags":
						return this.Flags;
					case "nextupdate":
						return this.NextUpdate;
					case "updateinterval":
						return this.UpdateInterval;
					case "updatecustomercount":
						return this.UpdateCustomerCount;
					case "updatecompanycount":
						return this.UpdateCompanyCount;
					case "updatelock":
						return this.UpdateLock;
					case "lastupdate":
						return this.LastUpdate;
					case "updatecompletiontime":
						return this.UpdateCompletionTime;
					case "updateerrormessage":
						return this.UpdateErrorMessage;
					case "lastaccess":
						return this.LastAccess;
					case "sqlinit":
						return this.SqlInit;
					case "unixsocket":
						return this.UnixSocket;
				}
			
				// Reached for any name that matched no case, because the getter's switch has no
				// default branch.
				throw new System.ArgumentException("Unknown field: " + fieldName);
			}
			// The key cannot be written here, and both of its names throw SoException. Values are
			// cast directly, so an int or DateTime column needs exactly that boxed type: a boxed
			// long, or a null, throws instead of converting. A null string is accepted and stored
			// as is.
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", "")) 
				{
					case "id":
					case "extdatasourceid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						Name = (string)value;
						break;
					case "datatype":
						Datatype = (string)value;
						break;
					case "databasetype":
						DatabaseType = (int)value;
						break;
					case "dbname":
						Dbname = (string)value;
						break;
					case "hostname":
						Hostname = (string)value;
						break;
					case "port":
						Port = (int)value;
						break;
					case "path":
						Path = (string)value;
						break;
					case "username":
						Username = (string)value;
						break;
					case "password":
						Password = (string)value;
						break;
					case "flags":
						Flags = (int)value;
						break;
					case "nextupdate":
						NextUpdate = (System.DateTime)value;
						break;
					case "updateinterval":
						UpdateInterval = (int)value;
						break;
					case "updatecustomercount":
						UpdateCustomerCount = (int)value;
						break;
					case "updatecompanycount":
						UpdateCompanyCount = (int)value;
						break;
					case "updatelock":
						UpdateLock = (System.DateTime)value;
						break;
					case "lastupdate":
						LastUpdate = (System.DateTime)value;
						break;
					case "updatecompletiontime":
						UpdateCompletionTime = (int)value;
						break;
					case "updateerrormessage":
						UpdateErrorMessage = (string)value;
						break;
					case "lastaccess":
						LastAccess = (System.DateTime)value;
						break;
					case "sqlinit":
						SqlInit = (string)value;
						break;
					case "unixsocket":
						UnixSocket = (string)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		///   Sets the value of the column with columnname to the given value. 
		/// </summary>
		/// <param name="fieldName">The name of the column to set</param>
		/// <param name="value">The value to set the column to</param>
		protected override void InternalSetValue( string fieldName, object value )
		{
			// Mirrors the indexer setter case by case: the same normalised names, the same direct
			// casts and the same SoException for the key. A change to one switch therefore needs
			// the same change in the other.
			switch( fieldName.ToLowerInvariant().Replace( "_", "" ) ) 
			{
				case "id":
				case "extdatasourceid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string)value; 

					break;
				case "datatype":
					Datatype = (string)value; 

					break;
				case "databasetype":
					DatabaseType = (int)value; 

					break;
				case "dbname":
					Dbname = (string)value; 

					break;
				case "hostname":
					Hostname = (string)value; 

					break;
				case "port":
					Port = (int)value; 

					break;
				case "path":
					Path = (string)value; 

					break;
				case "username":
					Username = (string)value; 

					break;
				case "password":
					Password = (string)value; 

					break;
				case "flags":
					Flags = (int)value; 

					break;
				case "nextupdate":
					NextUpdate = (System.DateTime)value; 

					break;
				case "updateinterval":
					UpdateInterval = (int)value; 

					break;
				case "updatecustomercount":
					UpdateCustomerCount = (int)value; 

					break;
				case "updatecompanycount":
					UpdateCompanyCount = (int)value; 

					break;
				case "updatelock":
					UpdateLock = (System.DateTime)value; 

					break;
				case "lastupdate":
					LastUpdate = (System.DateTime)value; 

					break;
				case "updatecompletiontime":
					UpdateCompletionTime = (int)value; 

					break;
				case "updateerrormessage":
					UpdateErrorMessage = (string)value; 

					break;
				case "lastaccess":
					LastAccess = (System.DateTime)value; 

					break;
				case "sqlinit":
					SqlInit = (string)value; 

					break;
				case "unixsocket":
					UnixSocket = (string)value; 

					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion

		#region GetPersistedFieldValue & IsPersistedFieldValueKnown
		/// <summary>
		/// Returns the value last loaded or saved, not the edited one. The field must belong to
		/// this row's table, and the current user's field rights must allow reading it.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row accepts only the exact TableInfo instance it holds, compared by
			// reference. A new row accepts any TableInfo that IsSameTable reports as the same
			// table. Any other field gets null rather than an exception.
			if (((object)field.Parent == (object)this.TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				// Matches on the field's name, normalised the same way as the indexer. Without
				// read right a column yields a fallback instead of the stored value: an empty
				// string, 0, or a default DateTime (equal to DateTime.MinValue), so an unreadable
				// value looks like one never loaded.
				switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
						return (_sentries.FieldRight(_tableInfo.ExtDatasourceId).CanDo(EFieldRight.Read))?
							_persistedExtDatasourceId : default(int);
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))?
							_persistedName : String.Empty;
					case "datatype":
						return (_sentries.FieldRight(_tableInfo.Datatype).CanDo(EFieldRight.Read))?
							_persistedDatatype : String.Empty;
					case "databasetype":
						return (_sentries.FieldRight(_tableInfo.DatabaseType).CanDo(EFieldRight.Read))?
							_persistedDatabaseType : default(int);
					case "dbname":
						return (_sentries.FieldRight(_tableInfo.Dbname).CanDo(EFieldRight.Read))?
							_persistedDbname : String.Empty;
					case "hostname":
						return (_sentries.FieldRight(_tableInfo.Hostname).CanDo(EFieldRight.Read))?
							_persistedHostname : String.Empty;
					case "port":
						return (_sentries.FieldRight(_tableInfo.Port).CanDo(EFieldRight.Read))?
							_persistedPort : default(int);
					case "path":
						return (_sentries.FieldRight(_tableInfo.Path).CanDo(EFieldRight.Read))?
							_persistedPath : String.Empty;
					case "username":
						return (_sentries.FieldRight(_tableInfo.Username).CanDo(EFieldRight.Read))?
							_persistedUsername : String.Empty;
					case "password":
						return (_sentries.FieldRight(_tableInfo.Password).CanDo(EFieldRight.Read))?
							_persistedPassword : String.Empty;
					case "flags":
						return (_sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read))?
							_persistedFlags : default(int);
					case "nextupdate":
						return (_sentries.FieldRight(_tableInfo.NextUpdate).CanDo(EFieldRight.Read))?
							_persistedNextUpdate : default(System.DateTime);
					case "updateinterval":
						return (_sentries.FieldRight(_tableInfo.UpdateInterval).CanDo(EFieldRight.Read))?
							_persistedUpdateInterval : 24;
					case "updatecustomercount":
						return (_sentries.FieldRight(_tableInfo.UpdateCustomerCount).CanDo(EFieldRight.Read))?
							_persistedUpdateCustomerCount : default(int);
					case "updatecompanycount":
						return (_sentries.FieldRight(_tableInfo.UpdateCompanyCount).CanDo(EFieldRight.Read))?
							_persistedUpdateCompanyCount : default(int);
					case "updatelock":
						return (_sentries.FieldRight(_tableInfo.UpdateLock).CanDo(EFieldRight.Read))?
							_persistedUpdateLock : default(System.DateTime);
					case "lastupdate":
						return (_sentries.FieldRight(_tableInfo.LastUpdate).CanDo(EFieldRight.Read))?
							_persistedLastUpdate : default(System.DateTime);
					case "updatecompletiontime":
						return (_sentries.FieldRight(_tableInfo.UpdateCompletionTime).CanDo(EFieldRight.Read))?
							_persistedUpdateCompletionTime : default(int);
					case "updateerrormessage":
						return (_sentries.FieldRight(_tableInfo.UpdateErrorMessage).CanDo(EFieldRight.Read))?
							_persistedUpdateErrorMessage : String.Empty;
					case "lastaccess":
						return (_sentries.FieldRight(_tableInfo.LastAccess).CanDo(EFieldRight.Read))?
							_persistedLastAccess : default(System.DateTime);
					case "sqlinit":
						return (_sentries.FieldRight(_tableInfo.SqlInit).CanDo(EFieldRight.Read))?
							_persistedSqlInit : String.Empty;
					case "unixsocket":
						return (_sentries.FieldRight(_tableInfo.UnixSocket).CanDo(EFieldRight.Read))?
							_persistedUnixSocket : String.Empty;
					default:
						// Within a matching table an unknown name throws, whereas
						// IsPersistedFieldValueKnown answers false for the same input.
						throw new System.ArgumentException( "Unknown field: " + field.Name );
				}
			}

			return null;
		}
	
		/// <summary>
		/// Tells whether GetPersistedFieldValue would return the real stored value. It uses the
		/// same table test and the same read-right check, so the answer is true only when both
		/// pass. A name with no case falls out of the switch and returns false.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (((object)field.Parent == (object)this.TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.ExtDatasourceId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "datatype":
						return _sentries.FieldRight(_tableInfo.Datatype).CanDo(EFieldRight.Read);
					case "databasetype":
						return _sentries.FieldRight(_tableInfo.DatabaseType).CanDo(EFieldRight.Read);
					case "dbname":
						return _sentries.FieldRight(_tableInfo.Dbname).CanDo(EFieldRight.Read);
					case "hostname":
						return _sentries.FieldRight(_tableInfo.Hostname).CanDo(EFieldRight.Read);
					case "port":
						return _sentries.FieldRight(_tableInfo.Port).CanDo(EFieldRight.Read);
					case "path":
						return _sentries.FieldRight(_tableInfo.Path).CanDo(EFieldRight.Read);
					case "username":
						return _sentries.FieldRight(_tableInfo.Username).CanDo(EFieldRight.Read);
					case "password":
						return _sentries.FieldRight(_tableInfo.Password).CanDo(EFieldRight.Read);
					case "flags":
						return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
					case "nextupdate":
						return _sentries.FieldRight(_tableInfo.NextUpdate).CanDo(EFieldRight.Read);
					case "updateinterval":
						return _sentries.FieldRight(_tableInfo.UpdateInterval).CanDo(EFieldRight.Read);
					case "updatecustomercount":
						return _sentries.FieldRight(_tableInfo.UpdateCustomerCount).CanDo(EFieldRight.Read);
					case "updatecompanycount":
						return _sentries.FieldRight(_tableInfo.UpdateCompanyCount).CanDo(EFieldRight.Read);
					case "updatelock":
						return _sentries.FieldRight(_tableInfo.UpdateLock).CanDo(EFieldRight.Read);
					case "lastupdate":
						return _sentries.FieldRight(_tableInfo.LastUpdate).CanDo(EFieldRight.Read);
					case "updatecompletiontime":
						return _sentries.FieldRight(_tableInfo.UpdateCompletionTime).CanDo(EFieldRight.Read);
					case "updateerrormessage":
						return _sentries.FieldRight(_tableInfo.UpdateErrorMessage).CanDo(EFieldRight.Read);
					case "lastaccess":
						return _sentries.FieldRight(_tableInfo.LastAccess).CanDo(EFieldRight.Read);
					case "sqlinit":
						return _sentries.FieldRight(_tableInfo.SqlInit).CanDo(EFieldRight.Read);
					case "unixsocket":
						return _sentries.FieldRight(_tableInfo.UnixSocket).CanDo(EFieldRight.Read);
				}
			}

			return false;	
		}
		#endregion
	
		#endregion

		#region Member variables
        /// <summary>
        /// Set in the constructor and replaced on every OnLoad. Every column lookup, parameter key
        /// and rights check in this class goes through this instance.
        /// </summary>
        private	ZenreTix.CRM.Data.ExtDatasourceTableInfo	_tableInfo;
		/// <summary>
		/// Persisted copies start with the same values as their current counterparts, so a newly
		/// created row is not dirty until some column changes. A persisted key of 0 is what makes
		/// IsNew true.
		/// </summary>
		protected	int _persistedExtDatasourceId;
		protected	string _persistedName = String.Empty;
		protected	string _persistedDatatype = String.Empty;
		protected	int _persistedDatabaseType;
		protected	string _persistedDbname = String.Empty;
		protected	string _persistedHostname = String.Empty;
		protected	int _persistedPort;
		protected	string _persistedPath = String.Empty;
		protected	string _persistedUsername = String.Empty;
		protected	string _persistedPassword = String.Empty;
		protected	int _persistedFlags;
		protected	System.DateTime _persistedNextUpdate = System.DateTime.MinValue;
		/// <summary>
		/// 24 is the starting interval for both copies, and it is also the read-denied fallback in
		/// GetPersistedFieldValue.
		/// </summary>
		protected	int _persistedUpdateInterval = 24;
		protected	int _persistedUpdateCustomerCount;
		protected	int _persistedUpdateCompanyCount;
		protected	System.DateTime _persistedUpdateLock = System.DateTime.MinValue;
		protected	System.DateTime _persistedLastUpdate = System.DateTime.MinValue;
		protected	int _persistedUpdateCompletionTime;
		protected	string _persistedUpdateErrorMessage = String.Empty;
		protected	System.DateTime _persistedLastAccess = System.DateTime.MinValue;
		protected	string _persistedSqlInit = String.Empty;
		protected	string _persistedUnixSocket = String.Empty;
		/// <summary>
		/// Current copies are what the properties return and what InnerFieldValuePairs sends. Reset
		/// copies persisted into current for every column, and OnSavedAsync copies current into
		/// persisted.
		/// </summary>
		protected	int _currentExtDatasourceId;
		protected	string _currentName = String.Empty;
		protected	string _currentDatatype = String.Empty;
		protected	int _currentDatabaseType;
		protected	string _currentDbname = String.Empty;
		protected	string _currentHostname = String.Empty;
		protected	int _currentPort;
		protected	string _currentPath = String.Empty;
		protected	string _currentUsername = String.Empty;
		protected	string _currentPassword = String.Empty;
		protected	int _currentFlags;
		protected	System.DateTime _currentNextUpdate = System.DateTime.MinValue;
		protected	int _currentUpdateInterval = 24;
		protected	int _currentUpdateCustomerCount;
		protected	int _currentUpdateCompanyCount;
		protected	System.DateTime _currentUpdateLock = System.DateTime.MinValue;
		protected	System.DateTime _currentLastUpdate = System.DateTime.MinValue;
		protected	int _currentUpdateCompletionTime;
		protected	string _currentUpdateErrorMessage = String.Empty;
		protected	System.DateTime _currentLastAccess = System.DateTime.MinValue;
		protected	string _currentSqlInit = String.Empty;
		protected	string _currentUnixSocket = String.Empty;
		#endregion

		#region Constructors

		/// <summary>
		/// Takes the table description from the index when one is given, so a row loaded through an
		/// index uses that index's TableInfo instance. With a null index it uses the instance that
		/// TablesInfo.GetExtDatasourceTableInfo returns.
		/// </summary>
		protected internal ExtDatasourceRow(ExtDatasourceRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetExtDatasourceTableInfo();
		}
		#endregion

		#region Static CreateNew function for Late binding
		/// <summary>
		/// Creates the row through ClassFactory by type alone, not with new. Until it is loaded,
		/// such a row has persisted key 0 and reports IsNew.
		/// </summary>
		public static ExtDatasourceRow CreateNew()
		{
            return (ExtDatasourceRow)ClassFactory.Create(typeof(ExtDatasourceRow));
		}
		#endregion

		#region Static GetFromReader (called from subclass)
		/// <summary>
		/// Builds a row from the reader's current record. When the key column reads as null, the
		/// row is returned unloaded, so the caller receives a new, empty row rather than null.
		/// </summary>
		public static ExtDatasourceRow GetFromReader(SoDataReader reader, ExtDatasourceTableInfo tableInfo)
		{
			ExtDatasourceRow row = ExtDatasourceRow.CreateNew();
			if (reader[tableInfo.ExtDatasourceId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		#endregion

        #region Static GetFromCustomSearch

        /// <summary>
        /// Loads a row through a CustomSearch that the caller built. The attribute asks
        /// Zomp.SyncMethodGenerator to emit a synchronous counterpart without the async suffix.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ExtDatasourceRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToExtDatasourceRowAsync(cancellationToken);
        }

        #endregion

        #region Static GetFromIdxExtDatasourceId (called from subclass)
        /// <summary>
        /// Wraps the key in an IdxExtDatasourceId and loads through it. The lookup rules, including
        /// what an unmatched key gives, are those of ToExtDatasourceRowAsync.
        /// </summary>
        public static async System.Threading.Tasks.Task<ExtDatasourceRow> GetFromIdxExtDatasourceIdAsync(int extDatasourceId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            ExtDatasourceRow.IdxExtDatasourceId query = new ExtDatasourceRow.IdxExtDatasourceId(extDatasourceId);
            return await query.ToExtDatasourceRowAsync(cancellationToken);
        }

        #endregion

        /// <summary>
        /// Both properties return the same _tableInfo; the second gives it with its concrete type
        /// so the column FieldInfos can be reached without a cast.
        /// </summary>
        public override TableInfo TableInfo { get { return this._tableInfo; } }
		public ExtDatasourceTableInfo ExtDatasourceTableInfo { get { return this._tableInfo; } }

        /// <summary>
        /// Uses the current key value, not the persisted one. The two differ only after
        /// SetPrimaryKey, SetRowAsNew or an index's UpdateRow changed the current key.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter	InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentExtDatasourceId)); } }
		protected override FieldInfo InnerPrimaryKey { get { return this._tableInfo.ExtDatasourceId; } }

		#region IsNew, SetRowAsNew, IsDirty

		/// <summary>
		/// A row is new exactly when its persisted key is 0. Loading a record with a non-zero key
		/// makes it existing, and so does a successful insert whose current key was non-zero.
		/// </summary>
		public override bool IsNew
		{
			get 
			{ 
				return (this._persistedExtDatasourceId == 0); 
			}
		}
		
		/// <summary>
		/// Forces the row to be treated as an insert. Persisted key 0 makes IsNew true, and current
		/// key -1 differs from it, so IsDirty is true even if no other column changed. The other
		/// columns keep their values and all of them go into the insert, with -1 as the key unless
		/// SetPrimaryKey replaces it.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedExtDatasourceId = 0;
			this._currentExtDatasourceId = -1;
		}
		
		/// <summary>
		/// True when any column's current copy differs from its persisted copy. Strings compare by
		/// value with ==, so setting a column back to its loaded text removes that column from the
		/// difference.
		/// </summary>
		public override bool IsDirty
		{ 
			get 
			{
				return (this._currentExtDatasourceId != this._persistedExtDatasourceId ||
					this._currentName != this._persistedName ||
					this._currentDatatype != this._persistedDatatype ||
					this._currentDatabaseType != this._persistedDatabaseType ||
					this._currentDbname != this._persistedDbname ||
					this._currentHostname != this._persistedHostname ||
					this._currentPort != this._persistedPort ||
					this._currentPath != this._persistedPath ||
					this._currentUsername != this._persistedUsername ||
					this._currentPassword != this._persistedPassword ||
					this._currentFlags != this._persistedFlags ||
					this._currentNextUpdate != this._persistedNextUpdate ||
					this._currentUpdateInterval != this._persistedUpdateInterval ||
					this._currentUpdateCustomerCount != this._persistedUpdateCustomerCount ||
					this._currentUpdateCompanyCount != this._persistedUpdateCompanyCount ||
					this._currentUpdateLock != this._persistedUpdateLock ||
					this._currentLastUpdate != this._persistedLastUpdate ||
					this._currentUpdateCompletionTime != this._persistedUpdateCompletionTime ||
					this._currentUpdateErrorMessage != this._persistedUpdateErrorMessage ||
					this._currentLastAccess != this._persistedLastAccess ||
					this._currentSqlInit != this._persistedSqlInit ||
					this._currentUnixSocket != this._persistedUnixSocket);
			}
		}

		#endregion

		#region InnerFieldValuePairs
		
		/// <summary>
		/// Supplies the column-to-parameter pairs for a save. For a new row every column, key
		/// included, is sent. For an existing row only the changed columns are added. For example,
		/// a row loaded with Port 10 and then set to 11 yields just Port = 11, and an untouched
		/// existing row yields an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{ 
			get 
			{
				var args = new ArgumentParameterCollection();

				if (this.IsNew)
				{
					args[this._tableInfo.ExtDatasourceId] = S.Parameter(this._currentExtDatasourceId);
					args[this._tableInfo.Name] = S.Parameter(this._currentName);
					args[this._tableInfo.Datatype] = S.Parameter(this._currentDatatype);
					args[this._tableInfo.DatabaseType] = S.Parameter(this._currentDatabaseType);
					args[this._tableInfo.Dbname] = S.Parameter(this._currentDbname);
					args[this._tableInfo.Hostname] = S.Parameter(this._currentHostname);
					args[this._tableInfo.Port] = S.Parameter(this._currentPort);
					args[this._tableInfo.Path] = S.Parameter(this._currentPath);
					args[this._tableInfo.Username] = S.Parameter(this._currentUsername);
					args[this._tableInfo.Password] = S.Parameter(this._currentPassword);
					args[this._tableInfo.Flags] = S.Parameter(this._currentFlags);
					args[this._tableInfo.NextUpdate] = S.Parameter(this._currentNextUpdate);
					args[this._tableInfo.UpdateInterval] = S.Parameter(this._currentUpdateInterval);
					args[this._tableInfo.UpdateCustomerCount] = S.Parameter(this._currentUpdateCustomerCount);
					args[this._tableInfo.UpdateCompanyCount] = S.Parameter(this._currentUpdateCompanyCount);
					args[this._tableInfo.UpdateLock] = S.Parameter(this._currentUpdateLock);
					args[this._tableInfo.LastUpdate] = S.Parameter(this._currentLastUpdate);
					args[this._tableInfo.UpdateCompletionTime] = S.Parameter(this._currentUpdateCompletionTime);
					args[this._tableInfo.UpdateErrorMessage] = S.Parameter(this._currentUpdateErrorMessage);
					args[this._tableInfo.LastAccess] = S.Parameter(this._currentLastAccess);
					args[this._tableInfo.SqlInit] = S.Parameter(this._currentSqlInit);
					args[this._tableInfo.UnixSocket] = S.Parameter(this._currentUnixSocket);
				}
				else
				{
					// The key is never part of an update. A changed key on an existing row stops
					// here with SoIllegalOperationException, so no update is built for a different
					// id.
					if (this._currentExtDatasourceId != this._persistedExtDatasourceId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExtDatasource.ExtDatasourceId) should be the same for an SQL UPDATE command!", true);
					
					// Each remaining column is compared on its own; strings compare by value, and
					// DateTime values compare by ticks.
					if (this._currentName != this._persistedName)
						args[this._tableInfo.Name] = S.Parameter(this._currentName);

					if (this._currentDatatype != this._persistedDatatype)
						args[this._tableInfo.Datatype] = S.Parameter(this._currentDatatype);

					if (this._currentDatabaseType != this._persistedDatabaseType)
						args[this._tableInfo.DatabaseType] = S.Parameter(this._currentDatabaseType);

					if (this._currentDbname != this._persistedDbname)
						args[this._tableInfo.Dbname] = S.Parameter(this._currentDbname);

					if (this._currentHostname != this._persistedHostname)
						args[this._tableInfo.Hostname] = S.Parameter(this._currentHostname);

					if (this._currentPort != this._persistedPort)
						args[this._tableInfo.Port] = S.Parameter(this._currentPort);

					if (this._currentPath != this._persistedPath)
						args[this._tableInfo.Path] = S.Parameter(this._currentPath);

					if (this._currentUsername != this._persistedUsername)
						args[this._tableInfo.Username] = S.Parameter(this._currentUsername);

					if (this._currentPassword != this._persistedPassword)
						args[this._tableInfo.Password] = S.Parameter(this._currentPassword);

					if (this._currentFlags != this._persistedFlags)
						args[this._tableInfo.Flags] = S.Parameter(this._currentFlags);

					if (this._currentNextUpdate != this._persistedNextUpdate)
						args[this._tableInfo.NextUpdate] = S.Parameter(this._currentNextUpdate);

					if (this._currentUpdateInterval != this._persistedUpdateInterval)
						args[this._tableInfo.UpdateInterval] = S.Parameter(this._currentUpdateInterval);

					if (this._currentUpdateCustomerCount != this._persistedUpdateCustomerCount)
						args[this._tableInfo.UpdateCustomerCount] = S.Parameter(this._currentUpdateCustomerCount);

					if (this._currentUpdateCompanyCount != this._persistedUpdateCompanyCount)
						args[this._tableInfo.UpdateCompanyCount] = S.Parameter(this._currentUpdateCompanyCount);

					if (this._currentUpdateLock != this._persistedUpdateLock)
						args[this._tableInfo.UpdateLock] = S.Parameter(this._currentUpdateLock);

					if (this._currentLastUpdate != this._persistedLastUpdate)
						args[this._tableInfo.LastUpdate] = S.Parameter(this._currentLastUpdate);

					if (this._currentUpdateCompletionTime != this._persistedUpdateCompletionTime)
						args[this._tableInfo.UpdateCompletionTime] = S.Parameter(this._currentUpdateCompletionTime);

					if (this._currentUpdateErrorMessage != this._persistedUpdateErrorMessage)
						args[this._tableInfo.UpdateErrorMessage] = S.Parameter(this._currentUpdateErrorMessage);

					if (this._currentLastAccess != this._persistedLastAccess)
						args[this._tableInfo.LastAccess] = S.Parameter(this._currentLastAccess);

					if (this._currentSqlInit != this._persistedSqlInit)
						args[this._tableInfo.SqlInit] = S.Parameter(this._currentSqlInit);

					if (this._currentUnixSocket != this._persistedUnixSocket)
						args[this._tableInfo.UnixSocket] = S.Parameter(this._currentUnixSocket);
				}
				return args;
			}
		}
		#endregion
		
		#region Field properties

        /// <summary>
        /// Read-only. The current key changes only through SetPrimaryKey, SetRowAsNew, Reset,
        /// OnLoad or an index's UpdateRow.
        /// </summary>
        public virtual int ExtDatasourceId { get { return this._currentExtDatasourceId; } }

        /// <summary>
        /// Each column property reads and writes only the current copy. A setter stores the value
        /// only when it differs, raises no event and performs no rights check or validation;
        /// Validate applies the column rules separately.
        /// </summary>
        public virtual string Name
		{
			get { return this._currentName; }
			set 
			{
				if (this._currentName != value)
				{
					this._currentName = value;
				}
			}
		}

		public virtual string Datatype
		{
			get { return this._currentDatatype; }
			set 
			{
				if (this._currentDatatype != value)
				{
					this._currentDatatype = value;
				}
			}
		}

		public virtual int DatabaseType
		{
			get { return this._currentDatabaseType; }
			set 
			{
				if (this._currentDatabaseType != value)
				{
					this._currentDatabaseType = value;
				}
			}
		}

		public virtual string Dbname
		{
			get { return this._currentDbname; }
			set 
			{
				if (this._currentDbname != value)
				{
					this._currentDbname = value;
				}
			}
		}

		public virtual string Hostname
		{
			get { return this._currentHostname; }
			set 
			{
				if (this._currentHostname != value)
				{
					this._currentHostname = value;
				}
			}
		}

		public virtual int Port
		{
			get { return this._currentPort; }
			set 
			{
				if (this._currentPort != value)
				{
					this._currentPort = value;
				}
			}
		}

		public virtual string Path
		{
			get { return this._currentPath; }
			set 
			{
				if (this._currentPath != value)
				{
					this._currentPath = value;
				}
			}
		}

		public virtual string Username
		{
			get { return this._currentUsername; }
			set 
			{
				if (this._currentUsername != value)
				{
					this._currentUsername = value;
				}
			}
		}

		public virtual string Password
		{
			get { return this._currentPassword; }
			set 
			{
				if (this._currentPassword != value)
				{
					this._currentPassword = value;
				}
			}
		}

		public virtual int Flags
		{
			get { return this._currentFlags; }
			set 
			{
				if (this._currentFlags != value)
				{
					this._currentFlags = value;
				}
			}
		}

		public virtual System.DateTime NextUpdate
		{
			get { return this._currentNextUpdate; }
			set 
			{
				if (this._currentNextUpdate != value)
				{
					this._currentNextUpdate = value;
				}
			}
		}

		/// <summary>
		/// Starts at 24 on both copies, so leaving it untouched on a new row still sends 24 in the
		/// insert.
		/// </summary>
		public virtual int UpdateInterval
		{
			get { return this._currentUpdateInterval; }
			set 
			{
				if (this._currentUpdateInterval != value)
				{
					this._currentUpdateInterval = value;
				}
			}
		}

		public virtual int UpdateCustomerCount
		{
			get { return this._currentUpdateCustomerCount; }
			set 
			{
				if (this._currentUpdateCustomerCount != value)
				{
					this._currentUpdateCustomerCount = value;
				}
			}
		}

		public virtual int UpdateCompanyCount
		{
			get { return this._currentUpdateCompanyCount; }
			set 
			{
				if (this._currentUpdateCompanyCount != value)
				{
					this._currentUpdateCompanyCount = value;
				}
			}
		}

		public virtual System.DateTime UpdateLock
		{
			get { return this._currentUpdateLock; }
			set 
			{
				if (this._currentUpdateLock != value)
				{
					this._currentUpdateLock = value;
				}
			}
		}

		public virtual System.DateTime LastUpdate
		{
			get { return this._currentLastUpdate; }
			set 
			{
				if (this._currentLastUpdate != value)
				{
					this._currentLastUpdate = value;
				}
			}
		}

		public virtual int UpdateCompletionTime
		{
			get { return this._currentUpdateCompletionTime; }
			set 
			{
				if (this._currentUpdateCompletionTime != value)
				{
					this._currentUpdateCompletionTime = value;
				}
			}
		}

		public virtual string UpdateErrorMessage
		{
			get { return this._currentUpdateErrorMessage; }
			set 
			{
				if (this._currentUpdateErrorMessage != value)
				{
					this._currentUpdateErrorMessage = value;
				}
			}
		}

		public virtual System.DateTime LastAccess
		{
			get { return this._currentLastAccess; }
			set 
			{
				if (this._currentLastAccess != value)
				{
					this._currentLastAccess = value;
				}
			}
		}

		public virtual string SqlInit
		{
			get { return this._currentSqlInit; }
			set 
			{
				if (this._currentSqlInit != value)
				{
					this._currentSqlInit = value;
				}
			}
		}

		public virtual string UnixSocket
		{
			get { return this._currentUnixSocket; }
			set 
			{
				if (this._currentUnixSocket != value)
				{
					this._currentUnixSocket = value;
				}
			}
		}

		#endregion

		#region Internal Reset, Load, SetPrimaryKey, Save & Validate methods
		/// <summary>
		/// Discards edits by copying every persisted value back into the current copies, key
		/// included, which makes IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			this._currentExtDatasourceId = this._persistedExtDatasourceId;
			this._currentName = this._persistedName;
			this._currentDatatype = this._persistedDatatype;
			this._currentDatabaseType = this._persistedDatabaseType;
			this._currentDbname = this._persistedDbname;
			this._currentHostname = this._persistedHostname;
			this._currentPort = this._persistedPort;
			this._currentPath = this._persistedPath;
			this._currentUsername = this._persistedUsername;
			this._currentPassword = this._persistedPassword;
			this._currentFlags = this._persistedFlags;
			this._currentNextUpdate = this._persistedNextUpdate;
			this._currentUpdateInterval = this._persistedUpdateInterval;
			this._currentUpdateCustomerCount = this._persistedUpdateCustomerCount;
			this._currentUpdateCompanyCount = this._persistedUpdateCompanyCount;
			this._currentUpdateLock = this._persistedUpdateLock;
			this._currentLastUpdate = this._persistedLastUpdate;
			this._currentUpdateCompletionTime = this._persistedUpdateCompletionTime;
			this._currentUpdateErrorMessage = this._persistedUpdateErrorMessage;
			this._currentLastAccess = this._persistedLastAccess;
			this._currentSqlInit = this._persistedSqlInit;
			this._currentUnixSocket = this._persistedUnixSocket;
		}

		/// <summary>
		/// Adopts the TableInfo the reader was read through, then fills only the persisted copies
		/// with direct casts. A value not of the exact CLR type throws InvalidCastException, and a
		/// null for an int or DateTime column throws as well.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			this._tableInfo = (ExtDatasourceTableInfo)tableInfo;

			this._persistedExtDatasourceId = (int)reader[this._tableInfo.ExtDatasourceId];
			this._persistedName = (string)reader[this._tableInfo.Name];
			this._persistedDatatype = (string)reader[this._tableInfo.Datatype];
			this._persistedDatabaseType = (int)reader[this._tableInfo.DatabaseType];
			this._persistedDbname = (string)reader[this._tableInfo.Dbname];
			this._persistedHostname = (string)reader[this._tableInfo.Hostname];
			this._persistedPort = (int)reader[this._tableInfo.Port];
			this._persistedPath = (string)reader[this._tableInfo.Path];
			this._persistedUsername = (string)reader[this._tableInfo.Username];
			this._persistedPassword = (string)reader[this._tableInfo.Password];
			this._persistedFlags = (int)reader[this._tableInfo.Flags];
			this._persistedNextUpdate = (System.DateTime)reader[this._tableInfo.NextUpdate];
			this._persistedUpdateInterval = (int)reader[this._tableInfo.UpdateInterval];
			this._persistedUpdateCustomerCount = (int)reader[this._tableInfo.UpdateCustomerCount];
			this._persistedUpdateCompanyCount = (int)reader[this._tableInfo.UpdateCompanyCount];
			this._persistedUpdateLock = (System.DateTime)reader[this._tableInfo.UpdateLock];
			this._persistedLastUpdate = (System.DateTime)reader[this._tableInfo.LastUpdate];
			this._persistedUpdateCompletionTime = (int)reader[this._tableInfo.UpdateCompletionTime];
			this._persistedUpdateErrorMessage = (string)reader[this._tableInfo.UpdateErrorMessage];
			this._persistedLastAccess = (System.DateTime)reader[this._tableInfo.LastAccess];
			this._persistedSqlInit = (string)reader[this._tableInfo.SqlInit];
			this._persistedUnixSocket = (string)reader[this._tableInfo.UnixSocket];

			// Without this call the current copies would keep their previous values, and the
			// freshly loaded row would report itself dirty.
			this.Reset();
		}

		/// <summary>
		/// Sets only the current key. The persisted key catches up in OnSavedAsync after a
		/// successful insert or update, which is also when IsNew turns false, provided the key is
		/// non-zero.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentExtDatasourceId = primaryKey;
		}

		/// <summary>
		/// Adds nothing to the base save step and awaits it directly.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful insert or update the current values become the persisted ones, so the
		/// row is clean and, with a non-zero key, no longer new. A failed save, or a save of any
		/// other SqlType, leaves both copies as they were. The base handler runs in every case,
		/// after the copy.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					this._persistedExtDatasourceId = this._currentExtDatasourceId;
					this._persistedName = this._currentName;
					this._persistedDatatype = this._currentDatatype;
					this._persistedDatabaseType = this._currentDatabaseType;
					this._persistedDbname = this._currentDbname;
					this._persistedHostname = this._currentHostname;
					this._persistedPort = this._currentPort;
					this._persistedPath = this._currentPath;
					this._persistedUsername = this._currentUsername;
					this._persistedPassword = this._currentPassword;
					this._persistedFlags = this._currentFlags;
					this._persistedNextUpdate = this._currentNextUpdate;
					this._persistedUpdateInterval = this._currentUpdateInterval;
					this._persistedUpdateCustomerCount = this._currentUpdateCustomerCount;
					this._persistedUpdateCompanyCount = this._currentUpdateCompanyCount;
					this._persistedUpdateLock = this._currentUpdateLock;
					this._persistedLastUpdate = this._currentLastUpdate;
					this._persistedUpdateCompletionTime = this._currentUpdateCompletionTime;
					this._persistedUpdateErrorMessage = this._currentUpdateErrorMessage;
					this._persistedLastAccess = this._currentLastAccess;
					this._persistedSqlInit = this._currentSqlInit;
					this._persistedUnixSocket = this._currentUnixSocket;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Passes each current value by reference, together with its column description, so the
		/// validator can both check the value and adjust it in place. Persisted copies are not
		/// touched, so any adjustment shows up as a dirty column and is included in the next save.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField( ref this._currentExtDatasourceId, this._tableInfo.ExtDatasourceId );		
			rowValidator.ValidateField( ref this._currentName, this._tableInfo.Name );		
			rowValidator.ValidateField( ref this._currentDatatype, this._tableInfo.Datatype );		
			rowValidator.ValidateField( ref this._currentDatabaseType, this._tableInfo.DatabaseType );		
			rowValidator.ValidateField( ref this._currentDbname, this._tableInfo.Dbname );		
			rowValidator.ValidateField( ref this._currentHostname, this._tableInfo.Hostname );		
			rowValidator.ValidateField( ref this._currentPort, this._tableInfo.Port );		
			rowValidator.ValidateField( ref this._currentPath, this._tableInfo.Path );		
			rowValidator.ValidateField( ref this._currentUsername, this._tableInfo.Username );		
			rowValidator.ValidateField( ref this._currentPassword, this._tableInfo.Password );		
			rowValidator.ValidateField( ref this._currentFlags, this._tableInfo.Flags );		
			rowValidator.ValidateField( ref this._currentNextUpdate, this._tableInfo.NextUpdate );		
			rowValidator.ValidateField( ref this._currentUpdateInterval, this._tableInfo.UpdateInterval );		
			rowValidator.ValidateField( ref this._currentUpdateCustomerCount, this._tableInfo.UpdateCustomerCount );		
			rowValidator.ValidateField( ref this._currentUpdateCompanyCount, this._tableInfo.UpdateCompanyCount );		
			rowValidator.ValidateField( ref this._currentUpdateLock, this._tableInfo.UpdateLock );		
			rowValidator.ValidateField( ref this._currentLastUpdate, this._tableInfo.LastUpdate );		
			rowValidator.ValidateField( ref this._currentUpdateCompletionTime, this._tableInfo.UpdateCompletionTime );		
			rowValidator.ValidateField( ref this._currentUpdateErrorMessage, this._tableInfo.UpdateErrorMessage );		
			rowValidator.ValidateField( ref this._currentLastAccess, this._tableInfo.LastAccess );		
			rowValidator.ValidateField( ref this._currentSqlInit, this._tableInfo.SqlInit );		
			rowValidator.ValidateField( ref this._currentUnixSocket, this._tableInfo.UnixSocket );
		}
		#endregion
		
        #region Inherited inner classes

        /// <summary>
		/// ExtDatasourceRowIdxBase is the base class for all Idx-classes for the ExtDatasourceRow class.
		/// The Idx-classes are used to specify "pointers" to rows in the table represented by the ExtDatasourceRow-subclasses.
		/// The ExtDatasourceRowIdxBase class inherits from the IdxBase class where the SelectRow function are specified
		/// which execute the SQL sent to the database.
		/// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class ExtDatasourceRowIdxBase : IdxBase<ExtDatasourceTableInfo> 
		{
            /// <summary>
            /// Every index of this table starts with the TableInfo from
            /// TablesInfo.GetExtDatasourceTableInfo. Rows built from the index take that instance
            /// in their constructor.
            /// </summary>
            protected ExtDatasourceRowIdxBase()
                : base(TablesInfo.GetExtDatasourceTableInfo())
		    {
		    }
            /// <summary>
            /// Shortcut for referring to the .TableInfo-property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public ExtDatasourceTableInfo ExtDatasourceTableInfo { get { return this.TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ExtDatasourceRow> ToExtDatasourceRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Shorthand for the overload below with no load handler; the null is cast so that
                // overload resolution picks the single-row method.
                return await ToExtDatasourceRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ExtDatasourceRow> ToExtDatasourceRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Passes this index as the constructor argument, so the new row uses this index's
                // TableInfo. RowLoadAsync then fills the row, with the optional handler given the
                // chance to take part.
                ExtDatasourceRow row = (ExtDatasourceRow)ClassFactory.Create(typeof(ExtDatasourceRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Shorthand for the collection overload below, with no handler factory.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ExtDatasourceRows> ToExtDatasourceRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToExtDatasourceRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ExtDatasourceRows> ToExtDatasourceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The collection is bound to this index, so it loads with the same restriction and
                // ordering that the index supplies.
                ExtDatasourceRows rows = new ExtDatasourceRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
		}

        /// <summary>
        /// ExtDatasourceRowIdx inherits from the ExtDatasourceRowIdxBase class
        /// which specifies all common functionality and properies for the Idx-classes.
        /// The ExtDatasourceRowIdx class is used to define common properties, functionality and fields
        /// that does not really fit into the normal Idx-behavior and needs to be overridden in the
        /// concrete Idx-classes. In the ExtDatasourceRowIdx class, the selecting of rows is taken care off.
        /// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ExtDatasourceRowIdx : ExtDatasourceRowIdxBase { }


        /// <summary>
        /// IdxExtDatasourceId inherits from the base class ExtDatasourceRowIdx.
        /// The purpose of an IdxExtDatasourceIdx class is to retrieve data from
        /// the database, and manipulate the data without using instances of the
        /// ExtDatasourceRow class.
        /// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxExtDatasourceId : ExtDatasourceRowIdx
		{
			/// <summary>
			/// The key value this index matches. It is fixed at construction, so one instance
			/// always points at the same row.
			/// </summary>
			private int _extDatasourceId;

			public IdxExtDatasourceId(int extDatasourceId)
			{
				this._extDatasourceId = extDatasourceId;
			}

            /// <summary>
            /// Writes the searched key into the row's current key only and leaves the persisted key
            /// alone. For a row whose persisted key is different, IsDirty becomes true, and
            /// building update pairs for that existing row throws.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
			{
				((ExtDatasourceRow)baseRow)._currentExtDatasourceId = this._extDatasourceId;
			}

			#region InnerRestriction
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Restricts the query to the single key, sent as a parameter rather than
					// written into the SQL text.
					return this.TableInfo.ExtDatasourceId.Equal(S.Parameter(this._extDatasourceId));
				}
			}

            #endregion
        }

        /// <summary>
        /// CustomSearch inherits from the base class .
        /// The CustomSearch class is used to specify create custom queries and search
        /// the database for rows without requiring row classes to define a
        /// restriction.
        /// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtDatasourceRowIdx
        {
            /// <summary>
            /// Starts as null, meaning no restriction has been set yet; the And and Or helpers
            /// treat null as a blank starting point.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The order-by object is created once here and exposed only through a getter, so
            /// callers work on that same object rather than replacing it.
            /// </summary>
            public CustomSearch()
            {
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a custom search has no single key to write into the row,
            /// unlike IdxExtDatasourceId.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { return; }

            #region InnerRestriction and InnerOrderBy
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Returns whatever the caller built, including null when nothing was set.
                get { return this._restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }
            #endregion


            /// <summary>
            /// Gets or sets the restriction for this query.
            /// </summary>
            public Restriction Restriction
            {
                get { return this._restriction; }
                // Assigning replaces any restriction built up so far with RestrictionAnd or
                // RestrictionOr; assigning null clears it.
                set { this._restriction = value; }
            }

            /// <summary>
            /// Gets the order-by for this query.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>
            /// ANDs the restriction for this query with a new restriction.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call simply adopts the argument. Later calls combine from left to
                // right, so RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields (a And
                // b) Or c.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }
            /// <summary>
            /// ORs the restriction for this query with a new restriction.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Uses the same first-call rule as RestrictionAnd, and the two can be mixed freely
                // in any order.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }

		}

        #endregion
	}
}
