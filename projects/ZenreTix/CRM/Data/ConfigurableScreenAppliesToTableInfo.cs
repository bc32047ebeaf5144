using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Util;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Services.Interfaces;
namespace ZenreTix.CRM.Data
{	/// <summary>
	/// A typed class specifically made for working with '<c>ConfigurableScreenAppliesTo</c>' table info.
	/// </summary>
	/// <remarks>
	///	NOTE: This type is useful to provide code completion and check if columns also existing
	///		  when evolving the database scheme. Henceforward, the typed instance of the class is made
	///		  available as a fixed singleton class called <see cref="ConfigurableScreenAppliesToTableInfo"/> that is
	///		  accessed using static access ie. Sales.ConfigurableScreenAppliesToTable.<see cref="ConfigurableScreenAppliesToId"/>().Eq(1).
	///		  This is to enforce that all instances of the underlying <see cref="SoTable"/> uses the same
	///		  <see cref="TableInfo"/> reference and thus has a common Hashcode computed when using it as a key in a dictionary as well.
	/// </remarks>
	[DatabaseTable("ConfigurableScreenAppliesTo")]
	[ExcludeFromCodeCoverage]
	public class ConfigurableScreenAppliesToTableInfo : TableInfo
	{
		#region Field initialization
		/// <summary>
		/// Each private field carries a DatabaseField attribute naming its column, and the
		/// constructor builds the field with the same name string. A column rename must change both
		/// places so they keep matching.
		/// </summary>
		[DatabaseField("configurablescreenappliesto_id")]
		private readonly Int32FieldInfo _configurableScreenAppliesToId;

		[DatabaseField("recipeId")]
		private readonly StringFieldInfo _recipeId;

		[DatabaseField("appliesToKey")]
		private readonly StringFieldInfo _appliesToKey;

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

		/// <summary>
		/// This holds the table definition resolved from the current database dictionary. It stays
		/// null until Definition is first read.
		/// </summary>
		private SoTable _definition;
		/// <summary>
		/// This is the key used to look up the table in the dictionary. It is a const, so other
		/// assemblies compile its value into their own code. Changing it means rebuilding every
		/// caller.
		/// </summary>
		public const string DictionaryTableName = "ConfigurableScreenAppliesTo";
		/// <summary>
		/// Instead of using explicit database string name for table, use the current table
		/// that always will be matching the actual Dictionary version when used in queries,
		/// which always updated and Enhanced at any check-in.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Passing true to Obsolete makes any use of this member a compile error rather than a
		/// warning. It stays only so that old code names it, and it resolves the table again on
		/// every call instead of caching it.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// The table is looked up in the dictionary of whatever database is current at first
		/// access, not at construction. The instance can therefore exist before a database is
		/// available.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// Once a non-null definition is stored, later reads skip the lock and the lookup.
				// If the dictionary gives back null, the lookup is repeated on every read.
				if (_definition == null)
					lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

				return _definition;
			}
		}

		/// <summary>
		/// This is a per-instance lock object, so it only serialises lookups on this one instance.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// The constructor is internal, so code outside this assembly cannot create more instances.
		/// </summary>
		internal ConfigurableScreenAppliesToTableInfo()
			: base("ConfigurableScreenAppliesTo")
		{
			// Each field gets this table as its owner, plus the storage type and column name. The
			// type given here must agree with the FieldInfo class used.
			_configurableScreenAppliesToId = new Int32FieldInfo(this, FieldDataType.Int32, "configurablescreenappliesto_id");
			_recipeId = new StringFieldInfo(this, FieldDataType.String, "recipeId");
			_appliesToKey = new StringFieldInfo(this, FieldDataType.String, "appliesToKey");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Every column must be listed here for the base TableInfo to know about it. The order
			// follows the declaration order above, starting with the primary key.
			RegisterFields(new FieldInfo[] { _configurableScreenAppliesToId, _recipeId, _appliesToKey, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}

		#endregion

		#region Field and Table properties
		///<summary>
		///<para>configurablescreenappliesto_id</para>
		/// Data field definition of the database table column
		/// 'configurablescreenappliesto_id' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo ConfigurableScreenAppliesToId { get { return _configurableScreenAppliesToId; } }

		///<summary>
		///<para>recipeId</para>
		/// Data field definition of the database table column
		/// 'recipeId' with data type
		/// <see cref='FieldDataType.String'/> and length 64.</summary>
		public StringFieldInfo RecipeId { get { return _recipeId; } }

		///<summary>
		///<para>appliesToKey</para>
		/// Data field definition of the database table column
		/// 'appliesToKey' with data type
		/// <see cref='FieldDataType.String'/> and length 64.</summary>
		public StringFieldInfo AppliesToKey { get { return _appliesToKey; } }

		///<summary>
		///<para>registered</para>
		/// Data field definition of the database table column
		/// 'registered' with data type
		/// <see cref='FieldDataType.DateTime'/> and length 8.</summary>
		public DateTimeFieldInfo Registered { get { return _registered; } }

		///<summary>
		///<para>registered_associate_id</para>
		/// Data field definition of the database table column
		/// 'registered_associate_id' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		///<summary>
		///<para>updated</para>
		/// Data field definition of the database table column
		/// 'updated' with data type
		/// <see cref='FieldDataType.DateTime'/> and length 8.</summary>
		public DateTimeFieldInfo Updated { get { return _updated; } }

		///<summary>
		///<para>updated_associate_id</para>
		/// Data field definition of the database table column
		/// 'updated_associate_id' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		///<summary>
		///<para>updatedCount</para>
		/// Data field definition of the database table column
		/// 'updatedCount' with data type
		/// <see cref='FieldDataType.UInt16'/> and length 2.</summary>
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		#endregion

		#region Relation methods
		/// <summary>
		/// An object representation of the relation between column 'registered_associate_id' in
		/// table 'ConfigurableScreenAppliesTo' to column 'id_Associate' in table 'Associate'
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			// Each read builds a new join object, so two reads do not return the same instance.
			get
			{
				// The Associate table info comes from TablesInfo rather than being created here.
				// This keeps the join condition on the shared instance.
				var tn = TablesInfo.GetAssociateTableInfo();
				// This is an inner join on registered_associate_id = id_Associate. Rows whose
				// associate id has no match in Associate are dropped from the result.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tn.AssociateId));
			}
		}

		/// <summary>
		/// An object representation of the relation between column 'updated_associate_id' in
		/// table 'ConfigurableScreenAppliesTo' to column 'id_Associate' in table 'Associate'
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			// Like the registered join, each read builds a new join object.
			get
			{
				var tn = TablesInfo.GetAssociateTableInfo();
				// This inner join matches on updated_associate_id, so rows whose id has no match
				// in Associate are dropped.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tn.AssociateId));
			}
		}
		#endregion
	}
}
