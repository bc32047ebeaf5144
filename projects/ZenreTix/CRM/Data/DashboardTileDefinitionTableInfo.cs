/*
 * Describes the dashboard_tile_definition table to the ZenreTix query layer: one typed field
 * object per column, the table's dictionary entry, and ready-made join conditions to related
 * tables. The constructor builds every column object against this instance and registers them with
 * the TableInfo base. Callers then read the columns through the getters to build conditions, and
 * pass the join properties to queries. Definition fetches the table's dictionary entry on first
 * read and caches it per instance, and DictionaryTableNumber depends on it. Inner joins follow
 * this table's own id columns outward, while left outer joins follow other tables'
 * dashboard_tile_definition_id back to this one.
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
	/// TableInfo class for table DashboardTileDefinition.
	/// </summary>
	[DatabaseTable("dashboard_tile_definition")]
	[ExcludeFromCodeCoverage]
	public class DashboardTileDefinitionTableInfo : TableInfo
	{

		/// <summary>
		/// The constructor is internal, so code outside the assembly gets an instance through
		/// TablesInfo, as the join properties below do. Each field is given this table as owner,
		/// its SQL column type and its column name, and the readonly fields can only be set here.
		/// </summary>
		internal DashboardTileDefinitionTableInfo() : base("dashboard_tile_definition")
		{
			_dashboardTileDefinitionId = new Int32FieldInfo(this, FieldDataType.INT, "dashboard_tile_definition_id");
			_name			 = new StringFieldInfo(this, FieldDataType.NVARCHAR, "name");
			_description	 = new StringFieldInfo(this, FieldDataType.NVARCHAR, "description");
			_defaultWidth	 = new Int32FieldInfo(this, FieldDataType.INT, "default_width");
			_defaultHeight	 = new Int32FieldInfo(this, FieldDataType.INT, "default_height");
			// tile_type, entity_type, currency_mode, measure and usage are SMALLINT columns read
			// through their own DashTile field info types instead of plain integer ones.
			_tileType		 = new DashTileTypeFieldInfo(this, FieldDataType.SMALLINT, "tile_type");
			_entityType		 = new DashTileEntityTypeFieldInfo(this, FieldDataType.SMALLINT, "entity_type");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "registered_associate_id");
			_updated		 = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "updated_associate_id");
			_updatedCount	 = new UInt16FieldInfo(this, FieldDataType.SMALLINT, "updatedCount");
			_selectionId	 = new Int32FieldInfo(this, FieldDataType.INT, "selection_id");
			_currencyMode	 = new DashTileCurrencyModeFieldInfo(this, FieldDataType.SMALLINT, "currency_mode");
			_sortBy			 = new StringFieldInfo(this, FieldDataType.NVARCHAR, "sort_by");
			_measure		 = new DashTileMeasureFieldInfo(this, FieldDataType.SMALLINT, "measure");
			_measureField	 = new StringFieldInfo(this, FieldDataType.NVARCHAR, "measure_field");
			_secondarySelectionId = new Int32FieldInfo(this, FieldDataType.INT, "secondary_selection_id");
			// layout_config is the only NTEXT column here, yet it uses the same StringFieldInfo as
			// the NVARCHAR columns.
			_layoutConfig	 = new StringFieldInfo(this, FieldDataType.NTEXT, "layout_config");
			_entityName		 = new StringFieldInfo(this, FieldDataType.NVARCHAR, "entity_name");
			_measureByField	 = new StringFieldInfo(this, FieldDataType.NVARCHAR, "measure_by_field");
			_currencyCode	 = new StringFieldInfo(this, FieldDataType.NVARCHAR, "currency_code");
			_usage			 = new DashTileUsageFieldInfo(this, FieldDataType.SMALLINT, "usage");



			// Registration must come after every assignment above, because the array is built from
			// the fields' current values and any field not yet set would be passed as null.
			RegisterFields(new FieldInfo[]
			{
				_dashboardTileDefinitionId,
				_name,
				_description,
				_defaultWidth,
				_defaultHeight,
				_tileType,
				_entityType,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_selectionId,
				_currencyMode,
				_sortBy,
				_measure,
				_measureField,
				_secondarySelectionId,
				_layoutConfig,
				_entityName,
				_measureByField,
				_currencyCode,
				_usage				
			});

		}


		/// <summary>
		/// Key used to look the table up in the dictionary; it matches the name passed to the base
		/// constructor and the DatabaseTable attribute.
		/// </summary>
		public const string DictionaryTableName = "dashboard_tile_definition";
		/// <summary>
		/// Reading this goes through Definition, so the first read also performs the dictionary
		/// lookup.
		/// </summary>
		public int DictionaryTableNumber 
		{
			get { return Definition.TableNumber; }	
		}

		/// <summary>
		/// Marked obsolete with the error flag set to true, so any code that references it fails to
		/// compile. Unlike Definition, it looks the table up on every read and caches nothing.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Holds the dictionary entry once fetched; null means it is not loaded yet.
		/// </summary>
		ZenreTix.Data.Dictionary.SoTable _definition = null;
		public override ZenreTix.Data.Dictionary.SoTable Definition 
		{
			get 
			{
				// The null check outside the lock lets every read after the first return the
				// cached entry without taking the lock or calling the dictionary.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The entry comes from whatever QuadaDor.GetCurrent() returns at the first
						// read, and it stays cached on this instance afterwards.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		
		/// <summary>
		/// Per-instance lock object. Field initializers run before the constructor body, so it
		/// exists before Definition can be read.
		/// </summary>
		object _defLock = new object();
		
		
		        
		/// <summary>
		/// Each DatabaseField attribute repeats the column name given to the matching field in the
		/// constructor.
		/// </summary>
		[DatabaseField("dashboard_tile_definition_id")]
		readonly Int32FieldInfo _dashboardTileDefinitionId;
		public Int32FieldInfo DashboardTileDefinitionId
		{
			get { return _dashboardTileDefinitionId; }
		}

		
		        
		[DatabaseField("name")]
		readonly StringFieldInfo _name;
		public StringFieldInfo Name
		{
			get { return _name; }
		}

		
		        
		[DatabaseField("description")]
		readonly StringFieldInfo _description;
		public StringFieldInfo Description
		{
			get { return _description; }
		}

		
		        
		[DatabaseField("default_width")]
		readonly Int32FieldInfo _defaultWidth;
		public Int32FieldInfo DefaultWidth
		{
			get { return _defaultWidth; }
		}

		
		        
		[DatabaseField("default_height")]
		readonly Int32FieldInfo _defaultHeight;
		public Int32FieldInfo DefaultHeight
		{
			get { return _defaultHeight; }
		}

		
		        
		[DatabaseField("tile_type")]
		readonly DashTileTypeFieldInfo _tileType;
		public DashTileTypeFieldInfo TileType
		{
			get { return _tileType; }
		}

		
		        
		[DatabaseField("entity_type")]
		readonly DashTileEntityTypeFieldInfo _entityType;
		public DashTileEntityTypeFieldInfo EntityType
		{
			get { return _entityType; }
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

		
		        
		[DatabaseField("selection_id")]
		readonly Int32FieldInfo _selectionId;
		public Int32FieldInfo SelectionId
		{
			get { return _selectionId; }
		}

		
		        
		[DatabaseField("currency_mode")]
		readonly DashTileCurrencyModeFieldInfo _currencyMode;
		public DashTileCurrencyModeFieldInfo CurrencyMode
		{
			get { return _currencyMode; }
		}

		
		        
		[DatabaseField("sort_by")]
		readonly StringFieldInfo _sortBy;
		public StringFieldInfo SortBy
		{
			get { return _sortBy; }
		}

		
		        
		[DatabaseField("measure")]
		readonly DashTileMeasureFieldInfo _measure;
		public DashTileMeasureFieldInfo Measure
		{
			get { return _measure; }
		}

		
		        
		[DatabaseField("measure_field")]
		readonly StringFieldInfo _measureField;
		public StringFieldInfo MeasureField
		{
			get { return _measureField; }
		}

		
		        
		[DatabaseField("secondary_selection_id")]
		readonly Int32FieldInfo _secondarySelectionId;
		public Int32FieldInfo SecondarySelectionId
		{
			get { return _secondarySelectionId; }
		}

		
		        
		[DatabaseField("layout_config")]
		readonly StringFieldInfo _layoutConfig;
		public StringFieldInfo LayoutConfig
		{
			get { return _layoutConfig; }
		}

		
		        
		[DatabaseField("entity_name")]
		readonly StringFieldInfo _entityName;
		public StringFieldInfo EntityName
		{
			get { return _entityName; }
		}

		
		        
		[DatabaseField("measure_by_field")]
		readonly StringFieldInfo _measureByField;
		public StringFieldInfo MeasureByField
		{
			get { return _measureByField; }
		}

		
		        
		[DatabaseField("currency_code")]
		readonly StringFieldInfo _currencyCode;
		public StringFieldInfo CurrencyCode
		{
			get { return _currencyCode; }
		}

		
		        
		[DatabaseField("usage")]
		readonly DashTileUsageFieldInfo _usage;
		public DashTileUsageFieldInfo Usage
		{
			get { return _usage; }
		}


		/// <summary>
		/// Each join property calls TablesInfo for the target table and builds a new join on every
		/// read, comparing a column of this table with the target's key. Because this is an inner
		/// join, rows whose registered_associate_id has no matching associate row drop out of the
		/// result.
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


		/// <summary>
		/// selection_id and secondary_selection_id both point at the selection table's SelectionId,
		/// through separate properties.
		/// </summary>
		public TargetedInnerJoin<SelectionTableInfo> SelectionId_InnerJoin_Selection
		{
			get 
			{
				var table = TablesInfo.GetSelectionTableInfo();
				return new TargetedInnerJoin<SelectionTableInfo>(SelectionId.Equal(table.SelectionId));
			}
		}


		public TargetedInnerJoin<SelectionTableInfo> SecondarySelectionId_InnerJoin_Selection
		{
			get 
			{
				var table = TablesInfo.GetSelectionTableInfo();
				return new TargetedInnerJoin<SelectionTableInfo>(SecondarySelectionId.Equal(table.SelectionId));
			}
		}



		/// <summary>
		/// The left outer joins run the other way: they match rows in another table whose
		/// dashboard_tile_definition_id equals this table's id, and they keep definition rows that
		/// have no match. Here the selection table carries such a column.
		/// </summary>
		public TargetedLeftOuterJoin<SelectionTableInfo> LeftOuterJoin_Selection_DashboardTileDefinitionId
		{
			get 
			{
				var table = TablesInfo.GetSelectionTableInfo();
				return new TargetedLeftOuterJoin<SelectionTableInfo>(DashboardTileDefinitionId.Equal(table.DashboardTileDefinitionId));
			}
		}


		/// <summary>
		/// Matches dashboard_tile rows that hold this definition's id; DashboardTileTableInfo
		/// declares the reverse inner join.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTileTableInfo> LeftOuterJoin_DashboardTile_DashboardTileDefinitionId
		{
			get 
			{
				var table = TablesInfo.GetDashboardTileTableInfo();
				return new TargetedLeftOuterJoin<DashboardTileTableInfo>(DashboardTileDefinitionId.Equal(table.DashboardTileDefinitionId));
			}
		}


		/// <summary>
		/// The same pattern applies to dashboard_tile_field, whose rows also carry this
		/// definition's id and declare the matching inner join back.
		/// </summary>
		public TargetedLeftOuterJoin<DashboardTileFieldTableInfo> LeftOuterJoin_DashboardTileField_DashboardTileDefinitionId
		{
			get 
			{
				var table = TablesInfo.GetDashboardTileFieldTableInfo();
				return new TargetedLeftOuterJoin<DashboardTileFieldTableInfo>(DashboardTileDefinitionId.Equal(table.DashboardTileDefinitionId));
			}
		}


	}
}
