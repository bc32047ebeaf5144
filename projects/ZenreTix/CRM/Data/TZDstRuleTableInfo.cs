/*
 * Describes the TZDstRule table to the ZenreTix.Data.SQL query layer with one typed field object
 * per column, the table's dictionary definition, and ready-made join conditions to related tables.
 * The constructor builds every field object against this instance and registers them with the base
 * TableInfo. The public properties hand back those same readonly objects. The definition is looked
 * up by name in the current QuadaDor dictionary on first use and then cached per instance. Each
 * join property takes the other table's field objects from TablesInfo and sets a column here equal
 * to that table's key.
 */
namespace ZenreTix.CRM.Data
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.Data;
	using ZenreTix.Data.Provider;
	using Dict = ZenreTix.Data.Dictionary;
	using OldSql = ZenreTix.Data.SQL;
	 
	/// <summary>
	/// The table name appears as three separate literals: in this attribute, in the base
	/// constructor call and in DictionaryTableName. Renaming the table means changing each one.
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("TZDstRule")]
	[ExcludeFromCodeCoverage]
	public class TZDstRuleTableInfo : OldSql.TableInfo
	{ 
		/// <summary>
		/// Each DatabaseField attribute holds the column name that the constructor passes again as
		/// a string when it builds the field. The existing columns each have a field, a constructor
		/// line, a slot in RegisterFields and a property, and a new column follows the same
		/// pattern.
		/// </summary>
		[OldSql.DatabaseField("TZDstRule_id")]
		private readonly OldSql.Int32FieldInfo _tZDstRuleId;
		[OldSql.DatabaseField("TZLocationId")]
		private readonly OldSql.Int32FieldInfo _tZLocationId;
		[OldSql.DatabaseField("validFrom")]
		private readonly OldSql.DateTimeFieldInfo _validFrom;
		[OldSql.DatabaseField("bias")]
		private readonly OldSql.Int16FieldInfo _bias;
		[OldSql.DatabaseField("startRule")]
		private readonly OldSql.StringFieldInfo _startRule;
		[OldSql.DatabaseField("endRule")]
		private readonly OldSql.StringFieldInfo _endRule;
		[OldSql.DatabaseField("startDayOfMonth")]
		private readonly OldSql.UInt16FieldInfo _startDayOfMonth;
		[OldSql.DatabaseField("startMonth")]
		private readonly OldSql.UInt16FieldInfo _startMonth;
		[OldSql.DatabaseField("endDayOfMonth")]
		private readonly OldSql.UInt16FieldInfo _endDayOfMonth;
		[OldSql.DatabaseField("endMonth")]
		private readonly OldSql.UInt16FieldInfo _endMonth;
		[OldSql.DatabaseField("description")]
		private readonly OldSql.StringFieldInfo _description;
		[OldSql.DatabaseField("isBuiltIn")]
		private readonly OldSql.UInt16FieldInfo _isBuiltIn;
		[OldSql.DatabaseField("registered")]
		private readonly OldSql.DateTimeFieldInfo _registered;
		[OldSql.DatabaseField("registered_associate_id")]
		private readonly OldSql.Int32FieldInfo _registeredAssociateId;
		[OldSql.DatabaseField("updated")]
		private readonly OldSql.DateTimeFieldInfo _updated;
		[OldSql.DatabaseField("updated_associate_id")]
		private readonly OldSql.Int32FieldInfo _updatedAssociateId;
		[OldSql.DatabaseField("updatedCount")]
		private readonly OldSql.UInt16FieldInfo _updatedCount;
		 
		/// <summary>
		/// Holds the cached dictionary lookup and stays null until Definition is first read. If the
		/// lookup itself returns null, the cache stays null and every later read repeats the
		/// lookup.
		/// </summary>
		private Dict.SoTable _definition;

		public const string DictionaryTableName = "TZDstRule";
		/// <summary>
		/// Reads through Definition, so the first access here also runs and caches the dictionary
		/// lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
		  get { return Definition.TableNumber; }
		}
		 
		/// <summary>
		/// The Obsolete attribute has error set to true, so any compiled reference to this property
		/// fails to build. Unlike Definition, it would repeat the lookup on every read and cache
		/// nothing.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static Dict.SoTable RuntimeDefinition
		{
			get
			{
			   return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// The null test runs outside the lock, so the lock only orders the assignment itself. Once
		/// a non-null value is cached, later reads skip both the lock and the lookup.
		/// </summary>
		public override Dict.SoTable Definition
		{
			get
			{
				if(_definition == null)
				{
					lock(_defLock)
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
												 
				return _definition;
			}
		}
		 
		
		/// <summary>
		/// This lock object is per instance, not static, so it only orders lookups made through one
		/// TZDstRuleTableInfo. Field initializers run before the constructor body, so the lock
		/// already exists before Definition can be read.
		/// </summary>
		object _defLock = new object();

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the table info.
		/// The base receives the same table name as the attribute.
		/// </summary>
		internal TZDstRuleTableInfo() : base("TZDstRule")
		{
			// Each field gets this table as its owner, a FieldDataType cast from an integer, and
			// its column name. Int32 columns use 5, strings 13, UInt16 7 and Int16 8. The
			// validFrom column uses 14, while registered and updated use 15.
			_tZDstRuleId = new OldSql.Int32FieldInfo(this,(FieldDataType)5, "TZDstRule_id");
			_tZLocationId = new OldSql.Int32FieldInfo(this,(FieldDataType)5, "TZLocationId");
			_validFrom = new OldSql.DateTimeFieldInfo(this,(FieldDataType)14, "validFrom");
			_bias = new OldSql.Int16FieldInfo(this,(FieldDataType)8, "bias");
			_startRule = new OldSql.StringFieldInfo(this,(FieldDataType)13, "startRule");
			_endRule = new OldSql.StringFieldInfo(this,(FieldDataType)13, "endRule");
			_startDayOfMonth = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "startDayOfMonth");
			_startMonth = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "startMonth");
			_endDayOfMonth = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "endDayOfMonth");
			_endMonth = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "endMonth");
			_description = new OldSql.StringFieldInfo(this,(FieldDataType)13, "description");
			_isBuiltIn = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "isBuiltIn");
			_registered = new OldSql.DateTimeFieldInfo(this,(FieldDataType)15, "registered");
			_registeredAssociateId = new OldSql.Int32FieldInfo(this,(FieldDataType)5, "registered_associate_id");
			_updated = new OldSql.DateTimeFieldInfo(this,(FieldDataType)15, "updated");
			_updatedAssociateId = new OldSql.Int32FieldInfo(this,(FieldDataType)5, "updated_associate_id");
			_updatedCount = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "updatedCount");

			// Registers all seventeen fields with the base TableInfo, in the same order as the
			// declarations above.
			this.RegisterFields(
			    _tZDstRuleId, 
				_tZLocationId, 
				_validFrom, 
				_bias, 
				_startRule, 
				_endRule, 
				_startDayOfMonth, 
				_startMonth, 
				_endDayOfMonth, 
				_endMonth, 
				_description, 
				_isBuiltIn, 
				_registered, 
				_registeredAssociateId, 
				_updated, 
				_updatedAssociateId, 
				_updatedCount);
		}
		 
		/// <summary>
		/// Every property returns the readonly field object built in the constructor, so conditions
		/// built from it are tied to this table instance.
		/// </summary>
		public OldSql.Int32FieldInfo TZDstRuleId { get { return _tZDstRuleId; } }
		
		public OldSql.Int32FieldInfo TZLocationId { get { return _tZLocationId; } }
		
		public OldSql.DateTimeFieldInfo ValidFrom { get { return _validFrom; } }
		
		public OldSql.Int16FieldInfo Bias { get { return _bias; } }
		
		public OldSql.StringFieldInfo StartRule { get { return _startRule; } }
		
		public OldSql.StringFieldInfo EndRule { get { return _endRule; } }
		
		public OldSql.UInt16FieldInfo StartDayOfMonth { get { return _startDayOfMonth; } }
		
		public OldSql.UInt16FieldInfo StartMonth { get { return _startMonth; } }
		
		public OldSql.UInt16FieldInfo EndDayOfMonth { get { return _endDayOfMonth; } }
		
		public OldSql.UInt16FieldInfo EndMonth { get { return _endMonth; } }
		
		public OldSql.StringFieldInfo Description { get { return _description; } }
		
		public OldSql.UInt16FieldInfo IsBuiltIn { get { return _isBuiltIn; } }
		
		public OldSql.DateTimeFieldInfo Registered { get { return _registered; } }
		
		public OldSql.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		
		public OldSql.DateTimeFieldInfo Updated { get { return _updated; } }
		
		public OldSql.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		
		public OldSql.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		 
		/// <summary>
		/// Every read builds a new inner join whose condition is this table's TZLocationId equal to
		/// the TZLocation table's own TZLocationId key. The right-hand field comes from the
		/// instance that TablesInfo returns.
		/// </summary>
		public OldSql.TargetedInnerJoin<TZLocationTableInfo> TZLocationId_InnerJoin_TZLocation
		{
			get 
			{
				var right = TablesInfo.GetTZLocationTableInfo();
				return new OldSql.TargetedInnerJoin<TZLocationTableInfo>(this.TZLocationId.Equal(right.TZLocationId));
			}
		}
		/// <summary>
		/// Uses the same pattern against Associate, matching registered_associate_id to
		/// AssociateId.
		/// </summary>
		public OldSql.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
			{
				var right = TablesInfo.GetAssociateTableInfo();
				return new OldSql.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(right.AssociateId));
			}
		}
		/// <summary>
		/// Differs from the property above only in the column it uses, updated_associate_id. The
		/// two joins can therefore be combined, each pairing a different column with Associate's
		/// key.
		/// </summary>
		public OldSql.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get 
			{
				var right = TablesInfo.GetAssociateTableInfo();
				return new OldSql.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(right.AssociateId));
			}
		}
	}
}
