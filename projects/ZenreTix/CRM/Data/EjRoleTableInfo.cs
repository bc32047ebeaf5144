/*
 * Describes the ej_role table for the ZenreTix query layer. Each column is a typed field object
 * bound to this table, and the join properties build equality conditions to related tables. The
 * constructor creates the seven field objects and registers them with the TableInfo base, and the
 * read-only properties then hand out those same instances. The table's dictionary definition is
 * looked up from the current QuadaDor on first use of Definition and kept in the instance. Each
 * join getter asks TablesInfo for the other table's description and pairs one field here with one
 * field there.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The table name here must stay equal to DictionaryTableName, which Definition uses for the
    /// dictionary lookup.
    /// </summary>
    [DatabaseTable("ej_role")]
    [ExcludeFromCodeCoverage]
    public class EjRoleTableInfo : TableInfo
    {
        /// <summary>
        /// Each column name appears twice, in the DatabaseField attribute and in the constructor
        /// call, so renaming a column means changing both.
        /// </summary>
        [DatabaseField("id")] private readonly Int32FieldInfo _ejRoleId;
        [DatabaseField("name")] private readonly StringFieldInfo _name;
        /// <summary>
        /// WORD columns are held as UInt16FieldInfo, so values range from 0 to 65535.
        /// </summary>
        [DatabaseField("use_user_group")] private readonly UInt16FieldInfo _useUserGroup;
        [DatabaseField("user_group")] private readonly Int32FieldInfo _userGroup;
        [DatabaseField("access_mask")] private readonly Int32FieldInfo _accessMask;
        [DatabaseField("access_values")] private readonly Int32FieldInfo _accessValues;
        [DatabaseField("use_categories")] private readonly UInt16FieldInfo _useCategories;
        #region Creation
        private SoTable _definition;
        public const string DictionaryTableName = "ej_role";
        /// <summary>
        /// Reads through Definition, so the first access triggers the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>
        /// Passing true to Obsolete turns any reference into a compile error. Unlike Definition,
        /// the getter below repeats the lookup on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                QuadaDor db = QuadaDor.GetCurrent();
                ZenreTix.Data.Dictionary.SoDictionary dict = db.Dictionary;

                return dict[DictionaryTableName];
            }
        }

        public override SoTable Definition
        {
            get {
                // Only the first call, or a call that finds no stored value, reaches the
                // dictionary. Later calls return the cached definition.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Fetches the definition from the dictionary of whichever QuadaDor is
                        // current at that moment. That result stays for the life of this instance.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// Field initializers run before the base constructor, so this lock object already exists
        /// if Definition is reached during construction.
        /// </summary>
        private object _defLock = new object();
        
        /// <summary>
        /// Passes DictionaryTableName to the base and builds each field with this table as owner,
        /// its storage type and its column name.
        /// </summary>
        internal EjRoleTableInfo()
            :base(DictionaryTableName)
        {
            _ejRoleId = new Int32FieldInfo(this, FieldDataType.ID, "id");
            _name = new StringFieldInfo(this, FieldDataType.UnicodeString255, "name");
            _useUserGroup = new UInt16FieldInfo(this, FieldDataType.WORD, "use_user_group");
            _userGroup = new Int32FieldInfo(this, FieldDataType.ID, "user_group");
            _accessMask = new Int32FieldInfo(this, FieldDataType.Integer, "access_mask");
            _accessValues = new Int32FieldInfo(this, FieldDataType.Integer, "access_values");
            _useCategories = new UInt16FieldInfo(this, FieldDataType.WORD, "use_categories");

            // Hands the same instances that the properties return to the base, which records them
            // as this table's columns.
            RegisterFields(new FieldInfo[] {_ejRoleId
                ,_name
                ,_useUserGroup
                ,_userGroup
                ,_accessMask
                ,_accessValues
                ,_useCategories
                });
        }
        #endregion

        #region Properties
        public Int32FieldInfo EjRoleId { get { return _ejRoleId; } }
        public StringFieldInfo Name { get { return _name; } }
        public UInt16FieldInfo UseUserGroup { get { return _useUserGroup; } }
        public Int32FieldInfo UserGroup { get { return _userGroup; } }
        public Int32FieldInfo AccessMask { get { return _accessMask; } }
        public Int32FieldInfo AccessValues { get { return _accessValues; } }
        public UInt16FieldInfo UseCategories { get { return _useCategories; } }
        #endregion

        #region Joins
        /// <summary>
        /// Builds a new inner join on each read, matching UserGroup to Hierarchy.HierarchyId. Role
        /// rows whose UserGroup has no matching hierarchy row drop out of the result.
        /// </summary>
        public TargetedInnerJoin<HierarchyTableInfo> UserGroup_InnerJoin_Hierarchy
        {
            get {
                HierarchyTableInfo tableInfo = TablesInfo.GetHierarchyTableInfo();
                return new TargetedInnerJoin<HierarchyTableInfo>(UserGroup.Equal(tableInfo.HierarchyId));
            }
            
        }


        /// <summary>
        /// Left outer join on EjRoleId equal to RoleMember.Role keeps every role row. Roles without
        /// members come back with empty RoleMember columns.
        /// </summary>
        public TargetedLeftOuterJoin<RoleMemberTableInfo> LeftOuterJoin_RoleMember_Role
        {
            get {
                RoleMemberTableInfo tableInfo = TablesInfo.GetRoleMemberTableInfo();
                return new TargetedLeftOuterJoin<RoleMemberTableInfo>(EjRoleId.Equal(tableInfo.Role));
            }
            
        }
        /// <summary>
        /// Same pattern against RoleCategory.Role, so roles without categories are still returned.
        /// </summary>
        public TargetedLeftOuterJoin<RoleCategoryTableInfo> LeftOuterJoin_RoleCategory_Role
        {
            get {
                RoleCategoryTableInfo tableInfo = TablesInfo.GetRoleCategoryTableInfo();
                return new TargetedLeftOuterJoin<RoleCategoryTableInfo>(EjRoleId.Equal(tableInfo.Role));
            }
            
        }
        /// <summary>
        /// Same pattern against RoleElement.Role. A new join object is built on every read.
        /// </summary>
        public TargetedLeftOuterJoin<RoleElementTableInfo> LeftOuterJoin_RoleElement_Role
        {
            get {
                RoleElementTableInfo tableInfo = TablesInfo.GetRoleElementTableInfo();
                return new TargetedLeftOuterJoin<RoleElementTableInfo>(EjRoleId.Equal(tableInfo.Role));
            }
            
        }
        /// <summary>
        /// Same pattern against RoleWorkflow.Role, so roles without workflow rows are still
        /// returned.
        /// </summary>
        public TargetedLeftOuterJoin<RoleWorkflowTableInfo> LeftOuterJoin_RoleWorkflow_Role
        {
            get {
                RoleWorkflowTableInfo tableInfo = TablesInfo.GetRoleWorkflowTableInfo();
                return new TargetedLeftOuterJoin<RoleWorkflowTableInfo>(EjRoleId.Equal(tableInfo.Role));
            }
            
        }

        #endregion


    }
}
