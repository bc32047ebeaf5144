/*
 * Describes the role_member table, linking a role to an ejuser, for the query layer. The
 * constructor creates three Int32 field objects, registers them with the TableInfo base, and
 * read-only properties expose them. Definition fetches the table from the current dictionary by
 * name on first read and caches it per instance. Two join properties build inner joins from role
 * to EjRole and from ejuser to Ejuser.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
    /// <summary>
    /// Information about role_member table
    /// </summary>
    [DatabaseTable("role_member")]
    [ExcludeFromCodeCoverage]
    public class RoleMemberTableInfo : TableInfo {

        [DatabaseField("id")]
        private Int32FieldInfo _roleMemberId;

        [DatabaseField("role")]
        private Int32FieldInfo _role;

        [DatabaseField("ejuser")]
        private Int32FieldInfo _ejuser;

        /// <summary>
        /// Lookup key for the dictionary; same value as the name passed to the base constructor.
        /// </summary>
        public const string DictionaryTableName = "role_member";

        public int DictionaryTableNumber {
            // Reads Definition, so the first call loads and caches the definition.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete as an error, so it cannot be referenced; it would query the dictionary on every
        /// call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        private object _defLock = new object();
        private SoTable _definition;

        public override SoTable Definition {
            get {
                // Only while _definition is null does a read take the lock and query the
                // dictionary.
                if (_definition == null) {
                    lock (_defLock) {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        internal RoleMemberTableInfo()
            : base("role_member") {

            _roleMemberId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _role = new Int32FieldInfo(this, FieldDataType.Int32, "role");
            _ejuser = new Int32FieldInfo(this, FieldDataType.Int32, "ejuser");
     
            // Registers all three fields with the base class; a field missing from this array is
            // not registered.
            RegisterFields(new FieldInfo[] {
                _roleMemberId,
                _role,
                _ejuser
            });
        }
        
        /// <summary>
        /// Information about id field
        /// <para>
        /// Description: Unique identifyer to the user-role link.
        /// </para>
        /// </summary>
        public Int32FieldInfo RoleMemberId { get { return _roleMemberId; } }
        
        /// <summary>
        /// Information about role field
        /// <para>
        /// Description: Reference to the role.
        /// </para>
        /// </summary>
        public Int32FieldInfo Role { get { return _role; } }
        
        /// <summary>
        /// Information about ejuser field
        /// <para>
        /// Description: Reference to who holds the role.
        /// </para>
        /// </summary>
        public Int32FieldInfo Ejuser { get { return _ejuser; } }

        public TargetedInnerJoin<EjRoleTableInfo> Role_InnerJoin_EjRole {
            get {
                EjRoleTableInfo EjRole = TablesInfo.GetEjRoleTableInfo();
                // A new join object is built on each read; its condition is role equal to the
                // EjRole id column.
                return new TargetedInnerJoin<EjRoleTableInfo>(Role.Equal(EjRole.EjRoleId));
            }
        }

        public TargetedInnerJoin<EjuserTableInfo> Ejuser_InnerJoin_Ejuser {
            get {
                // The local is named EjuserTable so that Ejuser in the next line still means this
                // table's ejuser column, not the other table.
                EjuserTableInfo EjuserTable = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(Ejuser.Equal(EjuserTable.EjuserId));
            }
        }
    }
}
