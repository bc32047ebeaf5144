/*
 * Describes the TemporaryKey table to the data layer. A row holds a domain, a target id, a person
 * id, an authkey string, an expiry time and a payload string, plus audit columns. The constructor
 * builds typed field-info objects for all twelve columns and registers them. A few of these use
 * data types that differ from their neighbours. Definition loads the table's dictionary entry by
 * name on first use and caches it. Join properties connect person_id to Person and the two
 * associate columns to Associate. target_id has no join.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("TemporaryKey")]
	[ExcludeFromCodeCoverage]
	public class TemporaryKeyTableInfo : TableInfo
	{
		[DatabaseField("temporarykey_id")]
		private readonly Int32FieldInfo _temporaryKeyId;

		/// <summary>
		/// Uses a TemporaryKeyDomainFieldInfo rather than a plain numeric field info. It is created
		/// with the Word data type.
		/// </summary>
		[DatabaseField("domain")]
		private readonly TemporaryKeyDomainFieldInfo _domain;

		[DatabaseField("target_id")]
		private readonly Int32FieldInfo _targetId;

		[DatabaseField("person_id")]
		private readonly Int32FieldInfo _personId;

		[DatabaseField("authkey")]
		private readonly StringFieldInfo _authkey;

		/// <summary>
		/// Built with FieldDataType.Time, whereas registered and updated use FieldDataType.Date.
		/// </summary>
		[DatabaseField("expires")]
		private readonly DateTimeFieldInfo _expires;

		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Declared after updatedCount, and it keeps that last position in the RegisterFields call.
		/// </summary>
		[DatabaseField("payload")]
		private readonly StringFieldInfo _payload;

		/// <summary>
		/// Holds no value until the first Definition read caches the dictionary entry.
		/// </summary>
		private SoTable _definition;

		public const string DictionaryTableName = "TemporaryKey";

		/// <summary>
		/// Reads Definition, which performs the dictionary lookup if it has not happened yet.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// The obsolete attribute has error set, so any use of this property fails at compile time.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition
		{
			get
			{
				// When nothing is cached, the entry is fetched from the current QuadaDor
				// dictionary under _defLock and saved. Subsequent reads return the saved entry
				// without locking.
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
		/// A field initializer sets this before the constructor body runs, so Definition always has
		/// a lock object to use.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// Only code in this assembly can create it. Each field is bound to this table with a data
		/// type and the column name given in its DatabaseField attribute.
		/// </summary>
		internal TemporaryKeyTableInfo() : base("TemporaryKey")
		{
			_temporaryKeyId = new Int32FieldInfo(this, FieldDataType.Integer, "temporarykey_id");
			_domain = new TemporaryKeyDomainFieldInfo(this, FieldDataType.Word, "domain");
			// target_id uses FieldDataType.Integer4, while the other Int32 fields in this class
			// use FieldDataType.Integer.
			_targetId = new Int32FieldInfo(this, FieldDataType.Integer4, "target_id");
			_personId = new Int32FieldInfo(this, FieldDataType.Integer, "person_id");
			_authkey = new StringFieldInfo(this, FieldDataType.Char, "authkey");
			_expires = new DateTimeFieldInfo(this, FieldDataType.Time, "expires");
			_registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Word, "updatedCount");
			_payload = new StringFieldInfo(this, FieldDataType.Char, "payload");
			// Registers all twelve fields in declaration order, with payload last.
			RegisterFields(_temporaryKeyId, _domain, _targetId, _personId, _authkey, _expires, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _payload);
		}

		/// <summary>
		/// temporarykey_id
		/// </summary>
		public Int32FieldInfo TemporaryKeyId => _temporaryKeyId;

		/// <summary>
		/// domain
		/// </summary>
		public TemporaryKeyDomainFieldInfo Domain => _domain;

		/// <summary>
		/// target_id
		/// </summary>
		public Int32FieldInfo TargetId => _targetId;

		/// <summary>
		/// person_id
		/// </summary>
		public Int32FieldInfo PersonId => _personId;

		/// <summary>
		/// authkey
		/// </summary>
		public StringFieldInfo Authkey => _authkey;

		/// <summary>
		/// expires
		/// </summary>
		public DateTimeFieldInfo Expires => _expires;

		/// <summary>
		/// registered
		/// </summary>
		public DateTimeFieldInfo Registered => _registered;

		/// <summary>
		/// registered_associate_id
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

		/// <summary>
		/// updated
		/// </summary>
		public DateTimeFieldInfo Updated => _updated;

		/// <summary>
		/// updated_associate_id
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <summary>
		/// updatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// payload
		/// </summary>
		public StringFieldInfo Payload => _payload;

		/// <summary>
		/// Each read fetches the Person table info from TablesInfo and builds a new join comparing
		/// person_id with its PersonId.
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
		{
			get
			{
				var joinedTable = TablesInfo.GetPersonTableInfo();
				return new TargetedInnerJoin<PersonTableInfo>(this.PersonId.Equal(joinedTable.PersonId));
			}
		}

		/// <summary>
		/// This property and the one below both target Associate. They differ only in whether
		/// registered_associate_id or updated_associate_id is compared with AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var joinedTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(joinedTable.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var joinedTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(joinedTable.AssociateId));
			}
		}
	}
}
