using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;


namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;


    /// <summary>
    /// A strongly typed TableInfo class that represents the <c>"kb_entry_comment"</c> table.
    /// </summary>
    [DatabaseTable("kb_entry_comment")]
    [ExcludeFromCodeCoverage]
    public class KbEntryCommentTableInfo : TableInfo
    {
		[DatabaseField("id")]
		readonly Int32FieldInfo                         _kbEntryCommentId;
		[DatabaseField("kb_entry_id")]
		readonly Int32FieldInfo                         _kbEntryId;
		[DatabaseField("time_posted")]
		readonly DateTimeFieldInfo                      _timePosted;
		[DatabaseField("publish_status")]
		readonly UInt16FieldInfo                        _publishStatus;
		[DatabaseField("author")]
		readonly StringFieldInfo                        _author;
		[DatabaseField("customer_id")]
		readonly Int32FieldInfo                         _customerId;
		[DatabaseField("body")]
		readonly StringFieldInfo                        _body;
		[DatabaseField("dbi_agent_id")]
		readonly Int32FieldInfo                         _dbiAgentId;
		[DatabaseField("dbi_key")]
		readonly StringFieldInfo                        _dbiKey;
		[DatabaseField("dbi_last_syncronized")]
		readonly DateTimeFieldInfo                      _dbiLastSyncronized;
		[DatabaseField("dbi_last_modified")]
		readonly DateTimeFieldInfo                      _dbiLastModified;
        
        /// <summary>
        /// The tablename in the database dictionary
        /// </summary>
        public const string DictionaryTableName = "kb_entry_comment";

        /// <summary>
        /// Gets the table's number in the database dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Gets a reference to the SoTable representation of this table in the dictionary
        /// for whatever database is the current database at the time this property is evaluated.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        private SoTable _definition = null;

        /// <summary>
        /// Gets a reference to the SoTable representation of this table in the dictionary.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Same unlocked null check as in the entry table: concurrent first calls may each
                // perform the lookup, harmlessly storing the same entry.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Cached against the database current on first access; later database
                        // switches are not reflected.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Per-instance lock object, guarding only this instance's lazy definition.
        /// </summary>
        private object _defLock = new object();

	    internal KbEntryCommentTableInfo() : base("kb_entry_comment")
	    {
			_kbEntryCommentId                           = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "id");
			_kbEntryId                                  = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "kb_entry_id");
			_timePosted                                 = new DateTimeFieldInfo                  (this, FieldDataType.DateTime              , "time_posted");
			_publishStatus                              = new UInt16FieldInfo                    (this, FieldDataType.UInt16                , "publish_status");
			_author                                     = new StringFieldInfo                    (this, FieldDataType.String                , "author");
			_customerId                                 = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "customer_id");
			// The comment body is Ntext while author is String, so the two columns differ in
			// storage type.
			_body                                       = new StringFieldInfo                    (this, FieldDataType.Ntext                 , "body");
			_dbiAgentId                                 = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "dbi_agent_id");
			_dbiKey                                     = new StringFieldInfo                    (this, FieldDataType.String                , "dbi_key");
			_dbiLastSyncronized                         = new DateTimeFieldInfo                  (this, FieldDataType.DateTime              , "dbi_last_syncronized");
			_dbiLastModified                            = new DateTimeFieldInfo                  (this, FieldDataType.DateTime              , "dbi_last_modified");
            // Every field constructed above must appear in this list to be registered with the
            // table.
            RegisterFields(new FieldInfo[]
            {
		        _kbEntryCommentId,                  _kbEntryId,                         _timePosted,                        _publishStatus,                     _author,
		        _customerId,                        _body,                              _dbiAgentId,                        _dbiKey,                            _dbiLastSyncronized,
		        _dbiLastModified
            });
        }

		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "id" column.
		/// </summary>
		public Int32FieldInfo KbEntryCommentId
		{
			get { return _kbEntryCommentId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "kb_entry_id" column.
		/// </summary>
		public Int32FieldInfo KbEntryId
		{
			get { return _kbEntryId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "time_posted" column.
		/// </summary>
		public DateTimeFieldInfo TimePosted
		{
			get { return _timePosted; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "publish_status" column.
		/// </summary>
		public UInt16FieldInfo PublishStatus
		{
			get { return _publishStatus; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "author" column.
		/// </summary>
		public StringFieldInfo Author
		{
			get { return _author; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "customer_id" column.
		/// </summary>
		public Int32FieldInfo CustomerId
		{
			get { return _customerId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "body" column.
		/// </summary>
		public StringFieldInfo Body
		{
			get { return _body; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "dbi_agent_id" column.
		/// </summary>
		public Int32FieldInfo DbiAgentId
		{
			get { return _dbiAgentId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "dbi_key" column.
		/// </summary>
		public StringFieldInfo DbiKey
		{
			get { return _dbiKey; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "dbi_last_syncronized" column.
		/// </summary>
		public DateTimeFieldInfo DbiLastSyncronized
		{
			get { return _dbiLastSyncronized; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "dbi_last_modified" column.
		/// </summary>
		public DateTimeFieldInfo DbiLastModified
		{
			get { return _dbiLastModified; }
		}
		
		/// <summary>
		/// Gets an inner join targeting the Foreign Key of the KbEntryId column in this table.
		/// </summary>
		public TargetedInnerJoin<KbEntryTableInfo> KbEntryId_InnerJoin_KbEntry
		{
			get
			{
				var target = TablesInfo.GetKbEntryTableInfo();
				// Inner join: comments whose kb_entry_id has no matching entry are excluded.
				return new TargetedInnerJoin<KbEntryTableInfo>(KbEntryId.Equal(target.KbEntryId));
			}
		}
		
		/// <summary>
		/// Gets an inner join targeting the Foreign Key of the PersonId column in this table.
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
		{
			get
			{
				var target = TablesInfo.GetPersonTableInfo();
				// Joins customer_id to the person table; being inner, comments without a matching
				// person row drop out.
				return new TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(target.PersonId));
			}
		}
		
		/// <summary>
		/// Gets an inner join targeting the Foreign Key of the DbiAgentId column in this table.
		/// </summary>
		public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
		{
			get
			{
				var target = TablesInfo.GetDbiAgentTableInfo();
				return new TargetedInnerJoin<DbiAgentTableInfo>(DbiAgentId.Equal(target.DbiAgentId));
			}
		}
	}
}
