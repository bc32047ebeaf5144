using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {

	/// <summary>
	/// The schema representation of the StakeholderRoleGroupLink table, an instance of the <see cref="TableInfo"/> class.
	/// </summary>
	/// <remarks>The Runtime Definition of the StakeholderRoleGroupLink table is accessible via the <see cref="SoTable"/> Definition property on this class.</remarks>
	[DatabaseTable("StakeholderRoleGroupLink")]
	[ExcludeFromCodeCoverage]
	public class StakeholderRoleGroupLinkTableInfo : TableInfo {
		/// <summary>
		/// A constant containing the StakeholderRoleGroupLink name as defined in the dictionary
		/// </summary>
		public const string DictionaryTableName = "StakeholderRoleGroupLink";
		/// <summary>
		/// The StakeholderRoleGroupLink tableNumber as defined in the dictionary
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;
		/// <summary>
		/// Marked obsolete with error set to true, so any reference fails to compile. The attribute
		/// stays to point callers to Definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Each DatabaseField name must match the column string passed to the field's constructor
		/// below. The two are kept in step by hand.
		/// </summary>
		[DatabaseField("stakeholderrolegrouplink_id")]
		readonly Int32FieldInfo _stakeholderRoleGroupLinkId;

		[DatabaseField("stakeholderrole_id")]
		readonly Int32FieldInfo _stakeholderRoleId;

		[DatabaseField("group_id")]
		readonly Int32FieldInfo _groupId;

		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// updatedCount is unsigned 16-bit, so it holds 0 through 65535.
		/// </summary>
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Cached dictionary entry. It stays null until Definition is first read.
		/// </summary>
		private SoTable _definition = null;
		private object _defLock = new object();
		/// <summary>
		/// The Runtime Definition of the StakeholderRoleGroupLink table from the Dictionary
		/// </summary>
		public override SoTable Definition {
			// The first read fetches the table from the current dictionary and keeps it. If the
			// lookup gives null, every later read repeats the lookup.
			get {
				if (_definition == null) {
					// The lock only serialises the assignment. Two threads that both see null can
					// each run the lookup in turn.
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Internal, so instances come from inside this assembly, such as through TablesInfo.
		/// </summary>
		internal StakeholderRoleGroupLinkTableInfo()
			:base(DictionaryTableName) {
			_stakeholderRoleGroupLinkId = new Int32FieldInfo(this, FieldDataType.Id, "stakeholderrolegrouplink_id");
			_stakeholderRoleId = new Int32FieldInfo(this, FieldDataType.Id, "stakeholderrole_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.Id, "group_id");
			// registered and updated are typed as UTC date-times.
			_registered = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Fields are registered in declaration order, key first, then the two link columns,
			// then the audit columns.
			this.RegisterFields(
				_stakeholderRoleGroupLinkId,
				_stakeholderRoleId,
				_groupId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount);
		}

		/// <summary>
		/// The mapped "StakeholderRoleGroupLink.stakeholderrolegrouplink_id" field
		/// </summary>
		public Int32FieldInfo StakeholderRoleGroupLinkId => _stakeholderRoleGroupLinkId;

		/// <summary>
		/// The mapped "StakeholderRoleGroupLink.stakeholderrole_id" field
		/// </summary>
		public Int32FieldInfo StakeholderRoleId => _stakeholderRoleId;

		/// <summary>
		/// The mapped "StakeholderRoleGroupLink.group_id" field
		/// </summary>
		public Int32FieldInfo GroupId => _groupId;

		/// <summary>
		/// The mapped "StakeholderRoleGroupLink.registered" field
		/// </summary>
		public DateTimeFieldInfo Registered => _registered;

		/// <summary>
		/// The mapped "StakeholderRoleGroupLink.registered_associate_id" field
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

		/// <summary>
		/// The mapped "StakeholderRoleGroupLink.updated" field
		/// </summary>
		public DateTimeFieldInfo Updated => _updated;

		/// <summary>
		/// The mapped "StakeholderRoleGroupLink.updated_associate_id" field
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <summary>
		/// The mapped "StakeholderRoleGroupLink.updatedCount" field
		/// </summary>
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// A mapped inner join between the StakeholderRoleGroupLink.stakeholderrole_id and StakeholderRole.stakeholderrole_id tables
		/// </summary>
		public TargetedInnerJoin<StakeholderRoleTableInfo> StakeholderRoleId_InnerJoin_StakeholderRole {
			// A new join object is built on every read, with the StakeholderRole side taken from
			// TablesInfo.
			get {
				var right = TablesInfo.GetStakeholderRoleTableInfo();
				// As an inner join, link rows whose stakeholderrole_id has no StakeholderRole row
				// drop out of the result.
				return new TargetedInnerJoin<StakeholderRoleTableInfo>(this.StakeholderRoleId.Equal(right.StakeholderRoleId));
			}
		}

		/// <summary>
		/// A mapped inner join between the StakeholderRoleGroupLink.group_id and UserGroup.usergroup_id tables
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup {
			get {
				var right = TablesInfo.GetUserGroupTableInfo();
				// group_id is compared with UserGroup.usergroup_id, not with a column named
				// group_id.
				return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(right.UserGroupId));
			}
		}

		/// <summary>
		/// A mapped inner join between the StakeholderRoleGroupLink.registered_associate_id and Associate.associate_id tables
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			// Inner join on the registering associate. A link whose registered_associate_id has no
			// matching Associate row is excluded.
			get {
				var right = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(right.AssociateId));
			}
		}

		/// <summary>
		/// A mapped inner join between the StakeholderRoleGroupLink.updated_associate_id and Associate.associate_id tables
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			// This is a second join to Associate, on the updating associate. Using both in one
			// query joins Associate twice.
			get {
				var right = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(right.AssociateId));
			}
		}
	}
} // end namespace
