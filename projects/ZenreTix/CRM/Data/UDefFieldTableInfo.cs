/*
 * Describes the UDefField database table to the query layer by building one field-info object per
 * column, each given this table as owner, a data type and its column name. The constructor hands
 * all of them to RegisterFields. Read-only properties then expose them so callers can build
 * conditions such as Equal. The join properties use those conditions to produce inner joins to
 * UDListDefinition, Associate and UDefField itself, and a left outer join to UDefFieldGL, getting
 * the other tables from TablesInfo. The table's dictionary entry is looked up by name on first use
 * through QuadaDor.GetCurrent() and then kept on the instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Runtime.CompilerServices;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Part of the DatabaseAccess layer, but is a standard add-on component, other
    /// components can be thrown out and be replaced by custom solutions
    /// </summary>
    [DatabaseTable("UDefField")]
	[ExcludeFromCodeCoverage]
    public class UDefFieldTableInfo : TableInfo
    {
        /// <summary>
        /// Key column of the table; the self-join on lastVersionId and the left outer join to
        /// UDefFieldGL both compare against this field.
        /// </summary>
        [DatabaseField("UDefField_Id")]
		private readonly Int32FieldInfo _uDefFieldId;
        [DatabaseField("ownerTable_id")]
		private readonly UInt16FieldInfo _ownerTableId;
        [DatabaseField("tabOrder")]
		private readonly UInt16FieldInfo _tabOrder;
        [DatabaseField("fieldType")]
		private readonly UInt16FieldInfo _fieldType;
        /// <summary>
        /// Declared as UInt16FieldInfo; the data type it is constructed with is set separately in
        /// the constructor and is not derived from this declaration.
        /// </summary>
        [DatabaseField("listTableId")]
		private readonly UInt16FieldInfo _listTableId;
        /// <summary>
        /// Foreign key used by UDListDefinitionId_InnerJoin_UDListDefinition, matched there against
        /// the UDListDefinitionId field of the UDListDefinition table description.
        /// </summary>
        [DatabaseField("UDListDefinition_id")]
		private readonly Int32FieldInfo _uDListDefinitionId;
        [DatabaseField("columnId")]
		private readonly Int32FieldInfo _columnId;
        [DatabaseField("textLength")]
		private readonly UInt16FieldInfo _textLength;
        [DatabaseField("fieldDefault")]
		private readonly StringFieldInfo _fieldDefault;
        [DatabaseField("indexed")]
		private readonly UInt16FieldInfo _indexed;
        [DatabaseField("mandatory")]
		private readonly UInt16FieldInfo _mandatory;
        [DatabaseField("readOnly")]
		private readonly UInt16FieldInfo _readOnly;
        [DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
        [DatabaseField("fieldLabel")]
		private readonly StringFieldInfo _fieldLabel;
        /// <summary>
        /// These eight columns are each created with FieldDataType.UInteger16 in the constructor.
        /// </summary>
        [DatabaseField("labelLeft")]
		private readonly UInt16FieldInfo _labelLeft;
        [DatabaseField("labelTop")]
		private readonly UInt16FieldInfo _labelTop;
        [DatabaseField("labelWidth")]
		private readonly UInt16FieldInfo _labelWidth;
        [DatabaseField("labelHeight")]
		private readonly UInt16FieldInfo _labelHeight;
        [DatabaseField("fieldLeft")]
		private readonly UInt16FieldInfo _fieldLeft;
        [DatabaseField("fieldTop")]
		private readonly UInt16FieldInfo _fieldTop;
        [DatabaseField("fieldWidth")]
		private readonly UInt16FieldInfo _fieldWidth;
        [DatabaseField("fieldHeight")]
		private readonly UInt16FieldInfo _fieldHeight;
        [DatabaseField("version")]
		private readonly UInt16FieldInfo _version;
        /// <summary>
        /// Points at another row of this same table; LastVersionId_InnerJoin_UDefField compares it
        /// with UDefField_Id.
        /// </summary>
        [DatabaseField("lastVersionId")]
		private readonly Int32FieldInfo _lastVersionId;
        [DatabaseField("page1LineNo")]
		private readonly UInt16FieldInfo _page1LineNo;
        /// <summary>
        /// Four columns that pair a date with an associate id; both associate id columns have their
        /// own inner join to the Associate table.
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
        [DatabaseField("udefIdentity")]
		private readonly Int32FieldInfo _udefIdentity;
        [DatabaseField("hideLabel")]
		private readonly UInt16FieldInfo _hideLabel;
        /// <summary>
        /// Uses its own field-info type, UdefJustificationFieldInfo, rather than UInt16FieldInfo,
        /// though it is constructed with FieldDataType.UInteger16 like the neighbouring numeric
        /// columns.
        /// </summary>
        [DatabaseField("justification")]
		private readonly UdefJustificationFieldInfo _justification;
        [DatabaseField("progId")]
		private readonly StringFieldInfo _progId;
        [DatabaseField("formatMask")]
		private readonly StringFieldInfo _formatMask;
        [DatabaseField("shortLabel")]
        private readonly StringFieldInfo _shortLabel;
               
		/// <summary>
		/// Cache for Definition; null until the first read, after which it is not reloaded for the
		/// life of this instance.
		/// </summary>
		private SoTable _definition = null;
        /// <summary>
        /// Name of the table as defined in the dictionary shipped with the application.
        /// </summary>
        public new const string DictionaryTableName = "UDefField";
        /// <summary>
        /// Same as DictionaryTableName but provided for usage when
        /// accessing instances (not using the static field above).
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reads through Definition, so the first call to this getter may also trigger the
            // dictionary lookup and fill the cache.
            get
            {
                return this.Definition.TableNumber;
            }
        }
        /// <summary>
        /// The true argument makes any compiled use of this member an error, and new hides the
        /// static member of the same name on TableInfo.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public new static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        /// <summary>
        /// Definition of this table from the dictionary.
        /// </summary>
        public override SoTable Definition
        {
            get { 
                // The null test runs before the lock is taken and is not repeated inside it, so
                // several threads reading at once can each do the lookup and assign; whichever
                // assignment runs last is what stays cached.
                if (_definition == null) {
                    lock (_defLock) {
                        // Looks up by DictionaryTableName, the same string passed to the base
                        // constructor and to the DatabaseTable attribute, so these three must stay
                        // equal if the table is renamed.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];                        
                    }
                }
                // Once cached, the value is returned even if QuadaDor.GetCurrent() would now
                // return a different current object.
                return _definition;
            }
        }
        /// <summary>
        /// One lock object per instance; field initializers run before the constructor body, so it
        /// already exists before Definition can first be read.
        /// </summary>
        private object _defLock = new object();        

        /// <summary>
        /// Internal, so instances are only created inside this assembly.
        /// </summary>
        internal UDefFieldTableInfo()
            : base("UDefField")
        {
            // Each field object receives this as its owner plus the column name that matches its
            // DatabaseField attribute. Adding a column therefore means a field with an attribute,
            // an assignment here, a property and an entry in the RegisterFields call.
            _uDefFieldId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "UDefField_Id");
            _ownerTableId = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "ownerTable_id");
            _tabOrder = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "tabOrder");
            _fieldType = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "fieldType");
            // This one is constructed with FieldDataType.Integer16 while the other UInt16FieldInfo
            // fields use UInteger16; leave the pair as it is unless the column type is known.
            _listTableId = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Integer16, "listTableId");
            _uDListDefinitionId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "UDListDefinition_id");
            _columnId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "columnId");
            _textLength = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "textLength");
            // Text columns use StringFieldInfo with FieldDataType.Char; the others in this table
            // are tooltip, fieldLabel, progId, formatMask and shortLabel.
            _fieldDefault = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Char, "fieldDefault");
            _indexed = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "indexed");
            _mandatory = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "mandatory");
            _readOnly = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "readOnly");
            _tooltip = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Char, "tooltip");
            _fieldLabel = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Char, "fieldLabel");
            _labelLeft = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "labelLeft");
            _labelTop = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "labelTop");
            _labelWidth = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "labelWidth");
            _labelHeight = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "labelHeight");
            _fieldLeft = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "fieldLeft");
            _fieldTop = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "fieldTop");
            _fieldWidth = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "fieldWidth");
            _fieldHeight = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "fieldHeight");
            _version = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "version");
            _lastVersionId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "lastVersionId");
            _page1LineNo = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "page1LineNo");
            // Date columns use DateTimeFieldInfo with FieldDataType.Date.
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "updatedCount");
            _udefIdentity = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "udefIdentity");
            _hideLabel = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "hideLabel");
            // The justification column uses its own field-info type but the same owner, data type
            // and name arguments as the other constructors.
            _justification = new UdefJustificationFieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "justification");
            _progId = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Char, "progId");
            _formatMask = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Char, "formatMask");
            _shortLabel = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Char, "shortLabel");
            
            // All 36 declared fields are passed, in the same order as their declarations; a field
            // created above but left out of this call would have an instance but would not be
            // registered with the base table.
            RegisterFields(_uDefFieldId, _ownerTableId, _tabOrder, _fieldType, _listTableId, _uDListDefinitionId, _columnId, _textLength, _fieldDefault, _indexed, _mandatory, _readOnly, _tooltip, _fieldLabel, _labelLeft, _labelTop, _labelWidth, _labelHeight, _fieldLeft, _fieldTop, _fieldWidth, _fieldHeight, _version, _lastVersionId, _page1LineNo, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _udefIdentity, _hideLabel, _justification, _progId, _formatMask, _shortLabel);
        }

        /// <summary>
        /// Each column property returns the one instance made in the constructor, so every
        /// condition built from it refers to the same registered field object.
        /// </summary>
        public Int32FieldInfo UDefFieldId
        {
            get
            {
                return _uDefFieldId;
            }
        }
        public UInt16FieldInfo OwnerTableId
        {
            get
            {
                return _ownerTableId;
            }
        }
        public UInt16FieldInfo TabOrder
        {
            get
            {
                return _tabOrder;
            }
        }
        public UInt16FieldInfo FieldType
        {
            get
            {
                return _fieldType;
            }
        }
        public UInt16FieldInfo ListTableId
        {
            get
            {
                return _listTableId;
            }
        }
        public Int32FieldInfo UDListDefinitionId
        {
            get
            {
                return _uDListDefinitionId;
            }
        }
        public Int32FieldInfo ColumnId
        {
            get
            {
                return _columnId;
            }
        }
        public UInt16FieldInfo TextLength
        {
            get
            {
                return _textLength;
            }
        }
        public StringFieldInfo FieldDefault
        {
            get
            {
                return _fieldDefault;
            }
        }
        public UInt16FieldInfo Indexed
        {
            get
            {
                return _indexed;
            }
        }
        public UInt16FieldInfo Mandatory
        {
            get
            {
                return _mandatory;
            }
        }
        public UInt16FieldInfo ReadOnly
        {
            get
            {
                return _readOnly;
            }
        }
        public StringFieldInfo Tooltip
        {
            get
            {
                return _tooltip;
            }
        }
        public StringFieldInfo FieldLabel
        {
            get
            {
                return _fieldLabel;
            }
        }
        public UInt16FieldInfo LabelLeft
        {
            get
            {
                return _labelLeft;
            }
        }
        public UInt16FieldInfo LabelTop
        {
            get
            {
                return _labelTop;
            }
        }
        public UInt16FieldInfo LabelWidth
        {
            get
            {
                return _labelWidth;
            }
        }
        public UInt16FieldInfo LabelHeight
        {
            get
            {
                return _labelHeight;
            }
        }
        public UInt16FieldInfo FieldLeft
        {
            get
            {
                return _fieldLeft;
            }
        }
        public UInt16FieldInfo FieldTop
        {
            get
            {
                return _fieldTop;
            }
        }
        public UInt16FieldInfo FieldWidth
        {
            get
            {
                return _fieldWidth;
            }
        }
        public UInt16FieldInfo FieldHeight
        {
            get
            {
                return _fieldHeight;
            }
        }
        public UInt16FieldInfo Version
        {
            get
            {
                return _version;
            }
        }
        public Int32FieldInfo LastVersionId
        {
            get
            {
                return _lastVersionId;
            }
        }
        public UInt16FieldInfo Page1LineNo
        {
            get
            {
                return _page1LineNo;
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
        public Int32FieldInfo UdefIdentity
        {
            get
            {
                return _udefIdentity;
            }
        }
        public UInt16FieldInfo HideLabel
        {
            get
            {
                return _hideLabel;
            }
        }
        public UdefJustificationFieldInfo Justification
        {
            get
            {
                return _justification;
            }
        }
        public StringFieldInfo ProgId
        {
            get
            {
                return _progId;
            }
        }
        public StringFieldInfo FormatMask
        {
            get
            {
                return _formatMask;
            }
        }
        public StringFieldInfo ShortLabel
        {
            get
            {
                return _shortLabel;
            }
        }          
		
        #region Join fields (dynamically generated access to framework)
        /// <summary>
        /// Part of the "UDefField" table definition.
        /// Used for defining joins with the "UDListDefinition" table.
        /// The "UDefField"."UDListDefinition_id" column refers to
        /// the "UDListDefinition"."UDListDefinition_id" column in the "UDListDefinition" table.
        /// </summary>
        public TargetedInnerJoin<UDListDefinitionTableInfo> UDListDefinitionId_InnerJoin_UDListDefinition
        {
            get
            {
				// Builds a new join object on every read, using the table description returned by
				// TablesInfo as the right side of the comparison.
				UDListDefinitionTableInfo cachedTableRef = TablesInfo.GetUDListDefinitionTableInfo();
				// The condition is this table's UDListDefinition_id column equal to the key field
				// of the UDListDefinition description; TargetedInnerJoin is typed with that table
				// so callers know the join target.
				return new TargetedInnerJoin<UDListDefinitionTableInfo>(UDListDefinitionId.Equal(cachedTableRef.UDListDefinitionId));                
            }
        }
        /// <summary>
        /// Part of the "UDefField" table definition.
        /// Used for defining joins with the "UDefField" table.
        /// The "UDefField"."lastVersionId" column refers to
        /// the "UDefField"."UDefField_Id" column in the "UDefField" table.
        /// </summary>
        public TargetedInnerJoin<UDefFieldTableInfo> LastVersionId_InnerJoin_UDefField
        {
            get
            {
				// Even for this self-join, the target comes from TablesInfo rather than from this,
				// so the two sides of the condition are fields of two table description objects.
				UDefFieldTableInfo cachedTableRef = TablesInfo.GetUDefFieldTableInfo();
				// Compares this row's lastVersionId with UDefField_Id on the joined description,
				// linking a field to the row that lastVersionId names.
				return new TargetedInnerJoin<UDefFieldTableInfo>(LastVersionId.Equal(cachedTableRef.UDefFieldId));                
            }
        }
        /// <summary>
        /// Part of the "UDefField" table definition.
        /// Used for defining joins with the "Associate" table.
        /// The "UDefField"."registered_associate_id" column refers to
        /// the "Associate"."Associate_Id" column in the "Associate" table.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
				// Both Associate joins fetch the same table description from TablesInfo; they
				// differ only in which local column, registered or updated associate id, is
				// compared with AssociateId.
				AssociateTableInfo cachedTableRef = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(cachedTableRef.AssociateId));                
            }
        }
        /// <summary>
        /// Part of the "UDefField" table definition.
        /// Used for defining joins with the "Associate" table.
        /// The "UDefField"."updated_associate_id" column refers to
        /// the "Associate"."Associate_Id" column in the "Associate" table.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
				// Same target as the registered join but keyed on updated_associate_id, so joining
				// both at once involves the Associate table twice, once per audit column.
				AssociateTableInfo cachedTableRef = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(cachedTableRef.AssociateId));                
            }
        }
        /// <summary>
        /// Part of the "UDefField" table definition.
        /// Used for defining left outer joins with the "UDefFieldGL" table.
        /// The "UDefField"."UDefField_Id" column refers to
        /// the "UDefFieldGL"."UDefFieldId" column in the "UDefFieldGL" table (which may be null).
        /// </summary>
        public TargetedLeftOuterJoin<UDefFieldGLTableInfo> LeftOuterJoin_UDefFieldGL_UDefFieldId
        {
            get
            {
				// The direction is the reverse of the other joins: this table's own key is
				// compared with the UDefFieldId foreign key held by UDefFieldGL.
				UDefFieldGLTableInfo cachedTableRef = TablesInfo.GetUDefFieldGLTableInfo();
				// As a left outer join, UDefField rows stay in the result even when no UDefFieldGL
				// row has a matching UDefFieldId; those rows get null GL columns.
				return new TargetedLeftOuterJoin<UDefFieldGLTableInfo>(UDefFieldId.Equal(cachedTableRef.UDefFieldId));                
            }
        }
        #endregion
    }
}
