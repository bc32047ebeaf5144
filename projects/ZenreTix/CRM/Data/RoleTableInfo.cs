using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
    /// <summary>
    /// Information about Role table
    /// </summary>
    [DatabaseTable("Role")]
    [ExcludeFromCodeCoverage]
    public class RoleTableInfo : TableInfo {

        /// <summary>
        /// Field order in RegisterFields below follows the declaration order here; keep both in
        /// step when adding a column.
        /// </summary>
        [DatabaseField("Role_id")]
        private Int32FieldInfo _roleId;

        [DatabaseField("name")]
        private StringFieldInfo _name;

        [DatabaseField("rank")]
        private UInt16FieldInfo _rank;

        [DatabaseField("tooltip")]
        private StringFieldInfo _tooltip;

        [DatabaseField("deleted")]
        private UInt16FieldInfo _deleted;

        [DatabaseField("roleType")]
        private RoleTypeFieldInfo _roleType;

        [DatabaseField("encryptedCheck")]
        private StringFieldInfo _encryptedCheck;

        [DatabaseField("registered")]
        private DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        private UInt16FieldInfo _updatedCount;

        [DatabaseField("use_categories")]
        private UInt16FieldInfo _useCategories;

        /// <summary>
        /// Must equal the name passed to the base constructor; Definition looks the table up by
        /// this key.
        /// </summary>
        public const string DictionaryTableName = "Role";

        public int DictionaryTableNumber {
            // Reading this resolves Definition, so it needs a current database whose dictionary
            // holds this table.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked as an error, so it cannot be compiled against; it does not use the cached
        /// definition.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// Cached after the first non-null lookup. The check before the lock lets two threads both
        /// perform the lookup; both store the same dictionary entry, so the race only repeats work.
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
        /// Internal so callers obtain the shared instance through TablesInfo.
        /// </summary>
        internal RoleTableInfo()
            : base("Role") {

            _roleId = new Int32FieldInfo(this, FieldDataType.Int32, "Role_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            // roleType uses its own field type over a UInt16 column rather than the plain
            // UInt16FieldInfo.
            _roleType = new RoleTypeFieldInfo(this, FieldDataType.UInt16, "roleType");
            _encryptedCheck = new StringFieldInfo(this, FieldDataType.String, "encryptedCheck");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _useCategories = new UInt16FieldInfo(this, FieldDataType.UInt16, "use_categories");
     
            // A field missing from this list is not registered with the table even though it is
            // declared.
            RegisterFields(new FieldInfo[] {
                _roleId,
                _name,
                _rank,
                _tooltip,
                _deleted,
                _roleType,
                _encryptedCheck,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _useCategories
            });
        }
        
        /// <summary>
        /// Information about role_id field
        /// <para>
        /// Description: Unique identifyer for the role.
        /// </para>
        /// </summary>
        public Int32FieldInfo RoleId { get { return _roleId; } }
        
        /// <summary>
        /// Information about name field
        /// <para>
        /// Description: Name of the role.
        /// </para>
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }
        
        /// <summary>
        /// Information about rank field
        /// <para>
        /// Description: Specifies the order of the rows in the selection. Higher rank - higher (towards top) on the list.
        /// </para>
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }
        
        /// <summary>
        /// Information about tooltip field
        /// <para>
        /// Description: Description of the role as well as tooltip for external clients
        /// </para>
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        
        /// <summary>
        /// Information about deleted field
        /// <para>
        /// Description: Indicator if the role is deleted.
        /// </para>
        /// </summary>
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        
        /// <summary>
        /// Information about roleType field
        /// <para>
        /// Description: Roles can have different types
        /// </para>
        /// </summary>
        public RoleTypeFieldInfo RoleType { get { return _roleType; } }
        
        /// <summary>
        /// Information about encryptedCheck field
        /// <para>
        /// Description: A Bcrypted hash to check a role before using it. (Currently 'Signing Authority: JSON-format')
        /// </para>
        /// </summary>
        public StringFieldInfo EncryptedCheck { get { return _encryptedCheck; } }
        
        /// <summary>
        /// Information about registered field
        /// <para>
        /// Description: Date and time when the role was created.
        /// </para>
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        
        /// <summary>
        /// Information about registered_associate_id field
        /// <para>
        /// Description: Associate id of user that created the role (-1 = local, -2 = sync)
        /// </para>
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        
        /// <summary>
        /// Information about updated field
        /// <para>
        /// Description: Date and time when the role was last updated.
        /// </para>
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        
        /// <summary>
        /// Information about updated_associate_id field
        /// <para>
        /// Description: Associate id of user that updated the role (-1 = local, -2 = sync)
        /// </para>
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        
        /// <summary>
        /// Information about updatedCount field
        /// <para>
        /// Description: Count of times this record have been saved.
        /// </para>
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        
        /// <summary>
        /// Information about use_categories field
        /// <para>
        /// Description: NOT IMPLEMENTED
        /// </para>
        /// </summary>
        public UInt16FieldInfo UseCategories { get { return _useCategories; } }

        /// <summary>
        /// Inner join, so roles whose registered_associate_id matches no associate row, as with the
        /// -1 and -2 markers, are excluded.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
            get {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(Associate.AssociateId));
            }
        }

        /// <summary>
        /// Same as the registered join, keyed on updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
            get {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(Associate.AssociateId));
            }
        }

        /// <summary>
        /// Left outer join, so roles with no user links are kept, with null link columns.
        /// </summary>
        public TargetedLeftOuterJoin<UserRoleLinkTableInfo> LeftOuterJoin_UserRoleLink_RoleId {
            get {
                UserRoleLinkTableInfo UserRoleLink = TablesInfo.GetUserRoleLinkTableInfo();
                return new TargetedLeftOuterJoin<UserRoleLinkTableInfo>(RoleId.Equal(UserRoleLink.RoleId));
            }
        }

        /// <summary>
        /// Left outer join, so roles without function right links still appear.
        /// </summary>
        public TargetedLeftOuterJoin<FunctionRightRoleLinkTableInfo> LeftOuterJoin_FunctionRightRoleLink_RoleId {
            get {
                FunctionRightRoleLinkTableInfo FunctionRightRoleLink = TablesInfo.GetFunctionRightRoleLinkTableInfo();
                return new TargetedLeftOuterJoin<FunctionRightRoleLinkTableInfo>(RoleId.Equal(FunctionRightRoleLink.RoleId));
            }
        }

        /// <summary>
        /// Left outer join, so roles without data rights still appear.
        /// </summary>
        public TargetedLeftOuterJoin<DataRightTableInfo> LeftOuterJoin_DataRight_RoleId {
            get {
                DataRightTableInfo DataRight = TablesInfo.GetDataRightTableInfo();
                return new TargetedLeftOuterJoin<DataRightTableInfo>(RoleId.Equal(DataRight.RoleId));
            }
        }

        /// <summary>
        /// Joins on crm_role, not on the role column, which refers to a different role table.
        /// </summary>
        public TargetedLeftOuterJoin<RoleCategoryTableInfo> LeftOuterJoin_RoleCategory_CrmRole {
            get {
                RoleCategoryTableInfo RoleCategory = TablesInfo.GetRoleCategoryTableInfo();
                return new TargetedLeftOuterJoin<RoleCategoryTableInfo>(RoleId.Equal(RoleCategory.CrmRole));
            }
        }

        /// <summary>
        /// Joins on crm_role, not role; roles without elements are kept.
        /// </summary>
        public TargetedLeftOuterJoin<RoleElementTableInfo> LeftOuterJoin_RoleElement_CrmRole {
            get {
                RoleElementTableInfo RoleElement = TablesInfo.GetRoleElementTableInfo();
                return new TargetedLeftOuterJoin<RoleElementTableInfo>(RoleId.Equal(RoleElement.CrmRole));
            }
        }

        /// <summary>
        /// Joins on the link table's CrmRole; roles without workflow links are kept.
        /// </summary>
        public TargetedLeftOuterJoin<RoleWorkflowTableInfo> LeftOuterJoin_RoleWorkflow_CrmRole {
            get {
                RoleWorkflowTableInfo RoleWorkflow = TablesInfo.GetRoleWorkflowTableInfo();
                return new TargetedLeftOuterJoin<RoleWorkflowTableInfo>(RoleId.Equal(RoleWorkflow.CrmRole));
            }
        }
    }
}
