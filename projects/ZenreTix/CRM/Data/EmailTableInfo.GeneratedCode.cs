/*
 * Describes the Email table as typed column descriptors that query code uses to build SQL
 * conditions and joins over email addresses and their bounce and send history. The constructor
 * creates one descriptor per column and registers all of them with the base TableInfo. Definition
 * resolves the table's dictionary entry through the current QuadaDor the first time it is read and
 * caches it for later reads. Each join property builds a fresh condition that links a column here
 * to a key column of another table's info, fetched from TablesInfo. All but the last join go from
 * a foreign key here outward, while the last one goes from Appointment back to this table.
 */
namespace ZenreTix.CRM.Data
{
	using ZenreTix.Diagnostics;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.SQL;
	using System;
	using ZenreTix.Data;
	using System.Diagnostics.CodeAnalysis;

	///<summary>
	///Table info for the accessing table [Email].
	///</summary>
	[DatabaseTable("Email")]
	[ExcludeFromCodeCoverage]
	public class EmailTableInfo : TableInfo
	{
		/// <summary>
		/// The string in each DatabaseField attribute matches the column name given to the same
		/// field info in the constructor, so the two must be kept in step.
		/// </summary>
		[DatabaseField ("email_id")] private readonly Int32FieldInfo _emailId;
		[DatabaseField ("contact_id")] private readonly Int32FieldInfo _contactId;
		[DatabaseField ("person_id")] private readonly Int32FieldInfo _personId;
		[DatabaseField ("project_id")] private readonly Int32FieldInfo _projectId;
		[DatabaseField ("reserved_id1")] private readonly Int32FieldInfo _reservedId1;
		[DatabaseField ("reserved_id2")] private readonly Int32FieldInfo _reservedId2;
		[DatabaseField ("protocol")] private readonly StringFieldInfo _protocol;
		/// <summary>
		/// type uses its own EmailTypeFieldInfo class instead of a plain UInt16FieldInfo, although
		/// the constructor still gives it the UInt16 data type.
		/// </summary>
		[DatabaseField ("type")] private readonly EmailTypeFieldInfo _type;
		[DatabaseField ("description")] private readonly StringFieldInfo _description;
		[DatabaseField ("email_address")] private readonly StringFieldInfo _emailAddress;
		[DatabaseField ("rank")] private readonly UInt16FieldInfo _rank;
		[DatabaseField ("registered")] private readonly DateTimeFieldInfo _registered;
		[DatabaseField ("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField ("updated")] private readonly DateTimeFieldInfo _updated;
		[DatabaseField ("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField ("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
		[DatabaseField ("bounceCount")] private readonly UInt16FieldInfo _bounceCount;
		/// <summary>
		/// lastBounce and lastSent are built with the DateTimeNoTimeZone data type, unlike
		/// registered and updated, which use DateTime.
		/// </summary>
		[DatabaseField ("lastBounce")] private readonly DateTimeFieldInfo _lastBounce;
		[DatabaseField ("lastSent")] private readonly DateTimeFieldInfo _lastSent;
		[DatabaseField ("dbi_agent_id")] private readonly Int32FieldInfo _dbiAgentId;
		[DatabaseField ("appointment_id")] private readonly Int32FieldInfo _appointmentId;
		[DatabaseField ("lastBounceCode")] private readonly Int32FieldInfo _lastBounceCode;
		[DatabaseField ("lastBounceReason")] private readonly StringFieldInfo _lastBounceReason;

		/// <summary>
		/// Null until Definition is first read; after that it holds the dictionary entry for
		/// "Email".
		/// </summary>
		private SoTable _definition;
		public const string DictionaryTableName = "Email";

		///<summary>Returns the dictionary table number.</summary>
		public int DictionaryTableNumber{	get{return this.Definition.TableNumber; }}
		///<summary>Use instance property Definition</summary>
		[Obsolete ("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition{get{return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];}}
		/// <summary>
		/// DictionaryTableNumber reads through this property, so asking for the table number also
		/// triggers the first lookup. The obsolete static RuntimeDefinition is marked as an error
		/// for any caller, and it would repeat the lookup on every read instead of caching.
		/// </summary>
		public override SoTable Definition{
			get{
				// When nothing is cached yet, the lookup runs under _defLock and its result is
				// stored. Every later read returns the stored table directly.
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
		/// This initializer runs before the base constructor, as C# orders field initializers, so
		/// the lock object exists before Definition can be called.
		/// </summary>
		private object _defLock = new Object();

		/// <summary>
		/// The internal constructor means only code in this assembly can create the info. Each
		/// field info receives this table, a dictionary data type and its column name.
		/// </summary>
		internal EmailTableInfo()
		:base("Email")
		{
			_emailId = new Int32FieldInfo(this, FieldDataType.Int32, "email_id");
			_contactId = new Int32FieldInfo(this, FieldDataType.Int32, "contact_id");
			_personId = new Int32FieldInfo(this, FieldDataType.Int32, "person_id");
			_projectId = new Int32FieldInfo(this, FieldDataType.Int32, "project_id");
			_reservedId1 = new Int32FieldInfo(this, FieldDataType.Int32, "reserved_id1");
			_reservedId2 = new Int32FieldInfo(this, FieldDataType.Int32, "reserved_id2");
			_protocol = new StringFieldInfo(this, FieldDataType.String, "protocol");
			_type = new EmailTypeFieldInfo(this, FieldDataType.UInt16, "type");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			_emailAddress = new StringFieldInfo(this, FieldDataType.String, "email_address");
			_rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			_bounceCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "bounceCount");
			_lastBounce = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTimeZone, "lastBounce");
			_lastSent = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTimeZone, "lastSent");
			_dbiAgentId = new Int32FieldInfo(this, FieldDataType.Int32, "dbi_agent_id");
			_appointmentId = new Int32FieldInfo(this, FieldDataType.Int32, "appointment_id");
			// lastBounceCode is given the Int16 data type, while it is held in an Int32FieldInfo.
			_lastBounceCode = new Int32FieldInfo(this, FieldDataType.Int16, "lastBounceCode");
			_lastBounceReason = new StringFieldInfo(this, FieldDataType.String, "lastBounceReason");
			// Registers all 23 descriptors with the base table in the same order as they are
			// declared. A field that is declared but left out of this array is unknown to the base
			// table.
			RegisterFields(new FieldInfo[] {
				_emailId,
				_contactId,
				_personId,
				_projectId,
				_reservedId1,
				_reservedId2,
				_protocol,
				_type,
				_description,
				_emailAddress,
				_rank,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_bounceCount,
				_lastBounce,
				_lastSent,
				_dbiAgentId,
				_appointmentId,
				_lastBounceCode,
				_lastBounceReason
			});
		}

		public Int32FieldInfo EmailId{get { return _emailId; }}
		public Int32FieldInfo ContactId{get { return _contactId; }}
		public Int32FieldInfo PersonId{get { return _personId; }}
		public Int32FieldInfo ProjectId{get { return _projectId; }}
		public Int32FieldInfo ReservedId1{get { return _reservedId1; }}
		public Int32FieldInfo ReservedId2{get { return _reservedId2; }}
		public StringFieldInfo Protocol{get { return _protocol; }}
		public EmailTypeFieldInfo Type{get { return _type; }}
		public StringFieldInfo Description{get { return _description; }}
		public StringFieldInfo EmailAddress{get { return _emailAddress; }}
		public UInt16FieldInfo Rank{get { return _rank; }}
		public DateTimeFieldInfo Registered{get { return _registered; }}
		public Int32FieldInfo RegisteredAssociateId{get { return _registeredAssociateId; }}
		public DateTimeFieldInfo Updated{get { return _updated; }}
		public Int32FieldInfo UpdatedAssociateId{get { return _updatedAssociateId; }}
		public UInt16FieldInfo UpdatedCount{get { return _updatedCount; }}
		public UInt16FieldInfo BounceCount{get { return _bounceCount; }}
		public DateTimeFieldInfo LastBounce{get { return _lastBounce; }}
		public DateTimeFieldInfo LastSent{get { return _lastSent; }}
		public Int32FieldInfo DbiAgentId{get { return _dbiAgentId; }}
		public Int32FieldInfo AppointmentId{get { return _appointmentId; }}
		public Int32FieldInfo LastBounceCode{get { return _lastBounceCode; }}
		public StringFieldInfo LastBounceReason{get { return _lastBounceReason; }}
		/// <summary>
		/// Each of these getters creates a new inner join object on every read. For example,
		/// ContactId_InnerJoin_Contact pairs contact_id here with ContactTableInfo's ContactId
		/// column.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ContactTableInfo> ContactId_InnerJoin_Contact
		{
			get
			{
				ContactTableInfo info = TablesInfo.GetContactTableInfo();
				return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(info.ContactId));
			}
		}
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.PersonTableInfo> PersonId_InnerJoin_Person
		{
			get
			{
				PersonTableInfo info = TablesInfo.GetPersonTableInfo();
				return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(info.PersonId));
			}
		}
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ProjectTableInfo> ProjectId_InnerJoin_Project
		{
			get
			{
				ProjectTableInfo info = TablesInfo.GetProjectTableInfo();
				return new TargetedInnerJoin<ProjectTableInfo>(ProjectId.Equal(info.ProjectId));
			}
		}
		/// <summary>
		/// registered_associate_id and, in the next property, updated_associate_id both join to the
		/// same Associate table info. A query using both joins therefore refers to Associate twice.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
			}
		}
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
			}
		}
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
		{
			get
			{
				DbiAgentTableInfo info = TablesInfo.GetDbiAgentTableInfo();
				return new TargetedInnerJoin<DbiAgentTableInfo>(DbiAgentId.Equal(info.DbiAgentId));
			}
		}
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AppointmentTableInfo> AppointmentId_InnerJoin_Appointment
		{
			get
			{
				AppointmentTableInfo info = TablesInfo.GetAppointmentTableInfo();
				return new TargetedInnerJoin<AppointmentTableInfo>(AppointmentId.Equal(info.AppointmentId));
			}
		}
		/// <summary>
		/// Unlike AppointmentId_InnerJoin_Appointment, which follows appointment_id outward, this
		/// join matches Appointment's EmailId column to this table's email_id. As a left outer join
		/// it keeps unmatched rows on the left side instead of dropping them.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.AppointmentTableInfo> LeftOuterJoin_Appointment_EmailId
		{
			get
			{
				AppointmentTableInfo info = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(EmailId.Equal(info.EmailId));
			}
		}
	}
}
