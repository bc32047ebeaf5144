using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Util;
using ZenreTix.Globalization;
using System.ComponentModel;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Services.Interfaces;
namespace ZenreTix.CRM.Data
{	/// <summary>
	/// A typed class specifically made for working with '<c>ConfigurableScreenDelta</c>' table info.
	/// </summary>
	/// <remarks>
	///	NOTE: This type is useful to provide code completion and check if columns also existing
	///		  when evolving the database scheme. Henceforward, the typed instance of the class is made
	///		  available as a fixed singleton class called <see cref="ConfigurableScreenDeltaTableInfo"/> that is
	///		  accessed using static access ie. Sales.ConfigurableScreenDeltaTable.<see cref="ConfigurableScreenDeltaId"/>().Eq(1).
	///		  This is to enforce that all instances of the underlying <see cref="SoTable"/> uses the same
	///		  <see cref="TableInfo"/> reference and thus has a common Hashcode computed when using it as a key in a dictionary as well.
	/// </remarks>
	[DatabaseTable("ConfigurableScreenDelta")]
	[ExcludeFromCodeCoverage]
	public class ConfigurableScreenDeltaTableInfo : TableInfo
	{
		#region Field initialization
		/// <summary>
		/// Each private field carries a DatabaseField attribute naming its column, and the
		/// constructor builds the field with the same name string. A column rename must change both
		/// places.
		/// </summary>
		[DatabaseField("configurablescreendelta_id")]
		private readonly Int32FieldInfo _configurableScreenDeltaId;

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		[DatabaseField("description")]
		private readonly StringFieldInfo _description;

		[DatabaseField("recipeId")]
		private readonly StringFieldInfo _recipeId;

		/// <summary>
		/// This column uses its own DeltaTypeFieldInfo class rather than a plain UInt16FieldInfo,
		/// but it is stored as UInt16.
		/// </summary>
		[DatabaseField("deltaType")]
		private readonly DeltaTypeFieldInfo _deltaType;

		/// <summary>
		/// This is the only column in the table declared as Text. Its documented length is no
		/// limit, unlike the fixed-length String columns.
		/// </summary>
		[DatabaseField("deltaJson")]
		private readonly StringFieldInfo _deltaJson;

		[DatabaseField("appliesTo")]
		private readonly StringFieldInfo _appliesTo;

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
		/// Like deltaType, this column is UInt16 in storage and exposed through its own field
		/// class.
		/// </summary>
		[DatabaseField("deltaState")]
		private readonly DeltaStateFieldInfo _deltaState;

		/// <summary>
		/// This holds the table definition resolved from the current database dictionary. It stays
		/// null until Definition is first read.
		/// </summary>
		private SoTable _definition;
		/// <summary>
		/// This is the dictionary lookup key. As a const, its value is compiled into callers, so
		/// changing it requires them to be rebuilt.
		/// </summary>
		public const string DictionaryTableName = "ConfigurableScreenDelta";
		/// <summary>
		/// Instead of using explicit database string name for table, use the current table
		/// that always will be matching the actual Dictionary version when used in queries,
		/// which always updated and Enhanced at any check-in.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Passing true to Obsolete turns any use into a compile error. This member also looks the
		/// table up again on each call, with no caching.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// The table is resolved against whichever database is current on first access, not when
		/// the instance is built.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// After a non-null definition is stored, reads return it without taking the lock.
				// A null result from the dictionary causes the lookup to run again next time.
				if (_definition == null)
					lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

				return _definition;
			}
		}

		/// <summary>
		/// This lock object belongs to this instance only.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// The constructor is internal, so only this assembly can create instances.
		/// </summary>
		internal ConfigurableScreenDeltaTableInfo()
			: base("ConfigurableScreenDelta")
		{
			_configurableScreenDeltaId = new Int32FieldInfo(this, FieldDataType.Int32, "configurablescreendelta_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			_recipeId = new StringFieldInfo(this, FieldDataType.String, "recipeId");
			// DeltaTypeFieldInfo is given FieldDataType.UInt16, so the stored type and the field
			// class must stay consistent if either changes.
			_deltaType = new DeltaTypeFieldInfo(this, FieldDataType.UInt16, "deltaType");
			// Passing FieldDataType.Text makes this StringFieldInfo an unlimited-length column.
			// The other StringFieldInfo fields use String.
			_deltaJson = new StringFieldInfo(this, FieldDataType.Text, "deltaJson");
			_appliesTo = new StringFieldInfo(this, FieldDataType.String, "appliesTo");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			// The deltaState field pairs DeltaStateFieldInfo with FieldDataType.UInt16, in the
			// same way as deltaType.
			_deltaState = new DeltaStateFieldInfo(this, FieldDataType.UInt16, "deltaState");

			// All thirteen columns must be registered for the base TableInfo to see them. The
			// order matches the declarations above.
			RegisterFields(new FieldInfo[] { _configurableScreenDeltaId, _name, _description, _recipeId, _deltaType, _deltaJson, _appliesTo, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _deltaState });
		}

		#endregion

		#region Field and Table properties
		///<summary>
		///<para>configurablescreendelta_id</para>
		/// Data field definition of the database table column
		/// 'configurablescreendelta_id' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo ConfigurableScreenDeltaId { get { return _configurableScreenDeltaId; } }

		///<summary>
		///<para>name</para>
		/// Data field definition of the database table column
		/// 'name' with data type
		/// <see cref='FieldDataType.String'/> and length 256.</summary>
		public StringFieldInfo Name { get { return _name; } }

		///<summary>
		///<para>description</para>
		/// Data field definition of the database table column
		/// 'description' with data type
		/// <see cref='FieldDataType.String'/> and length 256.</summary>
		public StringFieldInfo Description { get { return _description; } }

		///<summary>
		///<para>recipeId</para>
		/// Data field definition of the database table column
		/// 'recipeId' with data type
		/// <see cref='FieldDataType.String'/> and length 64.</summary>
		public StringFieldInfo RecipeId { get { return _recipeId; } }

		///<summary>
		///<para>deltaType</para>
		/// Data field definition of the database table column
		/// 'deltaType' with data type
		/// <see cref='FieldDataType.UInt16'/> and length 2.</summary>
		public DeltaTypeFieldInfo DeltaType { get { return _deltaType; } }

		///<summary>
		///<para>deltaJson</para>
		/// Data field definition of the database table column
		/// 'deltaJson' with data type
		/// <see cref='FieldDataType.Text'/> and length No limit.</summary>
		public StringFieldInfo DeltaJson { get { return _deltaJson; } }

		///<summary>
		///<para>appliesTo</para>
		/// Data field definition of the database table column
		/// 'appliesTo' with data type
		/// <see cref='FieldDataType.String'/> and length 64.</summary>
		public StringFieldInfo AppliesTo { get { return _appliesTo; } }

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

		///<summary>
		///<para>deltaState</para>
		/// Data field definition of the database table column
		/// 'deltaState' with data type
		/// <see cref='FieldDataType.UInt16'/> and length 2.</summary>
		public DeltaStateFieldInfo DeltaState { get { return _deltaState; } }
		#endregion

		#region Relation methods
		/// <summary>
		/// An object representation of the relation between column 'registered_associate_id' in
		/// table 'ConfigurableScreenDelta' to column 'id_Associate' in table 'Associate'
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			// Each read returns a new inner-join object.
			get
			{
				// The Associate table info comes from the shared TablesInfo accessor, so the join
				// refers to the common instance.
				var tn = TablesInfo.GetAssociateTableInfo();
				// This inner join is on registered_associate_id = id_Associate. Rows with no
				// matching associate are excluded.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tn.AssociateId));
			}
		}

		/// <summary>
		/// An object representation of the relation between column 'updated_associate_id' in
		/// table 'ConfigurableScreenDelta' to column 'id_Associate' in table 'Associate'
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			// Each read returns a new inner-join object.
			get
			{
				var tn = TablesInfo.GetAssociateTableInfo();
				// This inner join is on updated_associate_id, so rows without a matching associate
				// are excluded.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tn.AssociateId));
			}
		}
		#endregion
	}
}
