/*
 * Describes the ExtAppGroupLink table to the data layer. The constructor builds one field object
 * per column and registers them once, and the typed properties hand out those same objects for
 * building queries. The table's dictionary entry is read lazily through Definition and cached on
 * the instance, and DictionaryTableNumber is read through it. Four join properties each pair one
 * column of this table with the key of ExtApp, UserGroup or Associate, and fetch the other table's
 * info from TablesInfo on each read.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Data
{
	[DatabaseTable("ExtAppGroupLink")]
	[ExcludeFromCodeCoverage]
	public class ExtAppGroupLinkTableInfo : TableInfo
	{
		public const string DictionaryTableName = "ExtAppGroupLink";
		/// <summary>
		/// Reads Definition, so the first call here also triggers and caches the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber { 
            get {
		         return Definition.TableNumber;
		          }
            }

		/// <summary>
		/// Gets the current definition
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
		public static SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }}
		
		/// <summary>
		/// Guards only the assignment of _definition; a reader that finds the cache already set
		/// never takes the lock.
		/// </summary>
		private object _defLock = new object();
		SoTable _definition = null;
        public override SoTable Definition
        {
            get
            {
				// A null result from the lookup leaves the cache empty, so the next read looks the
				// table up again. Once a value is set, the same SoTable is returned for the life
				// of this instance.
				if (_definition == null)
				{
                    lock(_defLock){
						_definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
                
            }
        }

		
		/// <summary>
		/// Each attribute names the same column as the string passed to that field's constructor
		/// below, so renaming a column means changing both places.
		/// </summary>
		[DatabaseField("extappgrouplink_id")]      readonly Int32FieldInfo _extappgrouplinkId;
		[DatabaseField("extapp_id")]      readonly Int32FieldInfo _extAppId;
		[DatabaseField("group_id")]      readonly Int32FieldInfo _groupId;
		[DatabaseField("registered")]      readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]      readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]      readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]      readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]      readonly UInt16FieldInfo _updatedCount;


		internal ExtAppGroupLinkTableInfo() : base("ExtAppGroupLink")
		{
			_extappgrouplinkId = new Int32FieldInfo(this, FieldDataType.Int32, "extappgrouplink_id");
			_extAppId = new Int32FieldInfo(this, FieldDataType.Int32, "extapp_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");
			// Every field created above appears in this array, and the array fixes the order in
			// which the eight fields are registered with the base class.
			RegisterFields(new FieldInfo[] { _extappgrouplinkId, _extAppId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}
		
        public Int32FieldInfo ExtappgrouplinkId { get { return _extappgrouplinkId; } }
		public Int32FieldInfo ExtAppId { get { return _extAppId; } }
		public Int32FieldInfo GroupId { get { return _groupId; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }


		 /// <summary>
		 /// Pairs extapp_id with ExtApp's ExtApp_id. For example, a link row holding 7 meets the
		 /// ExtApp row whose ExtApp_id is 7. A new condition and join object are built on every
		 /// read.
		 /// </summary>
		 public TargetedInnerJoin<ExtAppTableInfo> ExtAppId_InnerJoin_ExtApp
        {
			get {
				 ExtAppTableInfo ti = TablesInfo.GetExtAppTableInfo();
				return new TargetedInnerJoin<ExtAppTableInfo>(ExtAppId.Equal(ti.ExtAppId));
			}

        }

		 public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
			get {
				 UserGroupTableInfo ti = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(ti.UserGroupId));
			}

        }

		 /// <summary>
		 /// This join and the next both target the Associate table. They differ only in which of
		 /// this table's two associate columns is compared with AssociateId.
		 /// </summary>
		 public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
			get {
				 AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ti.AssociateId));
			}

        }

		 public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
			get {
				 AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ti.AssociateId));
			}

        }

	}
}
