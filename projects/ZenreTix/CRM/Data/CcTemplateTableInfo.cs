/*
 * Describes the cc_template table as typed column objects for building SQL, together with its
 * runtime dictionary definition and join conditions to the associate table. The constructor
 * creates one field object per column, binds each to this table with its column name and storage
 * data type, and passes them all to RegisterFields. Definition reads the table's entry from the
 * current QuadaDor dictionary on first use and keeps it, and DictionaryTableNumber reads through
 * Definition. The two join properties pair the registered and updated associate ID columns with
 * the associate table's AssociateId.
 */
#nullable enable
#pragma warning disable 1591

namespace ZenreTix.CRM.Data
{
	using Data = ZenreTix.Data;
	using System;

	[Data.SQL.DatabaseTable("cc_template")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class CcTemplateTableInfo : Data.SQL.TableInfo
	{
		[Data.SQL.DatabaseField("cc_template_id")]
		private readonly Data.SQL.Int32FieldInfo _ccTemplateId;
		[Data.SQL.DatabaseField("key")]
		private readonly Data.SQL.StringFieldInfo _key;
		[Data.SQL.DatabaseField("body")]
		private readonly Data.SQL.StringFieldInfo _body;
		[Data.SQL.DatabaseField("type")]
		private readonly Data.SQL.CcTemplateTypeFieldInfo _type;
		[Data.SQL.DatabaseField("registered")]
		private readonly Data.SQL.DateTimeFieldInfo _registered;
		[Data.SQL.DatabaseField("registered_associate_id")]
		private readonly Data.SQL.Int32FieldInfo _registeredAssociateId;
		[Data.SQL.DatabaseField("updated")]
		private readonly Data.SQL.DateTimeFieldInfo _updated;
		[Data.SQL.DatabaseField("updated_associate_id")]
		private readonly Data.SQL.Int32FieldInfo _updatedAssociateId;
		[Data.SQL.DatabaseField("updatedCount")]
		private readonly Data.SQL.UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Guards the assignment of _definition and is used only inside Definition.
		/// </summary>
		private object _defLock = new object();
		private Data.Dictionary.SoTable? _definition;

		#region Singleton
		public const string DictionaryTableName = "cc_template";

		/// <summary>
		/// Goes through Definition, so the first read here also triggers the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				return this.Definition.TableNumber;
			}
		}

		/// <summary>
		/// Marked obsolete with error set to true, so any code that references it fails to compile;
		/// unlike Definition, it looks the table up on every call and caches nothing.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static Data.Dictionary.SoTable RuntimeDefinition
		{
			get
			{
				return Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override Data.Dictionary.SoTable Definition
		{
			get
			{
				// The dictionary lookup runs on first use rather than in the constructor, so the
				// table info can be built before the current QuadaDor dictionary is available.
				if(this._definition == null)
				{
					lock (this._defLock)
					{
						this._definition = Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				// Once _definition holds a value, later calls return it without taking the lock or
				// querying the dictionary again.
				return this._definition;
			}
		}
		#endregion

		/// <summary>
		/// Internal, so only code in this assembly can create instances; every field is readonly,
		/// so the column set is fixed once this constructor finishes.
		/// </summary>
		internal CcTemplateTableInfo()
			: base(DictionaryTableName)
		{
			// Each column name passed here repeats the name in that field's DatabaseField
			// attribute above.
			this._ccTemplateId = new Data.SQL.Int32FieldInfo(this, Data.FieldDataType.Int32, "cc_template_id");
			this._key = new Data.SQL.StringFieldInfo(this, Data.FieldDataType.NVarChar, "key");
			this._body = new Data.SQL.StringFieldInfo(this, Data.FieldDataType.NText, "body");
			this._type = new Data.SQL.CcTemplateTypeFieldInfo(this, Data.FieldDataType.Byte, "type");
			this._registered = new Data.SQL.DateTimeFieldInfo(this, Data.FieldDataType.SmallDateTime, "registered");
			this._registeredAssociateId = new Data.SQL.Int32FieldInfo(this, Data.FieldDataType.Int32, "registered_associate_id");
			this._updated = new Data.SQL.DateTimeFieldInfo(this, Data.FieldDataType.SmallDateTime, "updated");
			this._updatedAssociateId = new Data.SQL.Int32FieldInfo(this, Data.FieldDataType.Int32, "updated_associate_id");
			this._updatedCount = new Data.SQL.UInt16FieldInfo(this, Data.FieldDataType.Byte, "updatedCount");

			// The array holds all nine field objects built above, in declaration order.
			RegisterFields(new Data.SQL.FieldInfo[]
			{
				this._ccTemplateId,
				this._key,
				this._body,
				this._type,
				this._registered,
				this._registeredAssociateId,
				this._updated,
				this._updatedAssociateId,
				this._updatedCount,
			});
		}

		public Data.SQL.Int32FieldInfo CcTemplateId
		{
			get { return this._ccTemplateId; }
		}

		public Data.SQL.StringFieldInfo Key
		{
			get { return this._key; }
		}

		public Data.SQL.StringFieldInfo Body
		{
			get { return this._body; }
		}

		public Data.SQL.CcTemplateTypeFieldInfo Type
		{
			get { return this._type; }
		}

		public Data.SQL.DateTimeFieldInfo Registered
		{
			get { return this._registered; }
		}

		public Data.SQL.Int32FieldInfo RegisteredAssociateId
		{
			get { return this._registeredAssociateId; }
		}

		public Data.SQL.DateTimeFieldInfo Updated
		{
			get { return this._updated; }
		}

		public Data.SQL.Int32FieldInfo UpdatedAssociateId
		{
			get { return this._updatedAssociateId; }
		}

		public Data.SQL.UInt16FieldInfo UpdatedCount
		{
			get { return this._updatedCount; }
		}

		/// <summary>
		/// Each read builds a new join whose condition is registered_associate_id equal to the
		/// associate table's AssociateId, with the associate table info taken from Data.TablesInfo.
		/// </summary>
		public Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateTI = Data.TablesInfo.GetAssociateTableInfo();
				return new Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associateTI.AssociateId));
			}
		}

		/// <summary>
		/// Has the same shape as the registered join but matches updated_associate_id against
		/// AssociateId, so the two associate columns can be joined separately.
		/// </summary>
		public Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateTI = Data.TablesInfo.GetAssociateTableInfo();
				return new Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associateTI.AssociateId));
			}
		}

	}
}
