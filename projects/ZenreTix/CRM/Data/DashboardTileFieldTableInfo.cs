/*
 * Describes the dashboard_tile_field table: its colname column, the id of the tile definition it
 * belongs to, and the usual registered and updated audit columns. The constructor creates and
 * registers each column, and Definition caches the table's dictionary entry on first read. Three
 * inner joins link the row to its definition and to the associates that registered and last
 * updated it.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// TableInfo class for table DashboardTileField.
	/// </summary>
	[DatabaseTable("dashboard_tile_field")]
	[ExcludeFromCodeCoverage]
	public class DashboardTileFieldTableInfo : TableInfo
	{

		/// <summary>
		/// Built only inside the assembly. The fields are assigned first and then handed to
		/// RegisterFields, since the array takes their values at that moment.
		/// </summary>
		internal DashboardTileFieldTableInfo() : base("dashboard_tile_field")
		{
			_dashboardTileFieldId = new Int32FieldInfo(this, FieldDataType.INT, "dashboard_tile_field_id");
			_colname		 = new StringFieldInfo(this, FieldDataType.NVARCHAR, "colname");
			_dashboardTileDefinitionId = new Int32FieldInfo(this, FieldDataType.INT, "dashboard_tile_definition_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "registered_associate_id");
			_updated		 = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "updated_associate_id");
			_updatedCount	 = new UInt16FieldInfo(this, FieldDataType.SMALLINT, "updatedCount");



			RegisterFields(new FieldInfo[]
			{
				_dashboardTileFieldId,
				_colname,
				_dashboardTileDefinitionId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount				
			});

		}


		public const string DictionaryTableName = "dashboard_tile_field";
		public int DictionaryTableNumber 
		{
			get { return Definition.TableNumber; }	
		}

		/// <summary>
		/// Any reference to this fails compilation because the Obsolete error flag is set.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		ZenreTix.Data.Dictionary.SoTable _definition = null;
		public override ZenreTix.Data.Dictionary.SoTable Definition 
		{
			get 
			{
				// Only the first read, or a read while the entry is still null, takes the lock and
				// queries QuadaDor.GetCurrent().Dictionary; the result is kept on this instance.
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

		
		object _defLock = new object();
		
		
		        
		[DatabaseField("dashboard_tile_field_id")]
		readonly Int32FieldInfo _dashboardTileFieldId;
		public Int32FieldInfo DashboardTileFieldId
		{
			get { return _dashboardTileFieldId; }
		}

		
		        
		[DatabaseField("colname")]
		readonly StringFieldInfo _colname;
		public StringFieldInfo Colname
		{
			get { return _colname; }
		}

		
		        
		/// <summary>
		/// Holds the id that ties this row to a dashboard_tile_definition row, and it is used by
		/// the first join property below.
		/// </summary>
		[DatabaseField("dashboard_tile_definition_id")]
		readonly Int32FieldInfo _dashboardTileDefinitionId;
		public Int32FieldInfo DashboardTileDefinitionId
		{
			get { return _dashboardTileDefinitionId; }
		}

		
		        
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}

		        
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}

		        
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}

		        
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}

		        
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}


		/// <summary>
		/// Inner join to the definition table, so a field row whose dashboard_tile_definition_id
		/// has no matching definition is left out. TablesInfo is called and a new join is built on
		/// every read.
		/// </summary>
		public TargetedInnerJoin<DashboardTileDefinitionTableInfo> DashboardTileDefinitionId_InnerJoin_DashboardTileDefinition
		{
			get 
			{
				var table = TablesInfo.GetDashboardTileDefinitionTableInfo();
				return new TargetedInnerJoin<DashboardTileDefinitionTableInfo>(DashboardTileDefinitionId.Equal(table.DashboardTileDefinitionId));
			}
		}

		/// <summary>
		/// The two associate joins compare the registered and updated associate ids with the
		/// associate table's AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
			{
				var table = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
			}
		}


		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get 
			{
				var table = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
			}
		}


	}
}
