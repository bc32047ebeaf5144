using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	using Data = ZenreTix.Data;
    /// <summary>
    /// SQL table information object: Contains information about the OutgoingMessage table structure as registered in the active data dictionary
    /// </summary>
    [DatabaseTable(DictionaryTableName)]
    [ExcludeFromCodeCoverage]
    public class OutgoingMessageTableInfo : Data.SQL.TableInfo
    {
        /// <summary>
        /// The C# name OutgoingMessageId maps to the column "id", and the attribute string must
        /// match the constructor argument below.
        /// </summary>
        [DatabaseField("id")]
        readonly Data.SQL.Int32FieldInfo _outgoingMessageId;
        [DatabaseField("session_key")]
        readonly Data.SQL.StringFieldInfo _sessionKey;
        [DatabaseField("external_message_id")]
        readonly Data.SQL.StringFieldInfo _externalMessageId;
        [DatabaseField("status")]
        readonly Data.SQL.Int32FieldInfo _status;
        [DatabaseField("status_description")]
        readonly Data.SQL.StringFieldInfo _statusDescription;
        [DatabaseField("plugin")]
        readonly Data.SQL.StringFieldInfo _plugin;
        [DatabaseField("registered")]
        readonly Data.SQL.DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        readonly Data.SQL.Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        readonly Data.SQL.DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        readonly Data.SQL.Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// The SQL table name in the active data dictionary
        /// </summary>
        public const String DictionaryTableName = "outgoing_message";
        /// <summary>
        /// The SQL table id in the active data dictionary. 
        /// </summary>
        /// <remarks>
        /// The static member <see cref="RuntimeDefinition"/> is obsolete, but it still exists and can be used for backwards compatibility. Using it generates a compiler error.
        /// </remarks>
        public Int32 DictionaryTableNumber
        {
            // The first access triggers the lazy dictionary lookup inside Definition.
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// OBSOLETE - use the instance property <see cref="Definition"/> or static member <see cref="DictionaryTableNumber"/>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static new ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // This queries the current dictionary on each call and ignores the cached instance
            // definition. The Obsolete attribute makes any use a compile error.
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        /// <summary>
        /// Gets the table definition
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The definition is loaded on the first read and then reused for this instance.
                if (_definition == null)
                {
                    // There is no second null check inside the lock, so simultaneous first reads
                    // may each run the lookup and assign the result.
                    lock (this._defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// This is null until Definition is first read.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable? _definition;
        private readonly Object _defLock = new Object();

        /// <summary>
        /// The constructor is internal, so instances are created only within this assembly.
        /// </summary>
        internal OutgoingMessageTableInfo() : base(DictionaryTableName)
        {
            // Each data type passed here must match the dictionary column. Status is declared as
            // SInt32, while the id and associate columns are declared as Int32.
            _outgoingMessageId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "id");
            _sessionKey = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "session_key");
            _externalMessageId = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "external_message_id");
            _status = new Data.SQL.Int32FieldInfo(this, FieldDataType.SInt32, "status");
            _statusDescription = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "status_description");
            _plugin = new Data.SQL.StringFieldInfo(this, FieldDataType.String, "plugin");
            // Registered and Updated use DateTimeVersion3.
            _registered = new Data.SQL.DateTimeFieldInfo(this, FieldDataType.DateTimeVersion3, "registered");
            _registeredAssociateId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new Data.SQL.DateTimeFieldInfo(this, FieldDataType.DateTimeVersion3, "updated");
            _updatedAssociateId = new Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            
            // Only the fields in this array reach RegisterFields, so every new field also needs an
            // entry here.
            RegisterFields(new FieldInfo[]
            {
              _outgoingMessageId ,
              _sessionKey ,
              _externalMessageId ,
              _status ,
              _statusDescription ,
              _plugin ,
              _registered ,
              _registeredAssociateId ,
              _updated ,
              _updatedAssociateId ,
            });

        }


        #region SQL field and join properties

		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.OutgoingMessageId field
		/// </summary>
		public Data.SQL.Int32FieldInfo OutgoingMessageId
		{
			get { return _outgoingMessageId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.SessionKey field
		/// </summary>
		public Data.SQL.StringFieldInfo SessionKey
		{
			get { return _sessionKey; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.ExternalMessageId field
		/// </summary>
		public Data.SQL.StringFieldInfo ExternalMessageId
		{
			get { return _externalMessageId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.Status field
		/// </summary>
		public Data.SQL.Int32FieldInfo Status
		{
			get { return _status; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.StatusDescription field
		/// </summary>
		public Data.SQL.StringFieldInfo StatusDescription
		{
			get { return _statusDescription; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.Plugin field
		/// </summary>
		public Data.SQL.StringFieldInfo Plugin
		{
			get { return _plugin; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.Registered field
		/// </summary>
		public Data.SQL.DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.RegisteredAssociateId field
		/// </summary>
		public Data.SQL.Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.Updated field
		/// </summary>
		public Data.SQL.DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		/// Gets the SQL field information object for the OutgoingMessage.UpdatedAssociateId field
		/// </summary>
		public Data.SQL.Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		#endregion

        #region RelationName graph inner join properties joining to table Associate
        /// <summary>
        /// Gets the SQL join information object for inner join to the Associate table on the Associate.AssociateId <= OutgoingMessage.RegisteredAssociateId condition and OutgoingMessage as the input Targetable Table/>
        /// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				// A new join object is built on every read, after fetching the Associate table
				// info.
				AssociateTableInfo a = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				// This is an inner join, so rows without a matching associate for
				// RegisteredAssociateId drop out.
				return new Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(a.AssociateId));
			}
		}
		#endregion

        #region RelationName graph inner join properties joining to table Associate
        /// <summary>
        /// Gets the SQL join information object for inner join to the Associate table on the Associate.AssociateId <= OutgoingMessage.UpdatedAssociateId condition and OutgoingMessage as the input Targetable Table/>
        /// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo a = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				// This matches on UpdatedAssociateId and otherwise behaves like the
				// registered-associate join.
				return new Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(a.AssociateId));
			}
		}
		#endregion
 
        #region RelationName graph outer join properties joining to table Sms
        /// <summary>
        /// Gets the SQL join information object for a left outer join to the Sms table on the Sms.OutgoingMessageId <= OutgoingMessage.OutgoingMessageId condition and OutgoingMessage as the input Targetable Table/>
        /// </summary>
		public TargetedLeftOuterJoin<SmsTableInfo> LeftOuterJoin_Sms_OutgoingMessageId
		{
			get
			{
				SmsTableInfo a = ZenreTix.Data.TablesInfo.GetSmsTableInfo();
				// This is a left outer join, so OutgoingMessage rows with no Sms rows remain in
				// the result, with empty Sms columns.
				return new Data.SQL.TargetedLeftOuterJoin<SmsTableInfo>(OutgoingMessageId.Equal(a.OutgoingMessageId));
			}
		}
        #endregion
    }
}
