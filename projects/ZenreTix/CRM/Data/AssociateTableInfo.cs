#pragma warning disable 1591

// !!! Changes made to this file will be lost after the next SoProgen run !!!
// !!! WARNING WARNING WARNING WARNING WARNING WARNING WARNING WARNING !!! 

using System;
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Contains TableInfo, IndexTableInfo and FieldInfo definitions for database table associate.
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("associate")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class AssociateTableInfo : TableInfo
	{
		#region Public constants

		/// <summary>
		/// DictionaryTableName is the name associated with AssociateTableInfo.DatabaseTable
		/// attribute for the AssociateTableInfo class.
		/// </summary>
		public const string DictionaryTableName = "associate";

		#endregion

		#region Static constructor

		/// <summary>
		/// Initializes the associate table field components.
		/// </summary>
		internal AssociateTableInfo() : 
				base("associate")
		{
			// The column names passed here must match the names in the DatabaseField attributes on
			// the backing fields below, letter for letter including case, for example "ejuserId"
			// and "userFlags".
			_associateId = new Int32FieldInfo(this, FieldDataType.Int32, "associate_id");

			_name = new StringFieldInfo(this, FieldDataType.AnsiString, "name");

			_rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");

			_tooltip = new StringFieldInfo(this, FieldDataType.AnsiString, "tooltip");

			_deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");

			_groupIdx = new Int32FieldInfo(this, FieldDataType.Int32, "group_idx");

			// lastlogin, lastlogout and checklistlimit use FieldDataType.Date, while registered
			// and updated use FieldDataType.DateTime. All five share DateTimeFieldInfo, so the
			// declared data type is the only difference between them.
			_lastlogin = new DateTimeFieldInfo(this, FieldDataType.Date, "lastlogin");

			_lastlogout = new DateTimeFieldInfo(this, FieldDataType.Date, "lastlogout");

			_personId = new Int32FieldInfo(this, FieldDataType.Int32, "person_id");

			_checklistlimit = new DateTimeFieldInfo(this, FieldDataType.Date, "checklistlimit");

			// The type column is stored as UInt16 like rank and deleted, but it uses the dedicated
			// AssociateTypeFieldInfo instead of UInt16FieldInfo.
			_type = new AssociateTypeFieldInfo(this, FieldDataType.UInt16, "type");

			_userFlags = new StringFieldInfo(this, FieldDataType.AnsiString, "userFlags");

			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");

			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");

			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");

			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");

			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			_isLocation = new UInt16FieldInfo(this, FieldDataType.UInt16, "isLocation");

			_tzLocationId = new Int32FieldInfo(this, FieldDataType.Int32, "tzLocationId");

			_locationAddress = new StringFieldInfo(this, FieldDataType.AnsiString, "locationAddress");

			// The database column is spelled "ejuserId" with a lower-case u, while the property is
			// EjUserId. Keep the string as the column name, not the property name.
			_ejUserId = new Int32FieldInfo(this, FieldDataType.Int32, "ejuserId");

			_encryptedCheck = new StringFieldInfo(this, FieldDataType.AnsiString, "encryptedCheck");

			_userName = new StringFieldInfo(this, FieldDataType.AnsiString, "userName");

			// This is the only column here whose name uses underscores and ends in a word rather
			// than "_id". Its string must still match the attribute at its declaration.
			_waitingForApproval = new UInt16FieldInfo(this, FieldDataType.UInt16, "waiting_for_approval");

			// Every field built above must appear in this array in the same order as the
			// constructor and the field declarations. Add a new column in all three places: its
			// construction here, the array, and its attributed field below.
			RegisterFields(new FieldInfo[] {
				_associateId,
				_name,
				_rank,
				_tooltip,
				_deleted,
				_groupIdx,
				_lastlogin,
				_lastlogout,
				_personId,
				_checklistlimit,
				_type,
				_userFlags,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_isLocation,
				_tzLocationId,
				_locationAddress,
				_ejUserId,
				_encryptedCheck,
				_userName,
				_waitingForApproval
			});
		}

		#endregion

		#region Public constants and properties

		/// <summary>
		/// Gets the runtime table number for the associate table in the current database dictionary.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Reading the table number goes through Definition, so the first read triggers the
				// dictionary lookup and later reads reuse the cached table.
				return Definition.TableNumber;
			}
		}

		private object _defLock = new object();
		private ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// Gets the SoTable instance for this table.
		/// </summary>
		/// <remarks>This is equivalent to</remarks>
		/// <example>QuadaDor.GetCurrent().Dictionary[AssociateTableInfo.DictionaryTableName]</example>
		/// <exception cref="System.NullReferenceException"/>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get
			{
				// This repeats the dictionary lookup on every call with no caching. The Obsolete
				// attribute passes true as its error flag, so any caller that still references
				// this property fails to compile.
				return QuadaDor.GetCurrent().Dictionary[AssociateTableInfo.DictionaryTableName];
			}
		}

        /// <summary>
        /// Gets the SoTable instance for this table.
        /// </summary>
        /// <remarks>A faster way of calling QuadaDor.GetCurrent().Dictionary[DictionaryTableName] since this caches
        /// the result.</remarks>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
			get
			{
				// The null check sits outside the lock, so threads that arrive before the first
				// store can each run the dictionary lookup, and each assigns its own result. Once
				// a non-null value is stored, every later call returns it without locking or
				// looking up again.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// This resolves through whichever database QuadaDor.GetCurrent() returns
						// on the first successful call. The cached table then stays on this
						// instance, even if the current database or its dictionary is replaced
						// later.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
                // If the lookup stores null, the next call tries again, because the cache only
                // counts as filled when non-null.
                return _definition;
            }
		}

		#endregion

		#region Static properties

		/// <summary>
		/// Each attribute names the same column that the constructor passes for this field. Both
		/// strings must be changed together.
		/// </summary>
		[DatabaseField("associate_id")]
		private readonly Int32FieldInfo _associateId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
		[DatabaseField("group_idx")]
		private readonly Int32FieldInfo _groupIdx;
		[DatabaseField("lastlogin")]
		private readonly DateTimeFieldInfo _lastlogin;
		[DatabaseField("lastlogout")]
		private readonly DateTimeFieldInfo _lastlogout;
		[DatabaseField("person_id")]
		private readonly Int32FieldInfo _personId;
		[DatabaseField("checklistlimit")]
		private readonly DateTimeFieldInfo _checklistlimit;
		[DatabaseField("type")]
		private readonly AssociateTypeFieldInfo _type;
		[DatabaseField("userFlags")]
		private readonly StringFieldInfo _userFlags;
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
		[DatabaseField("isLocation")]
		private readonly UInt16FieldInfo _isLocation;
		[DatabaseField("tzLocationId")]
		private readonly Int32FieldInfo _tzLocationId;
		[DatabaseField("locationAddress")]
		private readonly StringFieldInfo _locationAddress;
		/// <summary>
		/// The attribute keeps the database spelling "ejuserId", matching the constructor, and not
		/// the EjUserId casing used by the property.
		/// </summary>
		[DatabaseField("ejuserId")]
		private readonly Int32FieldInfo _ejUserId;
		[DatabaseField("encryptedCheck")]
		private readonly StringFieldInfo _encryptedCheck;
		[DatabaseField("userName")]
		private readonly StringFieldInfo _userName;
		[DatabaseField("waiting_for_approval")]
		private readonly UInt16FieldInfo _waitingForApproval;

		/// <summary>
		/// Gets FieldInfo instance for the field associateId.
		/// </summary>
		public Int32FieldInfo AssociateId
		{
			get { return _associateId; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field name.
		/// </summary>
		public StringFieldInfo Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field rank.
		/// </summary>
		public UInt16FieldInfo Rank
		{
			get { return _rank; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field tooltip.
		/// </summary>
		public StringFieldInfo Tooltip
		{
			get { return _tooltip; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field deleted.
		/// </summary>
		public UInt16FieldInfo Deleted
		{
			get { return _deleted; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field groupIdx.
		/// </summary>
		public Int32FieldInfo GroupIdx
		{
			get { return _groupIdx; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field lastlogin.
		/// </summary>
		public DateTimeFieldInfo Lastlogin
		{
			get { return _lastlogin; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field lastlogout.
		/// </summary>
		public DateTimeFieldInfo Lastlogout
		{
			get { return _lastlogout; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field personId.
		/// </summary>
		public Int32FieldInfo PersonId
		{
			get { return _personId; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field checklistlimit.
		/// </summary>
		public DateTimeFieldInfo Checklistlimit
		{
			get { return _checklistlimit; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field type.
		/// </summary>
		public AssociateTypeFieldInfo Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field userFlags.
		/// </summary>
		public StringFieldInfo UserFlags
		{
			get { return _userFlags; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field registered.
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field registeredAssociateId.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field updated.
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field updatedAssociateId.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field updatedCount.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field isLocation.
		/// </summary>
		public UInt16FieldInfo IsLocation
		{
			get { return _isLocation; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field tzLocationId.
		/// </summary>
		public Int32FieldInfo TzLocationId
		{
			get { return _tzLocationId; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field locationAddress.
		/// </summary>
		public StringFieldInfo LocationAddress
		{
			get { return _locationAddress; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field ejUserId.
		/// </summary>
		public Int32FieldInfo EjUserId
		{
			get { return _ejUserId; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field encryptedCheck.
		/// </summary>
		public StringFieldInfo EncryptedCheck
		{
			get { return _encryptedCheck; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field userName.
		/// </summary>
		public StringFieldInfo UserName
		{
			get { return _userName; }
		}

		/// <summary>
		/// Gets FieldInfo instance for the field waitingForApproval.
		/// </summary>
		public UInt16FieldInfo WaitingForApproval
		{
			get { return _waitingForApproval; }
		}

		#endregion

		#region Inner Joins

		/// <summary>
		/// Provides an implicit inner join on table "usergroup" via field "group_idx" in table "associate".
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupIdx_InnerJoin_UserGroup
		{
			get
			{
				// Each read of a join property fetches the target table info from TablesInfo and
				// builds a new join object. Callers get a fresh condition every time, not a shared
				// one.
				var target = TablesInfo.GetUserGroupTableInfo();
				// An inner join keeps only associate rows whose group_idx matches a usergroup id.
				// Rows with no matching group are dropped from the result.
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupIdx.Equal(target.UserGroupId));
			}
		}

		/// <summary>
		/// Provides an implicit inner join on table "person" via field "person_id" in table "associate".
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
		{
			get
			{
				var target = TablesInfo.GetPersonTableInfo();
				// As an inner join, this drops associate rows whose person_id has no matching
				// person row.
				return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(target.PersonId));
			}
		}

		/// <summary>
		/// Provides an implicit inner join on table "associate" via field "registered_associate_id" in table "associate".
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				// The target here is the associate table itself. The condition compares this row's
				// registered_associate_id with another associate row's associate_id.
				var target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit inner join on table "associate" via field "updated_associate_id" in table "associate".
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				// This is a self join like the one above, but it goes through updated_associate_id
				// instead.
				var target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit inner join on table "tzlocation" via field "tzLocationId" in table "associate".
		/// </summary>
		public TargetedInnerJoin<TZLocationTableInfo> TzLocationId_InnerJoin_TZLocation
		{
			get
			{
				var target = TablesInfo.GetTZLocationTableInfo();
				// Associate rows whose tzLocationId has no matching tzlocation row are excluded by
				// this inner join.
				return new TargetedInnerJoin<TZLocationTableInfo>(TzLocationId.Equal(target.TZLocationId));
			}
		}

		/// <summary>
		/// Provides an implicit inner join on table "ejuser" via field "ejuserId" in table "associate".
		/// </summary>
		public TargetedInnerJoin<EjuserTableInfo> EjUserId_InnerJoin_Ejuser
		{
			get
			{
				var target = TablesInfo.GetEjuserTableInfo();
				// Associate rows whose ejuserId has no matching ejuser row are excluded by this
				// inner join.
				return new TargetedInnerJoin<EjuserTableInfo>(EjUserId.Equal(target.EjuserId));
			}
		}

		#endregion

		#region Left Outer Joins

		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "register_associate_id" in table "company".
		/// </summary>
		public TargetedLeftOuterJoin<CompanyTableInfo> LeftOuterJoin_Company_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetCompanyTableInfo();
				// In these left outer joins, associate is the kept side and the other table holds
				// the reference. An associate that no company row references still appears, with
				// null company columns. An associate referenced by several company rows appears
				// once per matching row.
				return new TargetedLeftOuterJoin<CompanyTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "updated_associate_id" in table "company".
		/// </summary>
		public TargetedLeftOuterJoin<CompanyTableInfo> LeftOuterJoin_Company_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetCompanyTableInfo();
				// This has the same shape as the join above but matches on the company's
				// updated_associate_id. Joining through both in one query needs the two company
				// sides kept apart.
				return new TargetedLeftOuterJoin<CompanyTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "associate_id" in table "associategrouplink".
		/// </summary>
		public TargetedLeftOuterJoin<AssociateGroupLinkTableInfo> LeftOuterJoin_AssociateGroupLink_AssociateId
		{
			get
			{
				var target = TablesInfo.GetAssociateGroupLinkTableInfo();
				// An associate linked to three groups through associategrouplink yields three
				// result rows from this join, and one row with null link columns if it has none.
				return new TargetedLeftOuterJoin<AssociateGroupLinkTableInfo>(AssociateId.Equal(target.AssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "registered_associate_id" in table "associategrouplink".
		/// </summary>
		public TargetedLeftOuterJoin<AssociateGroupLinkTableInfo> LeftOuterJoin_AssociateGroupLink_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetAssociateGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<AssociateGroupLinkTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "updated_associate_id" in table "associategrouplink".
		/// </summary>
		public TargetedLeftOuterJoin<AssociateGroupLinkTableInfo> LeftOuterJoin_AssociateGroupLink_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetAssociateGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<AssociateGroupLinkTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "Associate_id" in table "associateheadinglink".
		/// </summary>
		public TargetedLeftOuterJoin<AssociateHeadingLinkTableInfo> LeftOuterJoin_AssociateHeadingLink_AssociateId
		{
			get
			{
				var target = TablesInfo.GetAssociateHeadingLinkTableInfo();
				// The summary gives the associateheadinglink column in mixed case, but the
				// condition uses the target's AssociateId field info, so that field's own column
				// name is what is sent.
				return new TargetedLeftOuterJoin<AssociateHeadingLinkTableInfo>(AssociateId.Equal(target.AssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "Registered_Associate_id" in table "associateheadinglink".
		/// </summary>
		public TargetedLeftOuterJoin<AssociateHeadingLinkTableInfo> LeftOuterJoin_AssociateHeadingLink_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetAssociateHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<AssociateHeadingLinkTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "Updated_Associate_id" in table "associateheadinglink".
		/// </summary>
		public TargetedLeftOuterJoin<AssociateHeadingLinkTableInfo> LeftOuterJoin_AssociateHeadingLink_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetAssociateHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<AssociateHeadingLinkTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "associateId" in table "contact".
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_AssociateId
		{
			get
			{
				var target = TablesInfo.GetContactTableInfo();
				return new TargetedLeftOuterJoin<ContactTableInfo>(AssociateId.Equal(target.AssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "register_associate_id" in table "contact".
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetContactTableInfo();
				return new TargetedLeftOuterJoin<ContactTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "updated_associate_id" in table "contact".
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetContactTableInfo();
				return new TargetedLeftOuterJoin<ContactTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "support_associate_id" in table "contact".
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_SupportAssociateId
		{
			get
			{
				var target = TablesInfo.GetContactTableInfo();
				// support_associate_id is a third role, separate from the owner, registering and
				// updating associates. Each role has its own join because one condition can only
				// match one column.
				return new TargetedLeftOuterJoin<ContactTableInfo>(AssociateId.Equal(target.SupportAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "registered_associate_id" in table "person".
		/// </summary>
		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetPersonTableInfo();
				return new TargetedLeftOuterJoin<PersonTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "updated_associate_id" in table "person".
		/// </summary>
		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetPersonTableInfo();
				return new TargetedLeftOuterJoin<PersonTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "support_associate_id" in table "person".
		/// </summary>
		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_SupportAssociateId
		{
			get
			{
				var target = TablesInfo.GetPersonTableInfo();
				return new TargetedLeftOuterJoin<PersonTableInfo>(AssociateId.Equal(target.SupportAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "registeredAssociateId" in table "address".
		/// </summary>
		public TargetedLeftOuterJoin<AddressTableInfo> LeftOuterJoin_Address_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetAddressTableInfo();
				return new TargetedLeftOuterJoin<AddressTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "updatedAssociateId" in table "address".
		/// </summary>
		public TargetedLeftOuterJoin<AddressTableInfo> LeftOuterJoin_Address_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetAddressTableInfo();
				return new TargetedLeftOuterJoin<AddressTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "registeredAssociateId" in table "phone".
		/// </summary>
		public TargetedLeftOuterJoin<PhoneTableInfo> LeftOuterJoin_Phone_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetPhoneTableInfo();
				return new TargetedLeftOuterJoin<PhoneTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "updatedAssociateId" in table "phone".
		/// </summary>
		public TargetedLeftOuterJoin<PhoneTableInfo> LeftOuterJoin_Phone_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetPhoneTableInfo();
				return new TargetedLeftOuterJoin<PhoneTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "associate_id" in table "appointment".
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_AssociateId
		{
			get
			{
				var target = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(AssociateId.Equal(target.AssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "Register_associate_id" in table "appointment".
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "Updated_associate_id" in table "appointment".
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "Assigned_by" in table "appointment".
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_AssignedBy
		{
			get
			{
				var target = TablesInfo.GetAppointmentTableInfo();
				// Assigned_by has no "_id" suffix, but it still holds an associate id, because it
				// is compared with this table's associate_id.
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(AssociateId.Equal(target.AssignedBy));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "Mother_associate_id" in table "appointment".
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_MotherAssociateId
		{
			get
			{
				var target = TablesInfo.GetAppointmentTableInfo();
				// Mother_associate_id is matched against associate_id like the other appointment
				// references. An associate referenced in several appointment columns needs one
				// join per column to find them all.
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(AssociateId.Equal(target.MotherAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "registeredAssociateId" in table "document".
		/// </summary>
		public TargetedLeftOuterJoin<DocumentTableInfo> LeftOuterJoin_Document_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetDocumentTableInfo();
				return new TargetedLeftOuterJoin<DocumentTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "updatedAssociateId" in table "document".
		/// </summary>
		public TargetedLeftOuterJoin<DocumentTableInfo> LeftOuterJoin_Document_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetDocumentTableInfo();
				return new TargetedLeftOuterJoin<DocumentTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "associate_id" in table "project".
		/// </summary>
		public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_AssociateId
		{
			get
			{
				var target = TablesInfo.GetProjectTableInfo();
				// The owner join (associate_id) and the registered and updated joins below all
				// target the project table. Choose the one whose column carries the relation you
				// need.
				return new TargetedLeftOuterJoin<ProjectTableInfo>(AssociateId.Equal(target.AssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "registered_associate_id" in table "project".
		/// </summary>
		public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetProjectTableInfo();
				return new TargetedLeftOuterJoin<ProjectTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "updated_associate_id" in table "project".
		/// </summary>
		public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetProjectTableInfo();
				return new TargetedLeftOuterJoin<ProjectTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "registered_associate_id" in table "projectmember".
		/// </summary>
		public TargetedLeftOuterJoin<ProjectMemberTableInfo> LeftOuterJoin_ProjectMember_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetProjectMemberTableInfo();
				// projectmember offers only the registered and updated joins in this class. There
				// is no join here on a plain associate column of that table.
				return new TargetedLeftOuterJoin<ProjectMemberTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "updated_associate_id" in table "projectmember".
		/// </summary>
		public TargetedLeftOuterJoin<ProjectMemberTableInfo> LeftOuterJoin_ProjectMember_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetProjectMemberTableInfo();
				return new TargetedLeftOuterJoin<ProjectMemberTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "associate_id" in table "sale".
		/// </summary>
		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_AssociateId
		{
			get
			{
				var target = TablesInfo.GetSaleTableInfo();
				// Like the other owner joins, this one multiplies associate rows by the number of
				// sales that reference them.
				return new TargetedLeftOuterJoin<SaleTableInfo>(AssociateId.Equal(target.AssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "registered_associate_id" in table "sale".
		/// </summary>
		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetSaleTableInfo();
				return new TargetedLeftOuterJoin<SaleTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associate_id" in table "associate" referenced in field "updated_associate_id" in table "sale".
		/// </summary>
		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetSaleTableInfo();
				return new TargetedLeftOuterJoin<SaleTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "registeredAssociateId" in table "contactinterest".
		/// </summary>
		public TargetedLeftOuterJoin<ContactInterestTableInfo> LeftOuterJoin_ContactInterest_RegisteredAssociateId
		{
			get
			{
				var target = TablesInfo.GetContactInterestTableInfo();
				// contactinterest, like address, phone, document and projectmember, only offers
				// registered and updated joins in this class.
				return new TargetedLeftOuterJoin<ContactInterestTableInfo>(AssociateId.Equal(target.RegisteredAssociateId));
			}
		}
		/// <summary>
		/// Provides an implicit left outer join for field "associateId" in table "associate" referenced in field "updatedAssociateId" in table "contactinterest".
		/// </summary>
		public TargetedLeftOuterJoin<ContactInterestTableInfo> LeftOuterJoin_ContactInterest_UpdatedAssociateId
		{
			get
			{
				var target = TablesInfo.GetContactInterestTableInfo();
				return new TargetedLeftOuterJoin<ContactInterestTableInfo>(AssociateId.Equal(target.UpdatedAssociateId));
			}
		}

		#endregion

	}
}
