using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Represents the role_workflow table
	/// Notification processing
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("role_workflow")]	
	[ExcludeFromCodeCoverage]
	public class RoleWorkflowTableInfo : ZenreTix.Data.SQL.TableInfo
	{
		[DatabaseField("id")]
		private readonly Int32FieldInfo _roleWorkflowId;

		[DatabaseField("role")]
		private readonly Int32FieldInfo _role;

		[DatabaseField("workflow_id")]
		private readonly Int32FieldInfo _workflowId;

		[DatabaseField("workflow_access")]
		private readonly Int32FieldInfo _workflowAccess;

		[DatabaseField("crm_role")]
		private readonly Int32FieldInfo _crmRole;

		private SoTable _definition;

		/// <summary>Table name in database schema</summary>
		public const string DictionaryTableName = "role_workflow";

        /// <summary>
        /// Same as RuntimeDefinition.TableNumber
        /// </summary>
        public int DictionaryTableNumber
        {
            get {
                // This goes through Definition, so the first read of the table number triggers the
                // dictionary lookup.
                return Definition.TableNumber;
            }
        }
          
        /// <summary>
        /// Use QuadaDor.GetCurrent().Dictionary[ RoleWorkflowTableInfo.DictionaryTableName ];
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Definition for this table
        /// </summary>
        public override SoTable Definition
        {
            get {
                // The table definition is resolved lazily on the first read, so
                // QuadaDor.GetCurrent() is consulted only until a value has been cached on this
                // instance.
                if (_definition == null) {
                    // The lock covers only the assignment. Two threads that both see null before
                    // either stores will each look up the dictionary entry, and the last write
                    // wins. After that, every read returns the cached value.
                    lock (_defLock) {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        object _defLock = new object();

        /// <summary>
        /// Defines all the access descriptors for role_workflow
        /// </summary>
        internal RoleWorkflowTableInfo() : base("role_workflow")
		{
			_roleWorkflowId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
			_role = new Int32FieldInfo(this, FieldDataType.Int32, "role");
			_workflowId = new Int32FieldInfo(this, FieldDataType.Int32, "workflow_id");
			// workflow_access is declared with the Flags data type, while the other columns here
			// use Int32. Per its summary, 0 means recipient and 1 means sender.
			_workflowAccess = new Int32FieldInfo(this, FieldDataType.Flags, "workflow_access");
			_crmRole = new Int32FieldInfo(this, FieldDataType.Int32, "crm_role");
			// Only fields passed to RegisterFields are registered with the base TableInfo. A new
			// column needs both a field created above and an entry here.
			RegisterFields(_roleWorkflowId,_role,_workflowId,_workflowAccess,_crmRole);
		}

		/// <summary>Primary key of role_workflow table.</summary>
		public Int32FieldInfo RoleWorkflowId
		{
			get { return _roleWorkflowId; }
		}

		/// <summary>Id of role to connect to a workflow.</summary>
		public Int32FieldInfo Role
		{
			get { return _role; }
		}

		/// <summary>ID of for instance doc_email_workflow.</summary>
		public Int32FieldInfo WorkflowId
		{
			get { return _workflowId; }
		}

		/// <summary>Workflow acceess right.  0 = recipient, 1 = sender</summary>
		public Int32FieldInfo WorkflowAccess
		{
			get { return _workflowAccess; }
		}

		/// <summary>Id of crm_role to connect to a workflow.</summary>
		public Int32FieldInfo CrmRole
		{
			get { return _crmRole; }
		}

        /// <summary>Perfoms a inner join on ejrole.</summary>
        public TargetedInnerJoin<ZenreTix.CRM.Data.EjRoleTableInfo> Role_InnerJoin_EjRole {
            get {
		    	// The target table info is fetched on every read of this property, and each read
		    	// returns a new join object.
		    	var ejLoaderInstance_2 = TablesInfo.GetEjRoleTableInfo();
                // The join condition is role = ejrole id. Rows whose role has no matching ejrole
                // row drop out, because this is an inner join.
                return new TargetedInnerJoin<ZenreTix.CRM.Data.EjRoleTableInfo>(Role.Equal(ejLoaderInstance_2.EjRoleId));
            }
        }

        /// <summary>Perfoms a inner join on kbworkflow.</summary>
        public TargetedInnerJoin<ZenreTix.CRM.Data.KbWorkflowTableInfo> WorkflowId_InnerJoin_KbWorkflow {
            get {
		    	var ejLoaderInstance_3 = TablesInfo.GetKbWorkflowTableInfo();
                return new TargetedInnerJoin<ZenreTix.CRM.Data.KbWorkflowTableInfo>(WorkflowId.Equal(ejLoaderInstance_3.KbWorkflowId));
            }
        }

        /// <summary>Perfoms a inner join on role.</summary>
        public TargetedInnerJoin<ZenreTix.CRM.Data.RoleTableInfo> CrmRole_InnerJoin_Role {
            get {
		    	var ejLoaderInstance_4 = TablesInfo.GetRoleTableInfo();
                // crm_role joins to the role table, while the role column joins to ejrole above.
                // The two columns point at different tables.
                return new TargetedInnerJoin<ZenreTix.CRM.Data.RoleTableInfo>(CrmRole.Equal(ejLoaderInstance_4.RoleId));
            }
        }

    }

}
