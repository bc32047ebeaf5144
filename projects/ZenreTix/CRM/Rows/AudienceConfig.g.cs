using System;
using Zomp.SyncMethodGenerator;
using System.Linq; 
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Data.Common;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Client;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.ObjectModel;
using ZenreTix.Exceptions;
using ZenreTix.Text;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The AudienceConfigRow class.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class AudienceConfigRow : TableRowBase
    {
        #region Fields

	    /// <summary>
        /// Table info.
	    /// </summary>
        private AudienceConfigTableInfo _tableInfo;
        /// <summary>
        /// Persisted AudienceConfigId.
	    /// </summary>
	    protected int _persistedAudienceConfigId;
        /// <summary>
        /// Persisted AudienceLayoutId.
	    /// </summary>
	    protected int _persistedAudienceLayoutId;
        /// <summary>
        /// Persisted Seqno.
	    /// </summary>
	    protected short _persistedSeqno;
        /// <summary>
        /// Persisted RegisteredAssociateId.
	    /// </summary>
	    protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// Persisted UpdatedAssociateId.
	    /// </summary>
	    protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// Persisted UpdatedCount.
	    /// </summary>
	    protected short _persistedUpdatedCount;
	    /// <summary>
        /// Current AudienceConfigId.
	    /// </summary>
	    protected int _currentAudienceConfigId;
        /// <summary>
        /// Current AudienceLayoutId.
	    /// </summary>
	    protected int _currentAudienceLayoutId;
        /// <summary>
        /// Current Seqno.
	    /// </summary>
	    protected short _currentSeqno;
        /// <summary>
        /// Current RegisteredAssociateId.
	    /// </summary>
	    protected int _currentRegisteredAssociateId;
        /// <summary>
        /// Current UpdatedAssociateId.
	    /// </summary>
	    protected int _currentUpdatedAssociateId;
        /// <summary>
        /// Current UpdatedCount.
	    /// </summary>
	    protected short _currentUpdatedCount;
   
        #endregion

        #region Data access
		#region Reading

		/// <summary>
		/// Gets or sets the value of the specified column in the row.
		/// Valid values for fieldName are the column names, e.g. "ConfigName" or "Config_Name".
		/// 
		/// Note for DateTime: There are methods in the System.DateTime struct to convert between local
		/// time and UTC forth and back.
		/// </summary>
		public override object this[string fieldName] 
		{
            get
            { 
                switch ( fieldName.ToLowerInvariant().Replace( "_", "" )  )
                {
                    case "audienceconfigid":
                        return this.AudienceConfigId;
                    case "audiencelayoutid":
                        return this.AudienceLayoutId;
                    case "configname":
                        return this.ConfigName;
                    case "configvalue":
                        return this.ConfigValue;
                    case "seqno":
                        return this.Seqno;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "audienceconfigid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "audiencelayoutid":
                        this.AudienceLayoutId = (int)value;
                        return;
                    case "configname":
                        this.ConfigName = (string)value;
                        return;
                    case "configvalue":
                        this.ConfigValue = (string)value;
                        return;
                    case "seqno":
                        this.Seqno = (short)value;
                        return;
                    case "registered":
                        this.Registered = (DateTime)value;
                        return;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        this.Updated = (DateTime)value;
                        return;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        return;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
			}
		}

        /// <summary>
		/// Inner method to handle the SetValue method.
		/// </summary>
		protected override void InternalSetValue( string fieldName, object value )
		{
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "audienceconfigid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "audiencelayoutid":
                    this.AudienceLayoutId = (int)value;
                    return;
                case "configname":
                    this.ConfigName = (string)value;
                    return;
                case "configvalue":
                    this.ConfigValue = (string)value;
                    return;
                case "seqno":
                    this.Seqno = (short)value;
                    return;
                case "registered":
                    this.Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    this.Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    return;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
		}
	
		/// <summary>
		/// Gets the persisted value of a column in the table.
		/// </summary>
		/// <remarks>
		/// This method is not typed, and you must cast the value to the correct type.
		/// Look up the correct type in the database documentation.
        /// Please be aware that the method will return an incorrect value if the value has not been loaded from the database.
		/// </remarks>
		public override object GetPersistedFieldValue( FieldInfo field ) 
		{
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) 
            {
                switch ( field.Name.ToLowerInvariant().Replace("_", "") ) 
                {
                    case "audienceconfigid":
                        return _sentries.FieldRight(_tableInfo.AudienceConfigId).CanDo(EFieldRight.Read) ? _persistedAudienceConfigId : (int)0;
                    case "audiencelayoutid":
                        return _sentries.FieldRight(_tableInfo.AudienceLayoutId).CanDo(EFieldRight.Read) ? _persistedAudienceLayoutId : (int)0;
                    case "configname":
                        return _sentries.FieldRight(_tableInfo.ConfigName).CanDo(EFieldRight.Read) ? _persistedConfigName : string.Empty;
                    case "configvalue":
                        return _sentries.FieldRight(_tableInfo.ConfigValue).CanDo(EFieldRight.Read) ? _persistedConfigValue : string.Empty;
                    case "seqno":
                        return _sentries.FieldRight(_tableInfo.Seqno).CanDo(EFieldRight.Read) ? _persistedSeqno : (short)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
		}

        /// <summary>
        /// Returns true if the persisted value is known. The persisted value of a column is only loaded from
        /// the database if one of the following conditions is met:
        /// - The value is a part of the primary key (and filled in by the constructor.)
        /// - the value is used in a restriction or orderBy.
        /// - the value was requested by subclassing the RowLoadHandler and calling the RegisterResultField method.
        /// - the row was loaded as part of a TableRows object using the default RowLoadHandler.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "audienceconfigid":
                        return _sentries.FieldRight(_tableInfo.AudienceConfigId).CanDo(EFieldRight.Read);
                    case "audiencelayoutid":
                        return _sentries.FieldRight(_tableInfo.AudienceLayoutId).CanDo(EFieldRight.Read);
                    case "configname":
                        return _sentries.FieldRight(_tableInfo.ConfigName).CanDo(EFieldRight.Read);
                    case "configvalue":
                        return _sentries.FieldRight(_tableInfo.ConfigValue).CanDo(EFieldRight.Read);
                    case "seqno":
                        return _sentries.FieldRight(_tableInfo.Seqno).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        protected string _persistedConfigName = string.Empty;
        protected string _persistedConfigValue = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected string _currentConfigName = string.Empty;
        protected string _currentConfigValue = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

		#endregion

		#endregion

        #region Methods

	    protected internal AudienceConfigRow(AudienceConfigRowIdxBase idx)
            : base(idx)
        {
            if ( idx != null )
	        {
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                this._tableInfo = TablesInfo.GetAudienceConfigTableInfo();
	        }
        }
        
        /// <summary>
        /// Create a new row.
        /// </summary>
	    public static AudienceConfigRow CreateNew() 
		{
			return (AudienceConfigRow)ClassFactory.Create(typeof(AudienceConfigRow));
		}

		#region GetFromReader
		
		/// <summary>
		/// Create a new AudienceConfigRow from a reader.
		/// </summary>
		public static AudienceConfigRow GetFromReader(SoDataReader reader, AudienceConfigTableInfo tableInfo)
        {
            AudienceConfigRow row = AudienceConfigRow.CreateNew();
            if (reader[tableInfo.AudienceConfigId] != null)
            {
                row.Load(reader, tableInfo);
            }
           
            return row;
        }
		
		#endregion
		
		#region GetByIdx

		/// <summary>
		/// Create a new row from a query.
		/// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AudienceConfigRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToAudienceConfigRowAsync(cancellationToken);
		}

		/// <summary>
		/// Create a new row from index IdxAudienceConfigId.
		/// </summary>
		public static async Task<AudienceConfigRow> GetFromIdxAudienceConfigIdAsync(int audienceConfigId, System.Threading.CancellationToken cancellationToken = default)
        {
            var idx = new IdxAudienceConfigId(audienceConfigId);
            return await idx.ToAudienceConfigRowAsync(cancellationToken);
        }
		
        #endregion

		#region Get/Set defaults

		/// <summary>
		/// Gets the current table info for this row.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets the current table info for this row.
		/// </summary>
		public AudienceConfigTableInfo AudienceConfigTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

        /// <summary>
        /// Sets default values to certain fields, depending on the current strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

        public override string ToString()
        {
            string str = "AudienceConfig ";

            if (this.IsNew)
                str = str + "[New] ";

            if (this.IsDirty)
                str = str + "[Dirty] ";

            str = str + "(" + this.AudienceConfigId.ToString() + ") ";

            if (this._currentConfigName != string.Empty)
                str = str + this._currentConfigName + ", ";

            if (this._currentConfigValue != string.Empty)
                str = str + this._currentConfigValue + ", ";


            return str;
        }

		#endregion

        #region SQL Methods

            #region Save
        
        /// <summary>
        /// Returns the primary key value.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(this._currentAudienceConfigId));
            }
        }

        /// <summary>
        /// Returns the primary key field.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.AudienceConfigId;
            }
        }

        /// <summary>
        /// Returns true if the row should be created (SqlInsert) in the database.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedAudienceConfigId == 0;
            }
        }

        /// <summary>
        /// Sets the primary key to be a new row.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedAudienceConfigId = 0;
            this._currentAudienceConfigId = -1;
        }

        /// <summary>
        /// Returns true if one or more fields have changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (this._currentAudienceConfigId != this._persistedAudienceConfigId) ||
                        (this._currentAudienceLayoutId != this._persistedAudienceLayoutId) ||
                        (this._currentConfigName != this._persistedConfigName) ||
                        (this._currentConfigValue != this._persistedConfigValue) ||
                        (this._currentSeqno != this._persistedSeqno) ||
                        (this._currentRegistered != this._persistedRegistered) ||
                        (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) ||
                        (this._currentUpdated != this._persistedUpdated) ||
                        (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) ||
                        (this._currentUpdatedCount != this._persistedUpdatedCount) ||
                        false;
            }
        }



        /// <summary>
        /// Retrieve a list of field names and values.
        /// Used by Update and Insert to create correct SQL statements.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection argc = new ArgumentParameterCollection();

                if (IsNew)
                {
                    argc[_tableInfo.AudienceConfigId] = S.Parameter(this._currentAudienceConfigId);
                    argc[_tableInfo.AudienceLayoutId] = S.Parameter(this._currentAudienceLayoutId);
                    argc[_tableInfo.ConfigName] = S.Parameter(this._currentConfigName);
                    argc[_tableInfo.ConfigValue] = S.Parameter(this._currentConfigValue);
                    argc[_tableInfo.Seqno] = S.Parameter(this._currentSeqno, true);
                    argc[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    argc[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    argc[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    argc[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    argc[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                }
                else
                {
                    if (this._currentAudienceConfigId != this._persistedAudienceConfigId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. AudienceConfig.AudienceConfigId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (this._currentAudienceLayoutId != this._persistedAudienceLayoutId)
                    {
                        argc[_tableInfo.AudienceLayoutId] = S.Parameter(this._currentAudienceLayoutId);
                    }
                    if (this._currentConfigName != this._persistedConfigName)
                    {
                        argc[_tableInfo.ConfigName] = S.Parameter(this._currentConfigName);
                    }
                    if (this._currentConfigValue != this._persistedConfigValue)
                    {
                        argc[_tableInfo.ConfigValue] = S.Parameter(this._currentConfigValue);
                    }
                    if (this._currentSeqno != this._persistedSeqno)
                    {
                        argc[_tableInfo.Seqno] = S.Parameter(this._currentSeqno, true);
                    }
                    if (this._currentRegistered != this._persistedRegistered)
                    {
                        argc[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    }
                    if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
                    {
                        argc[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    }
                    if (this._currentUpdated != this._persistedUpdated)
                    {
                        argc[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    }
                    if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
                    {
                        argc[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    }
                    if (this._currentUpdatedCount != this._persistedUpdatedCount)
                    {
                        argc[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                    }

                }

                return argc;
            }
        }

		#endregion

        #region Generateds

        #region Read/Write Properties

	    /// <summary>
        /// Gets the AudienceConfigId property. The field AudienceConfigId is primary key.
        /// </summary>
	    public virtual int AudienceConfigId
        {
		    get
            {
                return this._currentAudienceConfigId;
            }
        }

	    /// <summary>
        /// Gets or sets the AudienceLayoutId property.
        /// </summary>
	    public virtual int AudienceLayoutId
        {
		    get
            {
                return this._currentAudienceLayoutId;
            }
            set
            {
                if (this._currentAudienceLayoutId != value)
                {
                    this._currentAudienceLayoutId = value;
                }
            }
        }

	    /// <summary>
        /// Gets or sets the ConfigName property.
        /// </summary>
	    public virtual string ConfigName
        {
		    get
            {
                return this._currentConfigName;
            }
            set
            {
                if (this._currentConfigName != value)
                {
                    this._currentConfigName = value;
                }
            }
        }

	    /// <summary>
        /// Gets or sets the ConfigValue property.
        /// </summary>
	    public virtual string ConfigValue
        {
		    get
            {
                return this._currentConfigValue;
            }
            set
            {
                if (this._currentConfigValue != value)
                {
                    this._currentConfigValue = value;
                }
            }
        }

	    /// <summary>
        /// Gets or sets the Seqno property.
        /// </summary>
	    public virtual short Seqno
        {
		    get
            {
                return this._currentSeqno;
            }
            set
            {
                if (this._currentSeqno != value)
                {
                    this._currentSeqno = value;
                }
            }
        }

	    /// <summary>
        /// Gets or sets the Registered property. The field AudienceConfig.Registered is date time when the row was created.
        /// </summary>
	    public virtual DateTime Registered
        {
		    get
            {
                return this._currentRegistered;
            }
            set
            {
                if (this._currentRegistered != value)
                {
                    this._currentRegistered = value;
                }
            }
        }

	    /// <summary>
        /// Gets or sets the RegisteredAssociateId property.
        /// </summary>
	    public virtual int RegisteredAssociateId
        {
		    get
            {
                return this._currentRegisteredAssociateId;
            }
            set
            {
                if (this._currentRegisteredAssociateId != value)
                {
                    this._currentRegisteredAssociateId = value;
                }
            }
        }

	    /// <summary>
        /// Gets or sets the Updated property. The field AudienceConfig.Updated is date time when the row was last updated.
        /// </summary>
	    public virtual DateTime Updated
        {
		    get
            {
                return this._currentUpdated;
            }
            set
            {
                if (this._currentUpdated != value)
                {
                    this._currentUpdated = value;
                }
            }
        }

	    /// <summary>
        /// Gets or sets the UpdatedAssociateId property.
        /// </summary>
	    public virtual int UpdatedAssociateId
        {
		    get
            {
                return this._currentUpdatedAssociateId;
            }
            set
            {
                if (this._currentUpdatedAssociateId != value)
                {
                    this._currentUpdatedAssociateId = value;
                }
            }
        }

	    /// <summary>
        /// Gets or sets the UpdatedCount property. The field AudienceConfig.UpdatedCount is number of times the row has been updated.
        /// </summary>
	    public virtual short UpdatedCount
        {
		    get
            {
                return this._currentUpdatedCount;
            }
            set
            {
                if (this._currentUpdatedCount != value)
                {
                    this._currentUpdatedCount = value;
                }
            }
        }

	    #endregion

	    protected override void Reset()
        {
            this._currentAudienceConfigId = this._persistedAudienceConfigId;
            this._currentAudienceLayoutId = this._persistedAudienceLayoutId;
            this._currentConfigName = this._persistedConfigName;
            this._currentConfigValue = this._persistedConfigValue;
            this._currentSeqno = this._persistedSeqno;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
       }

	    #endregion
		
		#region Database Callbacks

                /// <summary>
        /// OnLoad is called when data is read from the SoDataReader.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            this._tableInfo = (AudienceConfigTableInfo)tableInfo;

            this._persistedAudienceConfigId = (int)reader[this._tableInfo.AudienceConfigId];
            this._persistedAudienceLayoutId = (int)reader[this._tableInfo.AudienceLayoutId];
            this._persistedConfigName = (string)reader[this._tableInfo.ConfigName];
            this._persistedConfigValue = (string)reader[this._tableInfo.ConfigValue];
            this._persistedSeqno = (short)reader[this._tableInfo.Seqno];
            this._persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];

            this.Reset();
        }

        /// <summary>
        /// Called when a new primary key is allocated to this row.
        /// Used in QueryCreateNew and on save of new rows.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentAudienceConfigId = primaryKey;
        }

        /// <summary>
        /// Called when the row is about to be saved.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called after the row has been saved. On success the current values become the persisted values.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    this._persistedAudienceConfigId = this._currentAudienceConfigId;
                    this._persistedAudienceLayoutId = this._currentAudienceLayoutId;
                    this._persistedConfigName = this._currentConfigName;
                    this._persistedConfigValue = this._currentConfigValue;
                    this._persistedSeqno = this._currentSeqno;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

	
		/// <summary>
		/// Called by QueryValidate to validate that
		/// the new row contains reasonable values.
		/// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref this._currentAudienceConfigId, this._tableInfo.AudienceConfigId);
            rowValidator.ValidateField(ref this._currentAudienceLayoutId, this._tableInfo.AudienceLayoutId);
            rowValidator.ValidateField(ref this._currentConfigName, this._tableInfo.ConfigName);
            rowValidator.ValidateField(ref this._currentConfigValue, this._tableInfo.ConfigValue);
            rowValidator.ValidateField(ref this._currentSeqno, this._tableInfo.Seqno);
            rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
        }
		#endregion
		
		#region Idx
		#region IdxAudienceConfigId

        /// <summary>
        /// IdxAudienceConfigId is an index on the primary key.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxAudienceConfigId : AudienceConfigRowIdx
		{
            private int _audienceConfigId;

            public IdxAudienceConfigId(int audienceConfigId)
            {
                this._audienceConfigId = audienceConfigId;
            }

			/// <summary>
			/// UpdateRow is called just before the row is loaded.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
                ((AudienceConfigRow)baseRow)._currentAudienceConfigId = this._audienceConfigId;
			}
			
			/// <summary>
			/// Get the restriction for this query.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
                    Restriction rest = this.TableInfo.AudienceConfigId.Equal(S.Parameter(this._audienceConfigId));
                    return rest;
				}
			}


		}

		#endregion
		#endregion
		
		#region Free @Sentry.LoadQueries
		#region CustomSearch
		
		/// <summary>
		/// CustomSearch.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AudienceConfigRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
				_orderBy = PrivateSelect.CreateOrderBy();
            }
			
			/// <summary>
			/// UpdateRow is called just before the row is loaded.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
            {
            }
			
			protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
			
			
			/// <summary>
			/// Restriction
			/// </summary>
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

			/// <summary>
			/// OrderBy
			/// </summary>
			public OrderBy OrderBy
            {
                get 
				{
					return _orderBy;
				}
            }
			
			/// <summary>
			/// Combine the query restriction with the   rightHandSide using an AND operator.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

			/// <summary>
			/// Combine the query restriction with the rightHandSide using an OR operator.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

			
		}
		#endregion
		#endregion
		#region Index/Search Base / GetByQuery
		
		/// <summary>
		/// An index (key) towards a database row. Used in the QueryByIndex methods.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class AudienceConfigRowIdxBase : IdxBase<AudienceConfigTableInfo>
        {
            public static implicit operator AudienceConfigRow(AudienceConfigRowIdxBase pThis)
            {
                return pThis.ToAudienceConfigRow();
            }

            public static implicit operator AudienceConfigRows(AudienceConfigRowIdxBase pThis)
            {
                return pThis.ToAudienceConfigRows();
            }

            protected AudienceConfigRowIdxBase() : base(TablesInfo.GetAudienceConfigTableInfo()){}

			/// <summary>
			/// This property is obsolete and will be removed in the future.
			/// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
			public AudienceConfigTableInfo AudienceConfigTableInfo { 
				get {
					return TableInfo;
				}
			}

            /// <summary>
			/// Create an instance of the row from this query.
			/// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AudienceConfigRow> ToAudienceConfigRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToAudienceConfigRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Create an instance of the row from this query.
			/// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AudienceConfigRow> ToAudienceConfigRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                AudienceConfigRow row = (AudienceConfigRow)ClassFactory.Create(typeof(AudienceConfigRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
			
            /// <summary>
			/// Create an instance of the rows object.
			/// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AudienceConfigRows> ToAudienceConfigRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToAudienceConfigRowsAsync(null, cancellationToken);
            }

			/// <summary>
			/// Create an instance of the rows object.
			/// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AudienceConfigRows> ToAudienceConfigRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                AudienceConfigRows rows = new AudienceConfigRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class AudienceConfigRowIdx : AudienceConfigRowIdxBase
        {
			protected AudienceConfigRowIdx()
            {
            }
        }
		#endregion
    #endregion
    #endregion
    }
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AudienceConfigRecordData
    {
        public int AudienceConfigId = 0;
        public int AudienceLayoutId = 0;
        public string ConfigName = string.Empty;
        public string ConfigValue = string.Empty;
        public short Seqno = 0;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        public short UpdatedCount = 0;
    }
}
