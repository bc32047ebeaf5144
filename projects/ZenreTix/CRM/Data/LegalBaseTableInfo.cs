/*
 * Describes the LegalBase table: eleven column descriptors, including registration and update
 * audit columns, are built in the constructor and passed in declaration order to RegisterFields.
 * Typed accessors expose each column for use in restrictions and selections. Two inner-join
 * properties resolve the registering and updating associate ids against the associate table. A
 * left outer join links legalbase_id to the consent person table. Definition fetches the
 * dictionary entry named LegalBase on first read and keeps it for later reads.
 */
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;


namespace ZenreTix.CRM.Data
{
	[DatabaseTable("LegalBase")]
	[ExcludeFromCodeCoverage]
	public class LegalBaseTableInfo : TableInfo
	{
		/// <summary>
		/// The member name uses LegalBase casing while the column string is legalbase_id; the
		/// string passed in the constructor is the one the descriptor carries.
		/// </summary>
		[DatabaseField("legalbase_id")]
		private readonly Int32FieldInfo _legalBaseId;

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;


		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;

		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;

		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;

		[DatabaseField("key")]
		private readonly StringFieldInfo _key;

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

		#region IDataDictionaryProvider implementation

        /// <summary>
        /// Null until the first read of Definition; holds the entry per instance, not per type.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition = null;

		public const string DictionaryTableName = "LegalBase";

		public int DictionaryTableNumber
		{
			get 
			{
				return Definition.TableNumber;
			}
		}


		/// <summary>
		/// Any use of this property fails to compile because of the true flag; callers must go
		/// through the instance Definition.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get 
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get 
			{
				// If the lookup itself yields null, this field stays null and the next read
				// repeats the lookup.
				if(_definition == null)
				{
					lock(_defLock) 
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;

			}
		}

		#endregion

        /// <summary>
        /// Created by a field initializer, so it is ready before the constructor runs and before
        /// Definition can lock on it.
        /// </summary>
        private object _defLock = new Object();
        internal LegalBaseTableInfo() : base("LegalBase")
		{
            _legalBaseId = new Int32FieldInfo(this, FieldDataType.Int, "legalbase_id");
            _name = new StringFieldInfo(this, FieldDataType.VarChar, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.SmallInt, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.VarChar, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.SmallInt, "deleted");
            _key = new StringFieldInfo(this, FieldDataType.VarChar, "key");
            // The registered and updated columns use the DateTime data type, while the associate
            // ids beside them are Int.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");

            // The array lists every descriptor once, in the same order the fields are declared.
            RegisterFields(new FieldInfo[]
			{
_legalBaseId,_name,_rank,_tooltip,_deleted,_key,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount,
			});
		}

        public Int32FieldInfo LegalBaseId { get { return _legalBaseId; } }
        public StringFieldInfo Name { get { return _name; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        public StringFieldInfo Key { get { return _key; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        /// Each read fetches the associate table info and builds a new inner join, matching
        /// registered_associate_id to AssociateId so only rows with a matching associate are kept.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get { AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ti.AssociateId)); } }
        /// <summary>
        /// Same shape as the join above, but it matches updated_associate_id to AssociateId
        /// instead.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get { AssociateTableInfo ti = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ti.AssociateId)); } }
        /// <summary>
        /// A fresh left outer join is built on each read; its condition equates legalbase_id with
        /// the LegalBaseId column of the consent person table.
        /// </summary>
        public TargetedLeftOuterJoin<ConsentPersonTableInfo> LeftOuterJoin_ConsentPerson_LegalBaseId { get { ConsentPersonTableInfo ti = TablesInfo.GetConsentPersonTableInfo(); return new TargetedLeftOuterJoin<ConsentPersonTableInfo>(LegalBaseId.Equal(ti.LegalBaseId)); } }
	}
}
