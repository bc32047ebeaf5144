using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Represents the SaintConfiguration table
	/// Configuration for report generation
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("SaintConfiguration")]	
	[ExcludeFromCodeCoverage]
	public class SaintConfigurationTableInfo : ZenreTix.Data.SQL.TableInfo
	{
		[DatabaseField("saintconfiguration_id")]
		private readonly Int32FieldInfo _saintConfigurationId;

		[DatabaseField("ownerTable")]
		private readonly UInt16FieldInfo _ownerTable;

		[DatabaseField("enabled")]
		private readonly UInt16FieldInfo _enabled;

		[DatabaseField("Period1")]
		private readonly Int32FieldInfo _period1;

		[DatabaseField("Period2")]
		private readonly Int32FieldInfo _period2;

		[DatabaseField("Period3")]
		private readonly Int32FieldInfo _period3;

		[DatabaseField("generationStart")]
		private readonly DateTimeFieldInfo _generationStart;

		[DatabaseField("generationEnd")]
		private readonly DateTimeFieldInfo _generationEnd;

		[DatabaseField("rowsGenerated")]
		private readonly Int32FieldInfo _rowsGenerated;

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

		private SoTable _definition;

		/// <summary>Table name in database schema</summary>
		public const string DictionaryTableName = "SaintConfiguration";

        /// <summary>
        /// Same as RuntimeDefinition.TableNumber
        /// </summary>
        public int DictionaryTableNumber
        {
            get {
                // Reading the table number forces Definition to load, so it depends on
                // QuadaDor.GetCurrent() being available at that time.
                return Definition.TableNumber;
            }
        }
          
        /// <summary>
        /// Use QuadaDor.GetCurrent().Dictionary[ SaintConfigurationTableInfo.DictionaryTableName ];
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Definition for this table
        /// </summary>
        public override SoTable Definition
        {
            get {
                // Definition is cached per instance after the first successful lookup. Later
                // changes to the current dictionary are not seen by this instance.
                if (_definition == null) {
                    lock (_defLock) {
                        // As with role_workflow, concurrent first reads may each run the lookup.
                        // The lock serialises only the store into _definition.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        object _defLock = new object();

        /// <summary>
        /// Defines all the access descriptors for SaintConfiguration
        /// </summary>
        internal SaintConfigurationTableInfo() : base("SaintConfiguration")
		{
			_saintConfigurationId = new Int32FieldInfo(this, FieldDataType.Int32, "saintconfiguration_id");
			_ownerTable = new UInt16FieldInfo(this, FieldDataType.UInt16, "ownerTable");
			// enabled uses a UInt16 field but is declared with the Boolean data type, so callers
			// compare it as a flag rather than a count.
			_enabled = new UInt16FieldInfo(this, FieldDataType.Boolean, "enabled");
			// The three period columns are declared with the Flags data type, although their
			// summaries describe day counts. For example, Period1 = 7 means a report covering the
			// last seven days.
			_period1 = new Int32FieldInfo(this, FieldDataType.Flags, "Period1");
			_period2 = new Int32FieldInfo(this, FieldDataType.Flags, "Period2");
			_period3 = new Int32FieldInfo(this, FieldDataType.Flags, "Period3");
			// generationStart and generationEnd use the Date data type, while registered and
			// updated below use DateTime. The generation window is therefore day-based.
			_generationStart = new DateTimeFieldInfo(this, FieldDataType.Date, "generationStart");
			_generationEnd = new DateTimeFieldInfo(this, FieldDataType.Date, "generationEnd");
			// rowsGenerated is also declared with Flags, but its summary describes a count of
			// elements processed since the last update.
			_rowsGenerated = new Int32FieldInfo(this, FieldDataType.Flags, "rowsGenerated");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			// updatedCount is declared with the UInt16 data type, as it holds a count of updates.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			// Every field created above must be listed here, or it is not registered with the base
			// TableInfo. The list follows the declaration order of the columns.
			RegisterFields(_saintConfigurationId,_ownerTable,_enabled,_period1,_period2,_period3,_generationStart,_generationEnd,_rowsGenerated,_registered,_registeredAssociateId,_updated,_updatedAssociateId,_updatedCount);
		}

		/// <summary>Primary key in the table</summary>
		public Int32FieldInfo SaintConfigurationId
		{
			get { return _saintConfigurationId; }
		}

		/// <summary>Table number of owner table; Integer value for DSTableNumber</summary>
		public UInt16FieldInfo OwnerTable
		{
			get { return _ownerTable; }
		}

		/// <summary>Enabled</summary>
		public UInt16FieldInfo Enabled
		{
			get { return _enabled; }
		}

		/// <summary>First period in number of days.  Report covering items from number of days before tod</summary>
		public Int32FieldInfo Period1
		{
			get { return _period1; }
		}

		/// <summary>Second period in number of days.  Report covering items from Period1 to period two ba</summary>
		public Int32FieldInfo Period2
		{
			get { return _period2; }
		}

		/// <summary>Third period in number of days.  Report covering items from Period1 to period two up </summary>
		public Int32FieldInfo Period3
		{
			get { return _period3; }
		}

		/// <summary>The date the configuration takes to effect.  A Saint will pick up the configuration o</summary>
		public DateTimeFieldInfo GenerationStart
		{
			get { return _generationStart; }
		}

		/// <summary>End date of the configurations</summary>
		public DateTimeFieldInfo GenerationEnd
		{
			get { return _generationEnd; }
		}

		/// <summary>Number of elements processed after last update by the updateProcess</summary>
		public Int32FieldInfo RowsGenerated
		{
			get { return _rowsGenerated; }
		}

		/// <summary>Date of registration</summary>
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}

		/// <summary>Owner of record at registration</summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}

		/// <summary>Date of updating record after regulation changes.  Never updated by updateProcess</summary>
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}

		/// <summary>Associate who last updated the record</summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}

		/// <summary>Number of updates</summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}

        /// <summary>Perfoms a inner join on associate.</summary>
        public TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
            get {
		    	// Each read fetches the associate table info and builds a new join object.
		    	var ejLoaderInstance_5 = TablesInfo.GetAssociateTableInfo();
                // Both this join and the next target the associate table. Using both in one query
                // joins associate twice, once for the registering associate and once for the
                // updating one.
                return new TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(RegisteredAssociateId.Equal(ejLoaderInstance_5.AssociateId));
            }
        }

        /// <summary>Perfoms a inner join on associate.</summary>
        public TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
            get {
		    	var ejLoaderInstance_6 = TablesInfo.GetAssociateTableInfo();
                // updated_associate_id is matched against the same AssociateId column as
                // registered_associate_id above.
                return new TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(UpdatedAssociateId.Equal(ejLoaderInstance_6.AssociateId));
            }
        }

    }

}
