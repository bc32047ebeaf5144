/*
 * Describes the PrefDescLine database table to the query layer. It ties the table name to its
 * data-dictionary entry and builds one typed field descriptor per column. It also offers
 * ready-made inner joins to the PrefDesc and Associate tables. The constructor creates every
 * descriptor and registers them all with the base table in one call. The descriptors are then read
 * through properties and combined, for example in the join properties, whose conditions compare a
 * column here with a column of the target table.
 */
namespace ZenreTix.CRM.Data
{
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using S = ZenreTix.Data.S;

	/// <summary>
	/// Class wrapping the PrefDescLine table and all it's fields and prepared restrictions and joins.
	/// </summary>
	[DatabaseTable("PrefDescLine")]
	[ExcludeFromCodeCoverage]
	public class PrefDescLineTableInfo : TableInfo
	{
		/// <summary>Name of the table (and this class) in the data dictionary "runtime.xml".</summary>
		public const string DictionaryTableName = "PrefDescLine";

		/// <summary>The number of this table in the data dictionary "runtime.xml". 
		/// <br/>This number is unique, but not constant. It could change if you merge your dictionary with another one.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Goes through Definition, so the first read triggers the dictionary lookup; later
			// reads take the number from the cached definition.
			get { return this.Definition.TableNumber; }
		}

		/// <summary>Gets the dictionary definition for this table from the current dictionary.</summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			// Unlike Definition, this looks the table up in the current dictionary on every read
			// and caches nothing; the Obsolete error flag makes any reference to it fail to
			// compile.
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}


		#region DefinitionPropertyWithLazyLockInitializationSingleton

			/// <summary>
			/// Cached dictionary entry for this instance; stays null until Definition is first
			/// read.
			/// </summary>
			private SoTable _definition;
			/// <summary>
			/// Per-instance lock object held while _definition is assigned.
			/// </summary>
			private object _defLock = new object();
			/// <summary> Gets the data dictionary definition for this table.</summary>
			public override SoTable Definition
			{
				get
				{
					// Once a definition is cached, reads skip the lock and the lookup, so the
					// entry stays the one from the dictionary current at first access; if the
					// lookup yields null, the next read tries again.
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

		// --- Contructing TableInfo and FieldInfo's ---

		#region Constructor and FieldInfo's

			internal PrefDescLineTableInfo()
				: base(DictionaryTableName)
			{
				// The readonly descriptors must be assigned here; each gets this table as owner, a
				// data type and the column name also named in its DatabaseField attribute, and all
				// are handed to RegisterFields at the end.
				_prefDescLineId = new Int32FieldInfo(this, FieldDataType.Int32, "PrefDescLine_id");
				_prefDescId = new Int32FieldInfo(this, FieldDataType.Int32, "PrefDesc_id");
				_prefValue = new StringFieldInfo(this, FieldDataType.String, "prefValue");
				_prefShowValue = new StringFieldInfo(this, FieldDataType.String, "prefShowValue");
				_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
				_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
				_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
				_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
				// updatedCount and isBuiltin use 16-bit unsigned descriptors, unlike the Int32 id
				// columns.
				_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
				_description = new StringFieldInfo(this, FieldDataType.String, "description");
				_isBuiltin = new UInt16FieldInfo(this, FieldDataType.UInt16, "isBuiltin");
				// The array lists every descriptor created above; a new column needs both an
				// assignment and an entry here.
				RegisterFields(new FieldInfo[]{_prefDescLineId, _prefDescId, _prefValue, _prefShowValue, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _description, _isBuiltin});
			}

			[DatabaseField("PrefDescLine_id")]
			private readonly Int32FieldInfo _prefDescLineId;
			public Int32FieldInfo PrefDescLineId { get { return _prefDescLineId; } }

			[DatabaseField("PrefDesc_id")]
			private readonly Int32FieldInfo _prefDescId;
			public Int32FieldInfo PrefDescId { get { return _prefDescId; } }

			[DatabaseField("prefValue")]
			private readonly StringFieldInfo _prefValue;
			public StringFieldInfo PrefValue { get { return _prefValue; } }

			[DatabaseField("prefShowValue")]
			private readonly StringFieldInfo _prefShowValue;
			public StringFieldInfo PrefShowValue { get { return _prefShowValue; } }

			[DatabaseField("registered")]
			private readonly DateTimeFieldInfo _registered;
			public DateTimeFieldInfo Registered { get { return _registered; } }

			[DatabaseField("registered_associate_id")]
			private readonly Int32FieldInfo _registeredAssociateId;
			public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

			[DatabaseField("updated")]
			private readonly DateTimeFieldInfo _updated;
			public DateTimeFieldInfo Updated { get { return _updated; } }

			[DatabaseField("updated_associate_id")]
			private readonly Int32FieldInfo _updatedAssociateId;
			public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

			[DatabaseField("updatedCount")]
			private readonly UInt16FieldInfo _updatedCount;
			public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

			[DatabaseField("description")]
			private readonly StringFieldInfo _description;
			public StringFieldInfo Description { get { return _description; } }

			[DatabaseField("isBuiltin")]
			private readonly UInt16FieldInfo _isBuiltin;
			public UInt16FieldInfo IsBuiltin { get { return _isBuiltin; } }

		#endregion

		#region Table Relations (JoinClause)

			/// <summary>Self inner join from PrefDescId (PrefDescLine) to PrefDescId (PrefDesc).</summary>
			public TargetedInnerJoin<PrefDescTableInfo> PrefDescId_InnerJoin_PrefDesc
			{
                get
                {
                    // Each read builds a new join object from the descriptor TablesInfo returns
                    // for PrefDesc; the condition pairs PrefDescId here with PrefDescId there, so
                    // the inner join keeps only lines with a matching PrefDesc row.
                    var aliasedTarget = TablesInfo.GetPrefDescTableInfo();
                    return new TargetedInnerJoin<PrefDescTableInfo>(PrefDescId.Equal(aliasedTarget.PrefDescId));
                }
			}

			/// <summary>Self inner join from RegisteredAssociateId (PrefDescLine) to AssociateId (Associate).</summary>
			public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
			{
                get
                {
                    var aliasedTarget = TablesInfo.GetAssociateTableInfo();
                    // Both associate joins have the same shape and differ only in which associate
                    // id column is matched against AssociateId.
                    return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(aliasedTarget.AssociateId));
                }
			}

			/// <summary>Self inner join from UpdatedAssociateId (PrefDescLine) to AssociateId (Associate).</summary>
			public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
			{
                get
                {
                    var aliasedTarget = TablesInfo.GetAssociateTableInfo();
                    return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(aliasedTarget.AssociateId));
                }
			}

		#endregion

	}
}
