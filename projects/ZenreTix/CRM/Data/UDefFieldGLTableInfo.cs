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
    [DatabaseTable("UDefFieldGL")]
	[ExcludeFromCodeCoverage]
    public class UDefFieldGLTableInfo : TableInfo
    {
        /// <summary>
        /// Per-user-group visibility rows for user-defined fields. Each row ties one field
        /// definition to one user group.
        /// </summary>
        [DatabaseField("UDefFieldGL_Id")]
		private readonly Int32FieldInfo _uDefFieldGLId;
        [DatabaseField("UDefFieldId")]
		private readonly Int32FieldInfo _uDefFieldId;
        [DatabaseField("fieldLineNo")]
		private readonly UInt16FieldInfo _fieldLineNo;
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
               
		private SoTable _definition = null;
        /// <summary>
        /// Name of the table as defined in the dictionary shipped with the application.
        /// </summary>
        public new const string DictionaryTableName = "UDefFieldGL";
        /// <summary>
        /// Same as DictionaryTableName but provided for usage when
        /// accessing instances (not using the static field above).
        /// </summary>
        public int DictionaryTableNumber
        {
            // Goes through Definition, so the first read also triggers the dictionary lookup.
            get
            {
                return this.Definition.TableNumber;
            }
        }
        /// <summary>
        /// Marked obsolete as an error, so any reference to it fails to compile. The new modifier
        /// hides the base member of the same name.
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
            // Looks up the definition on first access and keeps it for the life of this instance.
            // The lock only serialises lookups. If the lookup returns null, nothing is kept and
            // the next access looks it up again.
            get { 
                if (_definition == null) {
                    lock (_defLock) {
                        // Reads from the dictionary of whichever database is current at first
                        // access. A later switch of current database is not reflected in the
                        // cached value.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];                        
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// The field initializer runs before the constructor body, so the lock object exists before
        /// Definition can ever be called.
        /// </summary>
        private object _defLock = new object();        

        internal UDefFieldGLTableInfo()
            : base("UDefFieldGL")
        {
            // Every column is built with this instance as owner and the same name as its
            // DatabaseField attribute. Renaming one without the other leaves the attribute and the
            // column pointing at different names.
            _uDefFieldGLId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "UDefFieldGL_Id");
            _uDefFieldId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "UDefFieldId");
            _fieldLineNo = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "fieldLineNo");
            _groupId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "group_id");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInteger16, "updatedCount");
            
            // Registration order follows the column declarations above. Each column appears in
            // three places: its attribute, its construction and this list. A column added to only
            // one or two of them is declared but never registered.
            RegisterFields(_uDefFieldGLId, _uDefFieldId, _fieldLineNo, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        public Int32FieldInfo UDefFieldGLId
        {
            get
            {
                return _uDefFieldGLId;
            }
        }
        public Int32FieldInfo UDefFieldId
        {
            get
            {
                return _uDefFieldId;
            }
        }
        public UInt16FieldInfo FieldLineNo
        {
            get
            {
                return _fieldLineNo;
            }
        }
        public Int32FieldInfo GroupId
        {
            get
            {
                return _groupId;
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
		
        #region Join fields (dynamically generated access to framework)
        /// <summary>
        /// Part of the "UDefFieldGL" table definition.
        /// Used for defining joins with the "UDefField" table.
        /// The "UDefFieldGL"."UDefFieldId" column refers to
        /// the "UDefField"."UDefField_Id" column in the "UDefField" table.
        /// </summary>
        public TargetedInnerJoin<UDefFieldTableInfo> UDefFieldId_InnerJoin_UDefField
        {
            get
            {
				// A fresh join object is built on every read. The target side comes from the
				// instance TablesInfo hands out, not from this one.
				UDefFieldTableInfo cachedTableRef = TablesInfo.GetUDefFieldTableInfo();
				// Inner join: visibility rows whose UDefFieldId matches no field definition drop
				// out of the result.
				return new TargetedInnerJoin<UDefFieldTableInfo>(UDefFieldId.Equal(cachedTableRef.UDefFieldId));                
            }
        }
        /// <summary>
        /// Part of the "UDefFieldGL" table definition.
        /// Used for defining joins with the "UserGroup" table.
        /// The "UDefFieldGL"."group_id" column refers to
        /// the "UserGroup"."UserGroup_Id" column in the "UserGroup" table.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
				// Inner join on group: a row whose group_id has no matching user group is
				// excluded.
				UserGroupTableInfo cachedTableRef = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(cachedTableRef.UserGroupId));                
            }
        }
        /// <summary>
        /// Part of the "UDefFieldGL" table definition.
        /// Used for defining joins with the "Associate" table.
        /// The "UDefFieldGL"."registered_associate_id" column refers to
        /// the "Associate"."Associate_Id" column in the "Associate" table.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
				// Inner join on the registering associate. Rows with no matching associate drop
				// out.
				AssociateTableInfo cachedTableRef = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(cachedTableRef.AssociateId));                
            }
        }
        /// <summary>
        /// Part of the "UDefFieldGL" table definition.
        /// Used for defining joins with the "Associate" table.
        /// The "UDefFieldGL"."updated_associate_id" column refers to
        /// the "Associate"."Associate_Id" column in the "Associate" table.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
				// Inner join on the last updating associate. Rows with no matching associate drop
				// out.
				AssociateTableInfo cachedTableRef = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(cachedTableRef.AssociateId));                
            }
        }
        #endregion
    }
}
