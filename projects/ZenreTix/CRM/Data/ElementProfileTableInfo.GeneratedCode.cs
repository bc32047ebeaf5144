/*
 * Describes the element_profile table as a set of typed column descriptors that query code uses to
 * build SQL conditions and joins. The constructor creates one descriptor per column and registers
 * them with the base TableInfo. The Definition property resolves the table's dictionary entry
 * through the current QuadaDor on first use and caches it. The join properties pair a column here
 * with a key column of another table's info, fetched from TablesInfo each time they are read.
 */
namespace ZenreTix.CRM.Data
{
	using ZenreTix.Diagnostics;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.SQL;
	using System;
	using ZenreTix.Data;
	using System.Diagnostics.CodeAnalysis;

	///<summary>
	///Table info for the accessing table [element_profile].
	///</summary>
	[DatabaseTable("element_profile")]
	[ExcludeFromCodeCoverage]
	public class ElementProfileTableInfo : TableInfo
	{
		/// <summary>
		/// Each DatabaseField attribute repeats the column name that the constructor passes to the
		/// matching field info, so a rename must change both places.
		/// </summary>
		[DatabaseField ("id")] private readonly Int32FieldInfo _elementProfileId;
		[DatabaseField ("name")] private readonly StringFieldInfo _name;
		[DatabaseField ("static_element")] private readonly UInt16FieldInfo _staticElement;
		[DatabaseField ("screen_definition_element")] private readonly Int32FieldInfo _screenDefinitionElement;
		[DatabaseField ("profile_type")] private readonly UInt16FieldInfo _profileType;
		[DatabaseField ("element_type")] private readonly UInt16FieldInfo _elementType;
		[DatabaseField ("owned_by_user")] private readonly Int32FieldInfo _ownedByUser;
		[DatabaseField ("config")] private readonly StringFieldInfo _config;
		[DatabaseField ("filter_field")] private readonly StringFieldInfo _filterField;
		[DatabaseField ("filter_value")] private readonly StringFieldInfo _filterValue;

		/// <summary>
		/// Holds the dictionary table once Definition has been read; it stays null until then.
		/// </summary>
		private SoTable _definition;
		public const string DictionaryTableName = "element_profile";

		///<summary>Returns the dictionary table number.</summary>
		public int DictionaryTableNumber{	get{return this.Definition.TableNumber; }}
		///<summary>Use instance property Definition</summary>
		[Obsolete ("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition{get{return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];}}
		public override SoTable Definition{
			get{
				// On the first read the lookup runs inside a lock on _defLock and its result is
				// stored, so later reads return the cached table without locking or asking
				// QuadaDor again.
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
		/// <summary>
		/// As a field initializer this runs before the base constructor, so the lock object already
		/// exists by the time any property can be read.
		/// </summary>
		private object _defLock = new Object();

		internal ElementProfileTableInfo()
		:base("element_profile")
		{
			_elementProfileId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_staticElement = new UInt16FieldInfo(this, FieldDataType.UInt16, "static_element");
			_screenDefinitionElement = new Int32FieldInfo(this, FieldDataType.Int32, "screen_definition_element");
			_profileType = new UInt16FieldInfo(this, FieldDataType.UInt16, "profile_type");
			_elementType = new UInt16FieldInfo(this, FieldDataType.UInt16, "element_type");
			_ownedByUser = new Int32FieldInfo(this, FieldDataType.Int32, "owned_by_user");
			// config is given the Xml data type, although it is held in a StringFieldInfo like the
			// plain text columns.
			_config = new StringFieldInfo(this, FieldDataType.Xml, "config");
			_filterField = new StringFieldInfo(this, FieldDataType.String, "filter_field");
			_filterValue = new StringFieldInfo(this, FieldDataType.String, "filter_value");
			// Hands all ten descriptors to the base table in declaration order; a column added
			// above must also be listed here for the base table to know about it.
			RegisterFields(new FieldInfo[] {
				_elementProfileId,
				_name,
				_staticElement,
				_screenDefinitionElement,
				_profileType,
				_elementType,
				_ownedByUser,
				_config,
				_filterField,
				_filterValue
			});
		}

		public Int32FieldInfo ElementProfileId{get { return _elementProfileId; }}
		public StringFieldInfo Name{get { return _name; }}
		public UInt16FieldInfo StaticElement{get { return _staticElement; }}
		public Int32FieldInfo ScreenDefinitionElement{get { return _screenDefinitionElement; }}
		public UInt16FieldInfo ProfileType{get { return _profileType; }}
		public UInt16FieldInfo ElementType{get { return _elementType; }}
		public Int32FieldInfo OwnedByUser{get { return _ownedByUser; }}
		public StringFieldInfo Config{get { return _config; }}
		public StringFieldInfo FilterField{get { return _filterField; }}
		public StringFieldInfo FilterValue{get { return _filterValue; }}
		/// <summary>
		/// Each read builds a new inner join whose condition is screen_definition_element equal to
		/// ScreenDefinitionElementTableInfo's id column; nothing is cached between reads.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.ScreenDefinitionElementTableInfo> ScreenDefinitionElement_InnerJoin_ScreenDefinitionElement
		{
			get
			{
				ScreenDefinitionElementTableInfo info = TablesInfo.GetScreenDefinitionElementTableInfo();
				return new TargetedInnerJoin<ScreenDefinitionElementTableInfo>(ScreenDefinitionElement.Equal(info.ScreenDefinitionElementId));
			}
		}
		/// <summary>
		/// Same pattern as above: owned_by_user must equal the Ejuser table's id, and rows with no
		/// matching user drop out of an inner join.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.EjuserTableInfo> OwnedByUser_InnerJoin_Ejuser
		{
			get
			{
				EjuserTableInfo info = TablesInfo.GetEjuserTableInfo();
				return new TargetedInnerJoin<EjuserTableInfo>(OwnedByUser.Equal(info.EjuserId));
			}
		}
		/// <summary>
		/// The condition runs the other way from the two inner joins: RoleElement's ElementProfile
		/// column must equal this table's id, and as a left outer join it keeps unmatched rows on
		/// the left side instead of dropping them.
		/// </summary>
		public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ZenreTix.CRM.Data.RoleElementTableInfo> LeftOuterJoin_RoleElement_ElementProfile
		{
			get
			{
				RoleElementTableInfo info = TablesInfo.GetRoleElementTableInfo();
				return new TargetedLeftOuterJoin<RoleElementTableInfo>(ElementProfileId.Equal(info.ElementProfile));
			}
		}
	}
}
