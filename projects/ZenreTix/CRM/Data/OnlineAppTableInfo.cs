using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	using Data = ZenreTix.Data;
    /// <summary>
    /// SQL table information object: Contains information about the OnlineApp table structure as registered in the active data dictionary
    /// </summary>
    [DatabaseTable(DictionaryTableName)]
    [ExcludeFromCodeCoverage]
    public class OnlineAppTableInfo : Data.SQL.TableInfo
    {
        /// <summary>
        /// The string in each DatabaseField attribute must match the column name passed to that
        /// field's constructor. Renaming one without the other leaves the attribute and the field
        /// info pointing at different columns.
        /// </summary>
        [DatabaseField("onlineapp_id")]
        readonly Data.SQL.Int32FieldInfo _onlineAppId;
        [DatabaseField("clientId")]
        readonly Data.SQL.StringFieldInfo _clientId;
        [DatabaseField("displayName")]
        readonly Data.SQL.StringFieldInfo _displayName;
        [DatabaseField("partnerName")]
        readonly Data.SQL.StringFieldInfo _partnerName;
        [DatabaseField("authorizationRevoked")]
        readonly Data.SQL.UInt16FieldInfo _authorizationRevoked;
        [DatabaseField("lastUsed")]
        readonly Data.SQL.DateTimeFieldInfo _lastUsed;
        [DatabaseField("registered")]
        readonly Data.SQL.DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        readonly Data.SQL.Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        readonly Data.SQL.DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        readonly Data.SQL.Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        readonly Data.SQL.UInt16FieldInfo _updatedCount;

        /// <summary>
        /// The SQL table name in the active data dictionary
        /// </summary>
        public const String DictionaryTableName = "OnlineApp";
        /// <summary>
        /// The SQL table id in the active data dictionary. 
        /// </summary>
        /// <remarks>
        /// The static member <see cref="RuntimeDefinition"/> is obsolete, but it still exists and can be used for backwards compatibility. Using it generates a compiler error.
        /// </remarks>
        public Int32 DictionaryTableNumber
        {
            // This reads Definition, so the first use triggers the dictionary lookup for this
            // table.
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// OBSOLETE - use the instance property <see cref="Definition"/> or static member <see cref="DictionaryTableNumber"/>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static new ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Each call queries the current database's dictionary and does not use the
            // per-instance cache. It is marked obsolete as an error, so it compiles only where
            // callers already reference it.
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        /// <summary>
        /// Gets the table definition
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // On the first read the definition is looked up by table name and kept for the
                // life of this instance. Later reads return the kept value without consulting the
                // dictionary again.
                if (_definition == null)
                {
                    // The null check happens outside the lock and is not repeated inside it. Two
                    // threads reading at the same time may both perform the lookup, and the later
                    // assignment wins.
                    lock (this._defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// This stays null until Definition is first read.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable? _definition;
        private readonly Object _defLock = new Object();

        /// <summary>
        /// The constructor is internal, so instances come from inside this assembly rather than
        /// from callers.
        /// </summary>
        internal OnlineAppTableInfo() : base(DictionaryTableName)
        {
            // Readonly fields can only be assigned here. Each data type passed must agree with the
            // column as described in the dictionary.
            _onlineAppId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "onlineapp_id");
            _clientId = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "clientId");
            _displayName = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "displayName");
            _partnerName = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "partnerName");
            _authorizationRevoked = new Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt16, "authorizationRevoked");
            // LastUsed is declared as DateTimeVersion2, while Registered and Updated are declared
            // as DateTimeVersion3. Keep each field's declared variant when editing.
            _lastUsed = new Data.SQL.DateTimeFieldInfo(this, FieldDataType.DateTimeVersion2, "lastUsed");
            _registered = new Data.SQL.DateTimeFieldInfo(this, FieldDataType.DateTimeVersion3, "registered");
            _registeredAssociateId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new Data.SQL.DateTimeFieldInfo(this, FieldDataType.DateTimeVersion3, "updated");
            _updatedAssociateId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            
            // Only the fields listed in this array are handed to RegisterFields. A new field needs
            // an entry here as well as its constructor call.
            RegisterFields(new FieldInfo[]
            {
              _onlineAppId ,
              _clientId ,
              _displayName ,
              _partnerName ,
              _authorizationRevoked ,
              _lastUsed ,
              _registered ,
              _registeredAssociateId ,
              _updated ,
              _updatedAssociateId ,
              _updatedCount ,
            });

        }


        #region SQL field and join properties

		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.OnlineappId field
		/// </summary>
		public Data.SQL.Int32FieldInfo OnlineAppId
		{
			get { return _onlineAppId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.ClientId field
		/// </summary>
		public Data.SQL.StringFieldInfo ClientId
		{
			get { return _clientId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.DisplayName field
		/// </summary>
		public Data.SQL.StringFieldInfo DisplayName
		{
			get { return _displayName; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.PartnerName field
		/// </summary>
		public Data.SQL.StringFieldInfo PartnerName
		{
			get { return _partnerName; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.AuthorizationRevoked field
		/// </summary>
		public Data.SQL.UInt16FieldInfo AuthorizationRevoked
		{
			get { return _authorizationRevoked; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.LastUsed field
		/// </summary>
		public Data.SQL.DateTimeFieldInfo LastUsed
		{
			get { return _lastUsed; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.Registered field
		/// </summary>
		public Data.SQL.DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.RegisteredAssociateId field
		/// </summary>
		public Data.SQL.Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.Updated field
		/// </summary>
		public Data.SQL.DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.UpdatedAssociateId field
		/// </summary>
		public Data.SQL.Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OnlineApp.UpdatedCount field
		/// </summary>
		public Data.SQL.UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}
		#endregion

        #region RelationName graph inner join properties joining to table Associate
        /// <summary>
        /// Gets the SQL join information object for inner join to the Associate table on the Associate.AssociateId <= OnlineApp.RegisteredAssociateId condition and OnlineApp as the input Targetable Table/>
        /// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				// Every read of this property fetches the Associate table info and builds a new
				// join object, so nothing is shared between reads.
				AssociateTableInfo a = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				// This is an inner join, so rows whose RegisteredAssociateId has no matching
				// associate drop out of the result.
				return new Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(a.AssociateId));
			}
		}
		#endregion

        #region RelationName graph inner join properties joining to table Associate
        /// <summary>
        /// Gets the SQL join information object for inner join to the Associate table on the Associate.AssociateId <= OnlineApp.UpdatedAssociateId condition and OnlineApp as the input Targetable Table/>
        /// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo a = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				// This join works like the registered-associate join but matches on
				// UpdatedAssociateId instead.
				return new Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(a.AssociateId));
			}
		}
		#endregion
 
        #region RelationName graph outer join properties joining to table Message
        /// <summary>
        /// Gets the SQL join information object for a left outer join to the Message table on the Message.OnlineappId <= OnlineApp.OnlineappId condition and OnlineApp as the input Targetable Table/>
        /// </summary>
		public TargetedLeftOuterJoin<MessageTableInfo> LeftOuterJoin_Message_OnlineappId
		{
			get
			{
				MessageTableInfo a = ZenreTix.Data.TablesInfo.GetMessageTableInfo();
				// This is a left outer join, so OnlineApp rows with no Message rows are kept, and
				// the Message columns for them are empty.
				return new Data.SQL.TargetedLeftOuterJoin<MessageTableInfo>(OnlineAppId.Equal(a.OnlineappId));
			}
		}
        #endregion
    }
}
