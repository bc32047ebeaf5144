/*
 * Describes the copilot_data_source_setting table to the query layer, whose rows pair a key string
 * and a value string with the data source they belong to through copilot_data_source_id. The
 * internal constructor creates the nine column objects, ties each to this instance under its
 * column name, and registers them in one call. The read-only properties then expose those objects
 * for building conditions. Definition resolves the table from QuadaDor.GetCurrent().Dictionary on
 * first read and keeps it. Three join properties give inner joins to the owning data source and to
 * the Associate rows for the registering and updating associate.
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
	/// This name is lower case with underscores, unlike ContIntHeadingLink, and is used verbatim by
	/// the attribute, the base constructor and the dictionary lookup.
	/// </summary>
	[DatabaseTable(DictionaryTableName)]
	[ExcludeFromCodeCoverage]
	public class CopilotDataSourceSettingTableInfo : TableInfo
	{
		#region Unique field members
        [DatabaseField("copilot_data_source_setting_id")]
		private readonly Int32FieldInfo _copilotDataSourceSettingId;
        /// <summary>
        /// The key and value columns keep their column names as they stand; the constructor repeats
        /// both names when it builds the field objects.
        /// </summary>
        [DatabaseField("key")]
		private readonly StringFieldInfo _key;
        [DatabaseField("value")]
		private readonly StringFieldInfo _value;
        [DatabaseField("copilot_data_source_id")]
		private readonly Int32FieldInfo _copilotDataSourceId;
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
		/// Null until the first read of Definition, then reused by every later read on this
		/// instance.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public const string DictionaryTableName = "copilot_data_source_setting";

		/// <summary>
		/// Goes through Definition, so calling it first triggers the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Referencing this property is a compile error because of the true argument; it would look
		/// the table up again on each read.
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
				// The lookup runs only while the cached value is null; once it is set, reads skip
				// the lock entirely.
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
		/// The lock is per instance, not shared across instances, and exists before the constructor
		/// body runs because it is set by a field initializer.
		/// </summary>
		private object _defLock = new object();
		#endregion // Table Definition Helpers

		/// <summary>
		/// Internal construction keeps instance creation inside this assembly.
		/// </summary>
		internal CopilotDataSourceSettingTableInfo()
			: base (DictionaryTableName)
		{
            _copilotDataSourceSettingId = new Int32FieldInfo(this, FieldDataType.Int, "copilot_data_source_setting_id");
            // Both key and value are NVarChar, so every setting is stored as a Unicode string
            // whatever it represents.
            _key = new StringFieldInfo(this, FieldDataType.NVarChar, "key");
            _value = new StringFieldInfo(this, FieldDataType.NVarChar, "value");
            _copilotDataSourceId = new Int32FieldInfo(this, FieldDataType.Int, "copilot_data_source_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");

			// Nine columns in declaration order; a column missing from this call would exist as a
			// property but would not be passed to the base class.
			RegisterFields(
                _copilotDataSourceSettingId,_key,_value,_copilotDataSourceId,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
        }

		#region Fields Properties
        public Int32FieldInfo CopilotDataSourceSettingId
        {
            get { return _copilotDataSourceSettingId; }
         }
        
        public StringFieldInfo Key
        {
            get { return _key; }
         }
        
        public StringFieldInfo Value
        {
            get { return _value; }
         }
        
        public Int32FieldInfo CopilotDataSourceId
        {
            get { return _copilotDataSourceId; }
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
		/// Each read creates a new inner join on copilot_data_source_id; CopilotDataSourceTableInfo
		/// exposes the same column pair from the parent side as a left outer join.
		/// </summary>
		public TargetedInnerJoin<CopilotDataSourceTableInfo> CopilotDataSourceId_InnerJoin_CopilotDataSource
		{
			get 
			{
				var copilotDataSourceTableInfo = TablesInfo.GetCopilotDataSourceTableInfo();
				return new TargetedInnerJoin<CopilotDataSourceTableInfo>(this.CopilotDataSourceId.Equal(copilotDataSourceTableInfo.CopilotDataSourceId));		
			}		
		}

		/// <summary>
		/// Both Associate joins compare against AssociateId; this one uses registered_associate_id
		/// and the next uses updated_associate_id.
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

		#endregion

    } // end of table.
} // end of namespace
