/*
 * Describes the role_element table to the query layer. Four Int32 columns become field objects
 * that the constructor creates, registers with the TableInfo base and exposes through read-only
 * properties. On the first read of Definition, the table is looked up in the current dictionary by
 * name and the result is cached in the instance. Three join properties link role, element_profile
 * and crm_role to the id columns of the EjRole, ElementProfile and Role table descriptions taken
 * from TablesInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
    /// <summary>
    /// Information about role_element table
    /// </summary>
    [DatabaseTable("role_element")]
    [ExcludeFromCodeCoverage]
    public class RoleElementTableInfo : TableInfo {

        /// <summary>
        /// The "id" column is exposed as RoleElementId; the same name is passed when the field
        /// object is built.
        /// </summary>
        [DatabaseField("id")]
        private Int32FieldInfo _roleElementId;

        [DatabaseField("role")]
        private Int32FieldInfo _role;

        [DatabaseField("element_profile")]
        private Int32FieldInfo _elementProfile;

        [DatabaseField("crm_role")]
        private Int32FieldInfo _crmRole;

        /// <summary>
        /// Lookup key for the dictionary, equal to the name given to the base constructor.
        /// </summary>
        public const string DictionaryTableName = "role_element";

        public int DictionaryTableNumber {
            // Goes through Definition, so it loads and caches the definition if that has not
            // happened yet.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete as an error, so using it stops compilation; unlike Definition it has no cache.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        private object _defLock = new object();
        private SoTable _definition;

        public override SoTable Definition {
            get {
                // After the first assignment this test fails, so the lock and the lookup happen
                // only while _definition is null.
                if (_definition == null) {
                    lock (_defLock) {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        internal RoleElementTableInfo()
            : base("role_element") {

            // Column names here must match the DatabaseField attributes on the backing fields.
            _roleElementId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _role = new Int32FieldInfo(this, FieldDataType.Int32, "role");
            _elementProfile = new Int32FieldInfo(this, FieldDataType.Int32, "element_profile");
            _crmRole = new Int32FieldInfo(this, FieldDataType.Int32, "crm_role");
     
            // Registers the four fields with the base class; a new column needs both a field
            // object and an entry here.
            RegisterFields(new FieldInfo[] {
                _roleElementId,
                _role,
                _elementProfile,
                _crmRole
            });
        }
        
        /// <summary>
        /// Information about id field
        /// <para>
        /// Description: Unique identifyer for the role functional right link.
        /// </para>
        /// </summary>
        public Int32FieldInfo RoleElementId { get { return _roleElementId; } }
        
        /// <summary>
        /// Information about role field
        /// <para>
        /// Description: Part of the functional right roles.
        /// </para>
        /// </summary>
        public Int32FieldInfo Role { get { return _role; } }
        
        /// <summary>
        /// Information about element_profile field
        /// <para>
        /// Description: The element profile in question.
        /// </para>
        /// </summary>
        public Int32FieldInfo ElementProfile { get { return _elementProfile; } }
        
        /// <summary>
        /// Information about crm_role field
        /// <para>
        /// Description: Part of the crm right roles.
        /// </para>
        /// </summary>
        public Int32FieldInfo CrmRole { get { return _crmRole; } }

        public TargetedInnerJoin<EjRoleTableInfo> Role_InnerJoin_EjRole {
            get {
                EjRoleTableInfo EjRole = TablesInfo.GetEjRoleTableInfo();
                return new TargetedInnerJoin<EjRoleTableInfo>(Role.Equal(EjRole.EjRoleId));
            }
        }

        public TargetedInnerJoin<ElementProfileTableInfo> ElementProfile_InnerJoin_ElementProfile {
            get {
                // The local is named ElementProfileTable, so ElementProfile in the next line still
                // means this table's element_profile column.
                ElementProfileTableInfo ElementProfileTable = TablesInfo.GetElementProfileTableInfo();
                return new TargetedInnerJoin<ElementProfileTableInfo>(ElementProfile.Equal(ElementProfileTable.ElementProfileId));
            }
        }

        public TargetedInnerJoin<RoleTableInfo> CrmRole_InnerJoin_Role {
            get {
                // The local Role hides the Role property in this getter: Role.RoleId is the Role
                // table's id, while CrmRole is this table's crm_role column.
                RoleTableInfo Role = TablesInfo.GetRoleTableInfo();
                return new TargetedInnerJoin<RoleTableInfo>(CrmRole.Equal(Role.RoleId));
            }
        }
    }
}
