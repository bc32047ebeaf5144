/*
 * Describes the SORField database table to the query layer. Each column is held as a typed field
 * descriptor that the constructor builds and registers with the base class, and a matching
 * property reads it back. The table's dictionary definition is looked up by name in the current
 * QuadaDor dictionary on first read and then cached on the instance. Three join properties build
 * inner-join conditions from this table's section id and associate id columns to the SORSection
 * and Associate table descriptors that TablesInfo returns.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table name is written here, in DictionaryTableName and in the base constructor call as
	/// three separate literals, and all three are kept identical.
	/// </summary>
	[DatabaseTable("SORField")]
	public class SORFieldTableInfo : TableInfo
	{
		[DatabaseField("SORField_id")]
		private readonly Int32FieldInfo _sORFieldId;
		[DatabaseField("SORSection_id")]
		private readonly Int32FieldInfo _sORSectionId;
		[DatabaseField("fieldType")]
		private readonly StringFieldInfo _fieldType;
		[DatabaseField("content")]
		private readonly StringFieldInfo _content;
		/// <summary>
		/// contentResId and the four set* columns are built in the constructor as plain FieldInfo
		/// with tDouble, so their properties return the untyped FieldInfo rather than a typed
		/// subclass.
		/// </summary>
		[DatabaseField("contentResId")]
		private readonly FieldInfo _contentResId;
		[DatabaseField("setTop")]
		private readonly FieldInfo _setTop;
		[DatabaseField("setLeft")]
		private readonly FieldInfo _setLeft;
		[DatabaseField("setHeight")]
		private readonly FieldInfo _setHeight;
		[DatabaseField("setWidth")]
		private readonly FieldInfo _setWidth;
		[DatabaseField("running")]
		private readonly Int16FieldInfo _running;
		[DatabaseField("func")]
		private readonly Int16FieldInfo _func;
		[DatabaseField("groupType")]
		private readonly Int16FieldInfo _groupType;
		[DatabaseField("sgroup")]
		private readonly StringFieldInfo _sgroup;
		[DatabaseField("visible")]
		private readonly UInt16FieldInfo _visible;
		[DatabaseField("fontName")]
		private readonly StringFieldInfo _fontName;
		[DatabaseField("fontSize")]
		private readonly Int16FieldInfo _fontSize;
		[DatabaseField("fontColor")]
		private readonly Int32FieldInfo _fontColor;
		[DatabaseField("fontBold")]
		private readonly UInt16FieldInfo _fontBold;
		[DatabaseField("fontItalic")]
		private readonly UInt16FieldInfo _fontItalic;
		[DatabaseField("fontStrikethrough")]
		private readonly UInt16FieldInfo _fontStrikethrough;
		[DatabaseField("fontUnderline")]
		private readonly UInt16FieldInfo _fontUnderline;
		[DatabaseField("alignment")]
		private readonly UInt16FieldInfo _alignment;
		[DatabaseField("dataFormat")]
		private readonly StringFieldInfo _dataFormat;
		/// <summary>
		/// Each of the registered and updated column pairs carries an associate id, and the join
		/// properties at the end of the class link those two ids to the Associate table.
		/// </summary>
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
		public const string DictionaryTableName = "SORField";
		/// <summary>
		/// This reads Definition, so if the dictionary lookup has not happened yet, the first call
		/// triggers it.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				return Definition.TableNumber;
			}
		}
		/// <summary>
		/// The Obsolete attribute has its error flag set to true, so any code that refers to this
		/// property fails to compile; its body does the same name lookup as Definition, but on
		/// every read and without caching.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}
		/// <summary>
		/// Holds the cached dictionary definition, which stays null until Definition is first read;
		/// _defLock only guards the assignment.
		/// </summary>
		private SoTable _definition;
		private object _defLock = new object();
		/// <summary>
		/// On a read while _definition is null, the table is looked up by DictionaryTableName in
		/// the dictionary of QuadaDor.GetCurrent() and the result is stored. Later reads return the
		/// stored object without consulting the current QuadaDor again, so the instance stays bound
		/// to whichever dictionary was current at first use. If the lookup yields null, the next
		/// read tries again.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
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
		/// The constructor is internal, so only code in the same assembly can create an instance.
		/// Each descriptor is built with this table as its owner, a FieldDataType and the column
		/// name, which matches the DatabaseField attribute on its backing field.
		/// </summary>
		internal SORFieldTableInfo() : base("SORField")
		{
			_sORFieldId = new Int32FieldInfo(this, FieldDataType.tRecordId, "SORField_id");
			_sORSectionId = new Int32FieldInfo(this, FieldDataType.tRecordId, "SORSection_id");
			_fieldType = new StringFieldInfo(this, FieldDataType.tString, "fieldType");
			_content = new StringFieldInfo(this, FieldDataType.tString, "content");
			_contentResId = new FieldInfo(this, FieldDataType.tDouble, "contentResId");
			_setTop = new FieldInfo(this, FieldDataType.tDouble, "setTop");
			_setLeft = new FieldInfo(this, FieldDataType.tDouble, "setLeft");
			_setHeight = new FieldInfo(this, FieldDataType.tDouble, "setHeight");
			_setWidth = new FieldInfo(this, FieldDataType.tDouble, "setWidth");
			_running = new Int16FieldInfo(this, FieldDataType.tShort, "running");
			_func = new Int16FieldInfo(this, FieldDataType.tShort, "func");
			_groupType = new Int16FieldInfo(this, FieldDataType.tShort, "groupType");
			_sgroup = new StringFieldInfo(this, FieldDataType.tString, "sgroup");
			_visible = new UInt16FieldInfo(this, FieldDataType.tUShort, "visible");
			_fontName = new StringFieldInfo(this, FieldDataType.tString, "fontName");
			_fontSize = new Int16FieldInfo(this, FieldDataType.tShort, "fontSize");
			_fontColor = new Int32FieldInfo(this, FieldDataType.tInt, "fontColor");
			_fontBold = new UInt16FieldInfo(this, FieldDataType.tUShort, "fontBold");
			_fontItalic = new UInt16FieldInfo(this, FieldDataType.tUShort, "fontItalic");
			_fontStrikethrough = new UInt16FieldInfo(this, FieldDataType.tUShort, "fontStrikethrough");
			_fontUnderline = new UInt16FieldInfo(this, FieldDataType.tUShort, "fontUnderline");
			_alignment = new UInt16FieldInfo(this, FieldDataType.tUShort, "alignment");
			_dataFormat = new StringFieldInfo(this, FieldDataType.tString, "dataFormat");
			_registered = new DateTimeFieldInfo(this, FieldDataType.tDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.tRecordId, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.tDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.tRecordId, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.tUShort, "updatedCount");
			// Registers all 28 descriptors with the base class in declaration order. A column
			// added to the class goes into the same three places as the existing ones: field,
			// constructor line and this array.
			RegisterFields(new FieldInfo[] { _sORFieldId, _sORSectionId, _fieldType, _content, _contentResId, _setTop, _setLeft, _setHeight, _setWidth, _running, _func, _groupType, _sgroup, _visible, _fontName, _fontSize, _fontColor, _fontBold, _fontItalic, _fontStrikethrough, _fontUnderline, _alignment, _dataFormat, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}
		/// <summary>
		/// Each property below returns the descriptor built in the constructor, so repeated reads
		/// give the same object.
		/// </summary>
		public Int32FieldInfo SORFieldId
		{
			get
			{
				return _sORFieldId;
			}
		}
		public Int32FieldInfo SORSectionId
		{
			get
			{
				return _sORSectionId;
			}
		}
		public StringFieldInfo FieldType
		{
			get
			{
				return _fieldType;
			}
		}
		public StringFieldInfo Content
		{
			get
			{
				return _content;
			}
		}
		public FieldInfo ContentResId
		{
			get
			{
				return _contentResId;
			}
		}
		public FieldInfo SetTop
		{
			get
			{
				return _setTop;
			}
		}
		public FieldInfo SetLeft
		{
			get
			{
				return _setLeft;
			}
		}
		public FieldInfo SetHeight
		{
			get
			{
				return _setHeight;
			}
		}
		public FieldInfo SetWidth
		{
			get
			{
				return _setWidth;
			}
		}
		public Int16FieldInfo Running
		{
			get
			{
				return _running;
			}
		}
		public Int16FieldInfo Func
		{
			get
			{
				return _func;
			}
		}
		public Int16FieldInfo GroupType
		{
			get
			{
				return _groupType;
			}
		}
		public StringFieldInfo Sgroup
		{
			get
			{
				return _sgroup;
			}
		}
		public UInt16FieldInfo Visible
		{
			get
			{
				return _visible;
			}
		}
		public StringFieldInfo FontName
		{
			get
			{
				return _fontName;
			}
		}
		public Int16FieldInfo FontSize
		{
			get
			{
				return _fontSize;
			}
		}
		public Int32FieldInfo FontColor
		{
			get
			{
				return _fontColor;
			}
		}
		public UInt16FieldInfo FontBold
		{
			get
			{
				return _fontBold;
			}
		}
		public UInt16FieldInfo FontItalic
		{
			get
			{
				return _fontItalic;
			}
		}
		public UInt16FieldInfo FontStrikethrough
		{
			get
			{
				return _fontStrikethrough;
			}
		}
		public UInt16FieldInfo FontUnderline
		{
			get
			{
				return _fontUnderline;
			}
		}
		public UInt16FieldInfo Alignment
		{
			get
			{
				return _alignment;
			}
		}
		public StringFieldInfo DataFormat
		{
			get
			{
				return _dataFormat;
			}
		}
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}
		/// <summary>
		/// Builds a new join object on each read. It fetches the SORSection descriptor from
		/// TablesInfo and uses the condition SORSection_id equals that table's SORSectionId, so a
		/// field row with SORSection_id 7 matches the section row whose id is 7.
		/// </summary>
		public TargetedInnerJoin<SORSectionTableInfo> SORSectionId_InnerJoin_SORSection
		{
			get
			{
				SORSectionTableInfo linkTable = TablesInfo.GetSORSectionTableInfo();
				return new TargetedInnerJoin<SORSectionTableInfo>(SORSectionId.Equal(linkTable.SORSectionId));
			}
		}
		/// <summary>
		/// Has the same shape as the SORSection join but targets Associate and matches on
		/// registered_associate_id. The next property differs only in using updated_associate_id,
		/// so a query can join the Associate row for either column.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo linkTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(linkTable.AssociateId));
			}
		}
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo linkTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(linkTable.AssociateId));
			}
		}
	}
}
