/*
 * Describes the role_category table to the query layer. Each of its four Int32 columns is a field
 * object that the constructor creates and registers with the TableInfo base, and a read-only
 * property exposes it. The dictionary definition is looked up by table name on the first read of
 * Definition and then cached in the instance. Three join properties build inner joins from the
 * role, category and crm_role columns to the id columns of other table descriptions taken from
 * TablesInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
    /// <summary>
    /// Information about role_category table
    /// </summary>
    [DatabaseTable("role_category")]
    [ExcludeFromCodeCoverage]
    public class RoleCategoryTableInfo : TableInfo {

        /// <summary>
        /// The column name in this attribute matches the one passed to the constructor below; the
        /// "id" column is exposed as RoleCategoryId.
        /// </summary>
        [DatabaseField("id")]
        private Int32FieldInfo _roleCategoryId;

        [DatabaseField("role")]
        private Int32FieldInfo _role;

        [DatabaseField("category")]
        private Int32FieldInfo _category;

        [DatabaseField("crm_role")]
        private Int32FieldInfo _crmRole;

        /// <summary>
        /// Key for the lookup in the current dictionary; it equals the name passed to the base
        /// constructor.
        /// </summary>
        public const string DictionaryTableName = "role_category";

        public int DictionaryTableNumber {
            // Reads through Definition, so the first call also triggers and caches the dictionary
            // lookup.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete with the error flag set, so any reference fails to compile; it would also skip
        /// the instance cache and query the dictionary on each call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        private object _defLock = new object();
        private SoTable _definition;

        public override SoTable Definition {
            get {
                // Null means not loaded yet; once assigned, later reads skip both the lock and the
                // lookup.
                if (_definition == null) {
                    lock (_defLock) {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        internal RoleCategoryTableInfo()
            : base("role_category") {

            // Each field object gets this table, its data type and the column name that its
            // attribute above declares.
            _roleCategoryId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _role = new Int32FieldInfo(this, FieldDataType.Int32, "role");
            _category = new Int32FieldInfo(this, FieldDataType.Int32, "category");
            _crmRole = new Int32FieldInfo(this, FieldDataType.Int32, "crm_role");
     
            // Hands the four fields to the base class; a field created above but left out of this
            // array is not registered.
            RegisterFields(new FieldInfo[] {
                _roleCategoryId,
                _role,
                _category,
                _crmRole
            });
        }
        
        /// <summary>
        /// Information about id field
        /// <para>
        /// Description: Unique identifyer for the role category link.
        /// </para>
        /// </summary>
        public Int32FieldInfo RoleCategoryId { get { return _roleCategoryId; } }
        
        /// <summary>
        /// Information about role field
        /// <para>
        /// Description: Part of the functional right roles.
        /// </para>
        /// </summary>
        public Int32FieldInfo Role { get { return _role; } }
        
        /// <summary>
        /// Information about category field
        /// <para>
        /// Description: Category. This is a reference to a public list.
        /// </para>
        /// </summary>
        public Int32FieldInfo Category { get { return _category; } }
        
        /// <summary>
        /// Information about crm_role field
        /// <para>
        /// Description: Part of the crm right roles.
        /// </para>
        /// </summary>
        public Int32FieldInfo CrmRole { get { return _crmRole; } }

        /// <summary>
        /// Each read builds a new join object whose condition is role equal to the EjRole id
        /// column.
        /// </summary>
        public TargetedInnerJoin<EjRoleTableInfo> Role_InnerJoin_EjRole {
            get {
                EjRoleTableInfo EjRole = TablesInfo.GetEjRoleTableInfo();
                return new TargetedInnerJoin<EjRoleTableInfo>(Role.Equal(EjRole.EjRoleId));
            }
        }

        public TargetedInnerJoin<EjCategoryTableInfo> Category_InnerJoin_EjCategory {
            get {
                EjCategoryTableInfo EjCategory = TablesInfo.GetEjCategoryTableInfo();
                return new TargetedInnerJoin<EjCategoryTableInfo>(Category.Equal(EjCategory.EjCategoryId));
            }
        }

        public TargetedInnerJoin<RoleTableInfo> CrmRole_InnerJoin_Role {
            get {
                // Inside this getter the local named Role hides the Role property, so Role.RoleId
                // is the Role table's id column and CrmRole is this table's crm_role column.
                RoleTableInfo Role = TablesInfo.GetRoleTableInfo();
                return new TargetedInnerJoin<RoleTableInfo>(CrmRole.Equal(Role.RoleId));
            }
        }
    }
}
