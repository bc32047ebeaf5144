namespace ZenreTix.CRM.Data
{
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using S = ZenreTix.Data.S;

	/// <summary>
	/// Class wrapping the preference table and all it's fields and prepared restrictions and joins.
	/// </summary>
	[DatabaseTable("preference")]
	[ExcludeFromCodeCoverage]
	public class PreferenceTableInfo : TableInfo
	{
		/// <summary>Name of the table (and this class) in the data dictionary "runtime.xml".</summary>
		public const string DictionaryTableName = "preference";

		/// <summary>The number of this table in the data dictionary "runtime.xml". 
		/// <br/>This number is unique, but not constant. It could change if you merge your dictionary with another one.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return this.Definition.TableNumber; }
		}

		/// <summary>Gets the dictionary definition for this table from the current dictionary.</summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}


		#region DefinitionPropertyWithLazyLockInitializationSingleton

			private SoTable _definition;
			private object _defLock = new object();
			/// <summary> Gets the data dictionary definition for this table.</summary>
			public override SoTable Definition
			{
				get
				{
					if(_definition == null)
					{
						lock(_defLock)
						{
							// The same lazy lookup as the other tables: the lock only guards the
							// write, and the first non-null result is kept afterwards.
							_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
						}
					}
					return _definition;
				}
			}

		#endregion

		// --- Contructing TableInfo and FieldInfo's ---

		#region Constructor and FieldInfo's

			internal PreferenceTableInfo()
				: base(DictionaryTableName)
			{
				_preferenceId = new Int32FieldInfo(this, FieldDataType.Int32, "preference_id");
				// The "type" column is declared Int16 in the dictionary but read through a UInt16
				// field info, while IdxType takes a short.
				_type = new UInt16FieldInfo(this, FieldDataType.Int16, "type");
				_pdata = new StringFieldInfo(this, FieldDataType.String, "pdata");
				_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
				_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
				_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
				_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
				_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
				// Registration order follows this array; a field left out here is not known to the
				// base class even though its property exists.
				RegisterFields(new FieldInfo[]{_preferenceId, _type, _pdata, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
			}

			[DatabaseField("preference_id")]
			private readonly Int32FieldInfo _preferenceId;
			public Int32FieldInfo PreferenceId { get { return _preferenceId; } }

			[DatabaseField("type")]
			private readonly UInt16FieldInfo _type;
			public UInt16FieldInfo Type { get { return _type; } }

			[DatabaseField("pdata")]
			private readonly StringFieldInfo _pdata;
			public StringFieldInfo Pdata { get { return _pdata; } }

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

		#endregion

		#region Table Relations (JoinClause)

			/// <summary>Self inner join from RegisteredAssociateId (preference) to AssociateId (Associate).</summary>
			public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
			{
                get
                {
                    var aliasedTarget = TablesInfo.GetAssociateTableInfo();
                    // An inner join excludes preferences whose registering associate has no
                    // Associate row.
                    return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(aliasedTarget.AssociateId));
                }
			}

			/// <summary>Self inner join from UpdatedAssociateId (preference) to AssociateId (Associate).</summary>
			public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
			{
                get
                {
                    var aliasedTarget = TablesInfo.GetAssociateTableInfo();
                    return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(aliasedTarget.AssociateId));
                }
			}

		#endregion

		#region Private Indexes

			#region IdxType
				/// <summary>
				/// Equality filter on the indexed "type" column; it matches exactly one type value
				/// per call.
				/// </summary>
				public Restriction IdxType(short type)
				{
					// The second argument to S.Parameter is passed as true here, as in the other
					// short-valued filter in this set; the date filters call S.Parameter without
					// it.
					return Type.Equal(S.Parameter(type,true));
				}
			#endregion IdxType

		#endregion Private Indexes
	}
}
