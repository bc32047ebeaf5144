/*
 * Describes the dashboard_tile table, whose rows link a dashboard to a tile definition and carry a
 * width, height and rank, plus the audit columns shared with the other tile tables. The
 * constructor registers one typed field per column with the TableInfo base, and Definition loads
 * and caches the dictionary entry on first read. Four inner joins lead from the tile to its
 * dashboard, its definition and the two associates recorded on it.
 * DashboardTileDefinitionTableInfo offers the opposite left outer join from a definition to its
 * tiles.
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
	/// TableInfo class for table DashboardTile.
	/// </summary>
	[DatabaseTable("dashboard_tile")]
	[ExcludeFromCodeCoverage]
	public class DashboardTileTableInfo : TableInfo
	{

		/// <summary>
		/// Internal, so instances come from TablesInfo. Every field must be assigned before the
		/// RegisterFields call, which reads them into its array.
		/// </summary>
		internal DashboardTileTableInfo() : base("dashboard_tile")
		{
			_dashboardTileId = new Int32FieldInfo(this, FieldDataType.INT, "dashboard_tile_id");
			// width and height are per-tile INT columns, separate from the default_width and
			// default_height stored on the definition.
			_width			 = new Int32FieldInfo(this, FieldDataType.INT, "width");
			_height			 = new Int32FieldInfo(this, FieldDataType.INT, "height");
			_dashboardId	 = new Int32FieldInfo(this, FieldDataType.INT, "dashboard_id");
			_dashboardTileDefinitionId = new Int32FieldInfo(this, FieldDataType.INT, "dashboard_tile_definition_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "registered_associate_id");
			_updated		 = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "updated_associate_id");
			_updatedCount	 = new UInt16FieldInfo(this, FieldDataType.SMALLINT, "updatedCount");
			// rank is a SMALLINT column read through UInt16FieldInfo, like updatedCount.
			_rank			 = new UInt16FieldInfo(this, FieldDataType.SMALLINT, "rank");



			RegisterFields(new FieldInfo[]
			{
				_dashboardTileId,
				_width,
				_height,
				_dashboardId,
				_dashboardTileDefinitionId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_rank				
			});

		}


		public const string DictionaryTableName = "dashboard_tile";
		public int DictionaryTableNumber 
		{
			get { return Definition.TableNumber; }	
		}

		/// <summary>
		/// Obsolete with the error flag set, so it cannot be referenced; it repeats the lookup on
		/// each read without caching.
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
				// Later reads skip the lock once the entry is cached, and the entry stays tied to
				// the QuadaDor that was current at the first read.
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
		
		
		        
		[DatabaseField("dashboard_tile_id")]
		readonly Int32FieldInfo _dashboardTileId;
		public Int32FieldInfo DashboardTileId
		{
			get { return _dashboardTileId; }
		}

		
		        
		[DatabaseField("width")]
		readonly Int32FieldInfo _width;
		public Int32FieldInfo Width
		{
			get { return _width; }
		}

		
		        
		[DatabaseField("height")]
		readonly Int32FieldInfo _height;
		public Int32FieldInfo Height
		{
			get { return _height; }
		}

		
		        
		/// <summary>
		/// dashboard_id and dashboard_tile_definition_id are the two keys used by the dashboard and
		/// definition joins at the end of the class.
		/// </summary>
		[DatabaseField("dashboard_id")]
		readonly Int32FieldInfo _dashboardId;
		public Int32FieldInfo DashboardId
		{
			get { return _dashboardId; }
		}

		
		        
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

		
		        
		[DatabaseField("rank")]
		readonly UInt16FieldInfo _rank;
		public UInt16FieldInfo Rank
		{
			get { return _rank; }
		}


		/// <summary>
		/// An inner join, so tiles whose dashboard_id matches no dashboard row drop out. The target
		/// table is fetched from TablesInfo and a new join is built on each read.
		/// </summary>
		public TargetedInnerJoin<DashboardTableInfo> DashboardId_InnerJoin_Dashboard
		{
			get 
			{
				var table = TablesInfo.GetDashboardTableInfo();
				return new TargetedInnerJoin<DashboardTableInfo>(DashboardId.Equal(table.DashboardId));
			}
		}

		/// <summary>
		/// Compares this tile's dashboard_tile_definition_id with the definition table's key; the
		/// same join is declared on dashboard_tile_field.
		/// </summary>
		public TargetedInnerJoin<DashboardTileDefinitionTableInfo> DashboardTileDefinitionId_InnerJoin_DashboardTileDefinition
		{
			get 
			{
				var table = TablesInfo.GetDashboardTileDefinitionTableInfo();
				return new TargetedInnerJoin<DashboardTileDefinitionTableInfo>(DashboardTileDefinitionId.Equal(table.DashboardTileDefinitionId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
			{
				var table = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
			}
		}


		/// <summary>
		/// Works like the registered join, but on updated_associate_id.
		/// </summary>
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
