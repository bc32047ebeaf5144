/*
 * Describes the copilot_data_source table to the query layer: a typed source kind, a name, a
 * description and the copilot it belongs to through copilot_id, plus the common registered and
 * updated audit columns. The internal constructor builds the ten column objects, each owned by
 * this instance, and registers them together. The read-only properties give callers those objects
 * for building conditions. Definition fetches the table from QuadaDor.GetCurrent().Dictionary the
 * first time it is read and caches it. Inner joins reach the parent copilot and the Associate
 * table, and one left outer join reaches the settings that point back at this table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Data.Persistence;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The attribute, the base constructor and the Definition lookup all take this same constant,
	/// so they cannot disagree on the table name.
	/// </summary>
	[DatabaseTable(DictionaryTableName)]
	[ExcludeFromCodeCoverage]
	public class CopilotDataSourceTableInfo : TableInfo
	{
		#region Unique field members
        [DatabaseField("copilot_data_source_id")]
		private readonly Int32FieldInfo _copilotDataSourceId;
        /// <summary>
        /// Unlike the other columns, the source type has its own field info class rather than a
        /// plain numeric one.
        /// </summary>
        [DatabaseField("copilot_data_source_type")]
		private readonly CopilotDataSourceTypeFieldInfo _copilotDataSourceType;
        [DatabaseField("name")]
		private readonly StringFieldInfo _name;
        [DatabaseField("description")]
		private readonly StringFieldInfo _description;
        [DatabaseField("copilot_id")]
		private readonly Int32FieldInfo _copilotId;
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
		#endregion

		#region Table Definition Helpers
		/// <summary>
		/// Holds nothing until Definition is read, then keeps the dictionary entry for this
		/// instance.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public const string DictionaryTableName = "copilot_data_source";

		/// <summary>
		/// Forces the lazy lookup in Definition on first use.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// The true argument turns any use of this property into a compile error; it would also
		/// bypass the cache.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// Only the first read, while the cache is still null, goes to the dictionary;
				// later reads return the stored value without locking.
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
		/// A separate lock object for each instance, created before the constructor body runs.
		/// </summary>
		private object _defLock = new object();
		#endregion // Table Definition Helpers

		/// <summary>
		/// Internal, so only this assembly can construct it.
		/// </summary>
		internal CopilotDataSourceTableInfo()
			: base (DictionaryTableName)
		{
            _copilotDataSourceId = new Int32FieldInfo(this, FieldDataType.Int, "copilot_data_source_id");
            // The type column is still declared with the UShort storage type, the same as
            // updatedCount, even though its field info class is specific to it.
            _copilotDataSourceType = new CopilotDataSourceTypeFieldInfo(this, FieldDataType.UShort, "copilot_data_source_type");
            _name = new StringFieldInfo(this, FieldDataType.NVarChar, "name");
            _description = new StringFieldInfo(this, FieldDataType.NVarChar, "description");
            _copilotId = new Int32FieldInfo(this, FieldDataType.Int, "copilot_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");

			// Ten columns, registered in the same order as they are declared above.
			RegisterFields(
                _copilotDataSourceId,_copilotDataSourceType,_name,_description,_copilotId,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
        }

		#region Fields Properties
        public Int32FieldInfo CopilotDataSourceId
        {
            get { return _copilotDataSourceId; }
         }
        
        public CopilotDataSourceTypeFieldInfo CopilotDataSourceType
        {
            get { return _copilotDataSourceType; }
         }
        
        public StringFieldInfo Name
        {
            get { return _name; }
         }
        
        public StringFieldInfo Description
        {
            get { return _description; }
         }
        
        public Int32FieldInfo CopilotId
        {
            get { return _copilotId; }
         }
        
        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
         }
        
        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
         }
        
        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
         }
        
        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
         }
        
        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
         }
		#endregion // Fields Properties
        
		#region Query Definition Helpers


		#endregion // Query Definition Helpers


		#region Relation Definition Helpers

		/// <summary>
		/// Builds a new inner join on every read: copilot_id here must equal CopilotId on the
		/// copilot table, so data sources without a matching copilot are dropped.
		/// </summary>
		public TargetedInnerJoin<CopilotTableInfo> CopilotId_InnerJoin_Copilot
		{
			get 
			{
				var copilotTableInfo = TablesInfo.GetCopilotTableInfo();
				return new TargetedInnerJoin<CopilotTableInfo>(this.CopilotId.Equal(copilotTableInfo.CopilotId));		
			}		
		}

		/// <summary>
		/// Two Associate joins share the target column AssociateId and differ only in the column
		/// taken from this table.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
			{
				var associateTableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associateTableInfo.AssociateId));		
			}		
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get 
			{
				var associateTableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associateTableInfo.AssociateId));		
			}		
		}

		/// <summary>
		/// Points from the parent side: this table's key is compared with copilot_data_source_id on
		/// the settings table. For example, a data source with three settings yields three joined
		/// rows, and with this table on the left, a data source with no settings still appears
		/// once, with empty setting columns.
		/// </summary>
		public TargetedLeftOuterJoin<CopilotDataSourceSettingTableInfo> LeftOuterJoin_CopilotDataSourceSetting_CopilotDataSourceId
		{
			get 
			{
				var copilotDataSourceSettingTableInfo = TablesInfo.GetCopilotDataSourceSettingTableInfo();
				return new TargetedLeftOuterJoin<CopilotDataSourceSettingTableInfo>(this.CopilotDataSourceId.Equal(copilotDataSourceSettingTableInfo.CopilotDataSourceId));		
			}		
		}

		#endregion

    } // end of table.
} // end of namespace
