/*
 * Describes the copilot table to the query layer: an id, a name and the registered and updated
 * audit columns. The internal constructor builds the seven column objects with this instance as
 * owner and registers them in one call. The properties then hand those objects out for conditions.
 * Definition pulls the table from QuadaDor.GetCurrent().Dictionary on first read and caches it.
 * Joins lead to the Associate table for the registering and updating associate, and outward to the
 * data sources that carry this copilot's id.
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
	/// The single constant names the table for this attribute, for the base constructor and for the
	/// dictionary lookup alike.
	/// </summary>
	[DatabaseTable(DictionaryTableName)]
	[ExcludeFromCodeCoverage]
	public class CopilotTableInfo : TableInfo
	{
		#region Unique field members
        [DatabaseField("copilot_id")]
		private readonly Int32FieldInfo _copilotId;
        [DatabaseField("name")]
		private readonly StringFieldInfo _name;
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
		/// Empty until Definition first runs; afterwards it holds the cached dictionary entry.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public const string DictionaryTableName = "copilot";

		/// <summary>
		/// Reading the number goes through Definition and so performs the lookup on first use.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Any reference to this property fails to compile because of the true argument; it would
		/// otherwise query the dictionary on every read.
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
				// The dictionary is consulted only while the cache is null; a filled cache is
				// returned without entering the lock.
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
		/// A per-instance lock, in place before the constructor body runs because a field
		/// initializer creates it.
		/// </summary>
		private object _defLock = new object();
		#endregion // Table Definition Helpers

		/// <summary>
		/// Internal, keeping construction inside this assembly.
		/// </summary>
		internal CopilotTableInfo()
			: base (DictionaryTableName)
		{
            _copilotId = new Int32FieldInfo(this, FieldDataType.Int, "copilot_id");
            _name = new StringFieldInfo(this, FieldDataType.NVarChar, "name");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            // As a UShort, updatedCount holds values from 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");

			// Seven columns, passed in declaration order to the base class.
			RegisterFields(
                _copilotId,_name,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
        }

		#region Fields Properties
        public Int32FieldInfo CopilotId
        {
            get { return _copilotId; }
         }
        
        public StringFieldInfo Name
        {
            get { return _name; }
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
		/// The registered and updated Associate joins both compare against AssociateId and differ
		/// only in the column used from this table.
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
		/// A left outer join from the parent side: CopilotId here is compared with copilot_id on
		/// the data source table. For example, a copilot with two data sources gives two joined
		/// rows, and with this table on the left, a copilot with none still appears once.
		/// </summary>
		public TargetedLeftOuterJoin<CopilotDataSourceTableInfo> LeftOuterJoin_CopilotDataSource_CopilotId
		{
			get 
			{
				var copilotDataSourceTableInfo = TablesInfo.GetCopilotDataSourceTableInfo();
				return new TargetedLeftOuterJoin<CopilotDataSourceTableInfo>(this.CopilotId.Equal(copilotDataSourceTableInfo.CopilotId));		
			}		
		}

		#endregion

    } // end of table.
} // end of namespace
