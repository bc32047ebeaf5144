namespace ZenreTix.CRM.Data {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Data;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.SQL.Helpers;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.Modifiers;
	using ZenreTix.Localization;

#region main table base class

	/// <summary>
	/// Information about database CountryGroupLink
	/// </summary>
	[DatabaseTable("CountryGroupLink")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CountryGroupLinkTableInfo: TableInfo {

		[DatabaseField("countrygrouplink_id")]
		private readonly Int32FieldInfo _countrygrouplinkId;
		[DatabaseField("country_id")]
		private readonly Int32FieldInfo _countryId;
		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;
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
		/// Mixed case here, unlike "country"; it must match the dictionary key and the name given
		/// to the base constructor exactly.
		/// </summary>
		public const string DictionaryTableName = "CountryGroupLink";
		private object _defLock = new object();

		/// <summary>
		/// Cached after the first dictionary lookup so later reads skip QuadaDor.GetCurrent().
		/// </summary>
		private SoTable _definition;

		/// <summary>
		/// Gets number of table CountryGroupLink in runtime dictionary
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Gets runtime information about table CountryGroupLink
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition {
			// Uncached lookup against the current dictionary; obsolete with error=true, so any use
			// fails to compile.
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Gets runtime information about table
		/// </summary>
		public override SoTable Definition {
			get {
				// Unsynchronised check before the lock; concurrent first callers may each assign,
				// all taking the entry for the same table name.
				if (_definition == null) {
					lock (this._defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Internal; link table instances come from inside this assembly, as
		/// TablesInfo.GetCountryGroupLinkTableInfo() is used on the Country side.
		/// </summary>
		internal CountryGroupLinkTableInfo()
			 : base("CountryGroupLink") {

			this._countrygrouplinkId = new Int32FieldInfo(this, FieldDataType.AutoInc, "countrygrouplink_id");
			// Both link keys use the AutoInc type code although they reference rows in Country and
			// UserGroup rather than generating values.
			this._countryId = new Int32FieldInfo(this, FieldDataType.AutoInc, "country_id");
			this._groupId = new Int32FieldInfo(this, FieldDataType.AutoInc, "group_id");
			this._registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.AutoInc, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.AutoInc, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");

			// Registration must list every field created above; a field left out is still
			// reachable through its property but is not registered with the table.
			RegisterFields(
				this._countrygrouplinkId
				, this._countryId
				, this._groupId
				, this._registered
				, this._registeredAssociateId
				, this._updated
				, this._updatedAssociateId
				, this._updatedCount			
			);
		}

		#region public fields

		/// <summary>
		/// Gets Auto-incremented INT field CountrygrouplinkId
		/// </summary>
		public Int32FieldInfo CountrygrouplinkId { 
			get { return this._countrygrouplinkId; } 
		}

		/// <summary>
		/// Gets Opens hyperlink to the Country table
		/// </summary>
		public Int32FieldInfo CountryId { 
			get { return this._countryId; } 
		}

		/// <summary>
		/// Gets Opens hyperlink to the UserGroup table
		/// </summary>
		public Int32FieldInfo GroupId { 
			get { return this._groupId; } 
		}

		/// <summary>
		/// Gets date the CountryGroupLink was created
		/// </summary>
		public DateTimeFieldInfo Registered { 
			get { return this._registered; } 
		}

		/// <summary>
		/// Gets Opens hyperlink to the Associate table
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId { 
			get { return this._registeredAssociateId; } 
		}

		/// <summary>
		/// Gets date the CountryGroupLink was last updated
		/// </summary>
		public DateTimeFieldInfo Updated { 
			get { return this._updated; } 
		}

		/// <summary>
		/// Gets Opens hyperlink to the Associate table
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId { 
			get { return this._updatedAssociateId; } 
		}

		/// <summary>
		/// Gets Unsigned 16-bit field UpdatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount { 
			get { return this._updatedCount; } 
		}

		#endregion public fields

		#region public  join properties

		/// <summary>
		/// Gets inner join for accessing Country through field CountryId
		/// </summary>
		public TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country {
			get {
				var t2 = TablesInfo.GetCountryTableInfo();
				// Inner join, so link rows whose country_id matches no country are excluded.
				return new TargetedInnerJoin<CountryTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets inner join for accessing UserGroup through field GroupId
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup {
			get {
				var t2 = TablesInfo.GetUserGroupTableInfo();
				// Compares group_id with UserGroup's UserGroupId, because the link column name
				// differs from the target key name.
				return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(t2.UserGroupId));
			}
		}

		/// <summary>
		/// Gets inner join for accessing Associate through field RegisteredAssociateId
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			get {
				var t2 = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t2.AssociateId));
			}
		}

		/// <summary>
		/// Gets inner join for accessing Associate through field UpdatedAssociateId
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			get {
				var t2 = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t2.AssociateId));
			}
		}

		#endregion public  join properties
	}

#endregion main table base class
}
