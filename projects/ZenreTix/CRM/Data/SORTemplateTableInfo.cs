/*
 * Describes the SORTemplate database table as typed column descriptors so that queries can be
 * built against it in code. The constructor creates one descriptor per column, each bound to this
 * table, and passes all of them to the base TableInfo through RegisterFields. The public
 * properties then hand out those same instances. Definition looks up the table's dictionary entry
 * from QuadaDor.GetCurrent() on first use and keeps it on the instance. Each join property pairs a
 * column here with a column of another table's TableInfo, taken from TablesInfo, as an equality
 * condition.
 */
using System;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Serializer;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table name appears three times: in this attribute, in the base constructor argument and
	/// in DictionaryTableName. Keep all three identical when renaming.
	/// </summary>
	[DatabaseTable("SORTemplate")]
	public class SORTemplateTableInfo : TableInfo
	{

		/// <summary>
		/// Each DatabaseField attribute names the column that the following descriptor maps. The
		/// constructor passes the same name to that descriptor again.
		/// </summary>
		[DatabaseField("SORTemplate_id")]
		private readonly Int32FieldInfo _sORTemplateId;
		[DatabaseField("subject")]
		private readonly UInt16FieldInfo _subject;
		[DatabaseField("viewName")]
		private readonly StringFieldInfo _viewName;
		[DatabaseField("layout")]
		private readonly UInt16FieldInfo _layout;
		[DatabaseField("orientation")]
		private readonly UInt16FieldInfo _orientation;
		[DatabaseField("orderBy")]
		private readonly StringFieldInfo _orderBy;
		/// <summary>
		/// The print width and the four margin columns use the plain FieldInfo type with
		/// FieldDataType.Float. The integer, text and date columns use specialised descriptor
		/// classes instead.
		/// </summary>
		[DatabaseField("printWidth")]
		private readonly FieldInfo _printWidth;
		[DatabaseField("bottomMargin")]
		private readonly FieldInfo _bottomMargin;
		[DatabaseField("topMargin")]
		private readonly FieldInfo _topMargin;
		[DatabaseField("leftMargin")]
		private readonly FieldInfo _leftMargin;
		[DatabaseField("rightMargin")]
		private readonly FieldInfo _rightMargin;
		[DatabaseField("published")]
		private readonly UInt16FieldInfo _published;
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
		/// Holds the cached dictionary definition. It stays null until Definition is first read.
		/// </summary>
		private SoTable _definition;
		public const string DictionaryTableName = "SORTemplate";
		/// <summary>
		/// Goes through Definition, so the first call here also performs the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber { get {return Definition.TableNumber;} }
		/// <summary>
		/// The Obsolete attribute has its error flag set to true, so any code that references this
		/// static property fails to compile. The getter does a fresh lookup each time and bypasses
		/// the instance cache.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// While the cache is null, the getter fetches the entry by DictionaryTableName inside
		/// _defLock and stores it. Later reads return the stored value without taking the lock.
		/// </summary>
		public override SoTable Definition { 
			get {
				if (_definition == null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
        /// <summary>
        /// Per-instance lock that only Definition uses. Its field initializer runs before the
        /// constructor body.
        /// </summary>
        private object _defLock = new object();
        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly.
        /// Every descriptor receives this table as its owner, a FieldDataType and its column name.
        /// </summary>
        internal SORTemplateTableInfo() : base("SORTemplate"){
			_sORTemplateId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "SORTemplate_id");
			_subject = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "subject");
			_viewName = new StringFieldInfo(this, FieldDataType.Text, "viewName");
			_layout = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "layout");
			_orientation = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "orientation");
			_orderBy = new StringFieldInfo(this, FieldDataType.Text, "orderBy");
			_printWidth = new FieldInfo(this, FieldDataType.Float, "printWidth");
			_bottomMargin = new FieldInfo(this, FieldDataType.Float, "bottomMargin");
			_topMargin = new FieldInfo(this, FieldDataType.Float, "topMargin");
			_leftMargin = new FieldInfo(this, FieldDataType.Float, "leftMargin");
			_rightMargin = new FieldInfo(this, FieldDataType.Float, "rightMargin");
			_published = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "published");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "updatedCount");


			// Each descriptor created above appears once in this array, in declaration order. A
			// new column needs a field, a construction line and an entry here.
			RegisterFields(new FieldInfo[] {
					_sORTemplateId,
					_subject,
					_viewName,
					_layout,
					_orientation,
					_orderBy,
					_printWidth,
					_bottomMargin,
					_topMargin,
					_leftMargin,
					_rightMargin,
					_published,
					_registered,
					_registeredAssociateId,
					_updated,
					_updatedAssociateId,
					_updatedCount});
		}

		/// <summary>
		/// Each property returns the instance built in the constructor, so repeated reads share one
		/// descriptor per column.
		/// </summary>
		public Int32FieldInfo SORTemplateId { get { return _sORTemplateId; } }
		public UInt16FieldInfo Subject { get { return _subject; } }
		public StringFieldInfo ViewName { get { return _viewName; } }
		public UInt16FieldInfo Layout { get { return _layout; } }
		public UInt16FieldInfo Orientation { get { return _orientation; } }
		public StringFieldInfo OrderBy { get { return _orderBy; } }
		public FieldInfo PrintWidth { get { return _printWidth; } }
		public FieldInfo BottomMargin { get { return _bottomMargin; } }
		public FieldInfo TopMargin { get { return _topMargin; } }
		public FieldInfo LeftMargin { get { return _leftMargin; } }
		public FieldInfo RightMargin { get { return _rightMargin; } }
		public UInt16FieldInfo Published { get { return _published; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		/// <summary>
		/// Every read builds a new join. It fetches the Associate TableInfo from TablesInfo and
		/// matches RegisteredAssociateId to its AssociateId. As an inner join, it drops templates
		/// that have no matching associate.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associate.AssociateId));
			}
		}
		/// <summary>
		/// Follows the same pattern as the registered-associate join but matches on
		/// UpdatedAssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associate.AssociateId));
			}
		}
		/// <summary>
		/// A left outer join keyed on SORTemplateId on both sides. It keeps templates that have no
		/// SORPublish row, and their SORPublish columns come back empty.
		/// </summary>
		public TargetedLeftOuterJoin<SORPublishTableInfo> LeftOuterJoin_SORPublish_SORTemplateId
		{
			get
			{
				SORPublishTableInfo sORPublish = TablesInfo.GetSORPublishTableInfo();
				return new TargetedLeftOuterJoin<SORPublishTableInfo>(SORTemplateId.Equal(sORPublish.SORTemplateId));
			}
		}
		/// <summary>
		/// A left outer join to SORSection on SORTemplateId. A template appears once for each
		/// matching section row, or once with empty section columns if it has none.
		/// </summary>
		public TargetedLeftOuterJoin<SORSectionTableInfo> LeftOuterJoin_SORSection_SORTemplateId
		{
			get
			{
				SORSectionTableInfo sORSection = TablesInfo.GetSORSectionTableInfo();
				return new TargetedLeftOuterJoin<SORSectionTableInfo>(SORTemplateId.Equal(sORSection.SORTemplateId));
			}
		}
	}
}
