using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The database table info for EabEntry
	/// </summary>
	[DatabaseTable("eab_entry")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EabEntryTableInfo : TableInfo
	{
		/// <summary>
		/// The column name in each DatabaseField attribute matches the name passed to the field
		/// info in the constructor; a rename must change both.
		/// </summary>
		[DatabaseField("id")]
		readonly Int32FieldInfo _eabEntryId;

		[DatabaseField("folder_id")]
		readonly Int32FieldInfo _folderId;

		[DatabaseField("name")]
		readonly StringFieldInfo _name;

		[DatabaseField("email_address")]
		readonly StringFieldInfo _emailAddress;

		[DatabaseField("sms_number")]
		readonly StringFieldInfo _smsNumber;

		[DatabaseField("dbi_agent_id")]
		readonly Int32FieldInfo _dbiAgentId;

		[DatabaseField("dbi_key")]
		readonly StringFieldInfo _dbiKey;

		[DatabaseField("dbi_last_syncronized")]
		readonly DateTimeFieldInfo _dbiLastSyncronized;

		[DatabaseField("dbi_last_modified")]
		readonly DateTimeFieldInfo _dbiLastModified;

		[DatabaseField("dbi_delete")]
		readonly Int16FieldInfo _dbiDelete;

		/// <summary>
		/// Filled lazily from the current database dictionary on first use of Definition, then
		/// reused for the life of this instance.
		/// </summary>
		SoTable _definition;

		object _defLock = new object();

		public const string DictionaryTableName = "eab_entry";
		public int DictionaryTableNumber
		{
			get
			{
				// Reads through Definition, so the first access needs a current QuadaDor with a
				// dictionary holding "eab_entry".
				return Definition.TableNumber;
			}
		}

		/// <summary>
		/// Marked obsolete as an error, so any caller fails to compile; kept only so the member
		/// name still resolves.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override SoTable Definition
		{
			get
			{
				// The null test runs outside the lock, so two threads may both fetch the
				// definition; each stores the same dictionary entry, so the second write only
				// repeats the first.
				if (_definition == null)
                    lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				return _definition;
			}
		}
		/// <summary>
		/// Internal, so instances come from TablesInfo rather than callers building their own.
		/// </summary>
		internal EabEntryTableInfo() : base("eab_entry")
		{
			_eabEntryId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
			_folderId = new Int32FieldInfo(this, FieldDataType.Integer, "folder_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_emailAddress = new StringFieldInfo(this, FieldDataType.String, "email_address");
			_smsNumber = new StringFieldInfo(this, FieldDataType.String, "sms_number");
			_dbiAgentId = new Int32FieldInfo(this, FieldDataType.Integer, "dbi_agent_id");
			_dbiKey = new StringFieldInfo(this, FieldDataType.String, "dbi_key");
			_dbiLastSyncronized = new DateTimeFieldInfo(this, FieldDataType.DateTime, "dbi_last_syncronized");
			_dbiLastModified = new DateTimeFieldInfo(this, FieldDataType.DateTime, "dbi_last_modified");
			// The column is declared as FieldDataType.UShort but held in an Int16FieldInfo, so
			// values are read and compared through a signed 16-bit field.
			_dbiDelete = new Int16FieldInfo(this, FieldDataType.UShort, "dbi_delete");
			// Registration order follows declaration order; keep new fields in both the list and
			// the attributes above.
			this.RegisterFields(_eabEntryId, _folderId, _name, _emailAddress, _smsNumber, _dbiAgentId, _dbiKey, _dbiLastSyncronized, _dbiLastModified, _dbiDelete);
		}

		/// <summary>
		/// Gets the Id field info.
		/// </summary>
		public Int32FieldInfo EabEntryId
		{
			get { return _eabEntryId; }
		}

		/// <summary>
		/// Gets the FolderId field info.
		/// </summary>
		public Int32FieldInfo FolderId
		{
			get { return _folderId; }
		}

		/// <summary>
		/// Gets the Name field info.
		/// </summary>
		public StringFieldInfo Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Gets the EmailAddress field info.
		/// </summary>
		public StringFieldInfo EmailAddress
		{
			get { return _emailAddress; }
		}

		/// <summary>
		/// Gets the SmsNumber field info.
		/// </summary>
		public StringFieldInfo SmsNumber
		{
			get { return _smsNumber; }
		}

		/// <summary>
		/// Gets the DbiAgentId field info.
		/// </summary>
		public Int32FieldInfo DbiAgentId
		{
			get { return _dbiAgentId; }
		}

		/// <summary>
		/// Gets the DbiKey field info.
		/// </summary>
		public StringFieldInfo DbiKey
		{
			get { return _dbiKey; }
		}

		/// <summary>
		/// Gets the DbiLastSyncronized field info.
		/// </summary>
		public DateTimeFieldInfo DbiLastSyncronized
		{
			get { return _dbiLastSyncronized; }
		}

		/// <summary>
		/// Gets the DbiLastModified field info.
		/// </summary>
		public DateTimeFieldInfo DbiLastModified
		{
			get { return _dbiLastModified; }
		}

		/// <summary>
		/// Gets the DbiDelete field info.
		/// </summary>
		public Int16FieldInfo DbiDelete
		{
			get { return _dbiDelete; }
		}

		/// <summary>
		/// Gets a joinable for JoinStatement, which reads an inner join from FolderId to EabFolder
		/// </summary>
		public TargetedInnerJoin<EabFolderTableInfo> FolderId_InnerJoin_EabFolder
		{
			get
			{
                // The target table info comes from TablesInfo on every call, so each read builds a
                // new join object.
                var tableinfo = TablesInfo.GetEabFolderTableInfo();
				// An inner join drops entries whose folder_id matches no eab_folder id.
				return new TargetedInnerJoin<EabFolderTableInfo>(FolderId.Equal(tableinfo.EabFolderId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads an inner join from DbiAgentId to DbiAgent
		/// </summary>
		public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
		{
			get
			{
                var tableinfo = TablesInfo.GetDbiAgentTableInfo();
				// As an inner join, entries with no matching dbi_agent row are left out of the
				// result.
				return new TargetedInnerJoin<DbiAgentTableInfo>(DbiAgentId.Equal(tableinfo.DbiAgentId));
			}
		}
		
	}
}
