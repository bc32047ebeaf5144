/*
 * Works out what the current user may do with workflow rows and their email flow table, reading
 * row values through the base sentry's field accessors. Table rights start from the base table
 * right and are only ever narrowed: first by the user's function rights, then by the workflow's
 * status. The email flow table copies the workflow table's rights, so the main table's entry must
 * already be set when derived rights are computed. Field rights narrow the workflow name to read,
 * update and a mandatory hint.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix;
using ZenreTix.CD.DSL;
using ZenreTix.Controllers;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Security;
using ZenreTix.Extensions;
using System.Security.Principal;

namespace ZenreTix.CRM.Security
{
    public class WorkflowSentry : Sentry<WorkflowTableInfo>
    {
        /// <summary>
        /// The base's query info cast once to the workflow type, giving typed access to the main
        /// and email flow tables.
        /// </summary>
        readonly WorkflowSentryQueryInfo _queryInfo;
        
        public WorkflowSentry(WorkflowTableInfo tableInfo, ISoDataLookup lookup) : this(tableInfo)
        {
            // A null lookup is not added, so this constructor then behaves like the
            // single-argument one.
            if (lookup != null)
                _lookups.Add(lookup);
        }

        public WorkflowSentry(WorkflowTableInfo tableInfo)
            : base(new WorkflowSentryQueryInfo(tableInfo))
        {
            _queryInfo = (WorkflowSentryQueryInfo)SentryQueryInfo;
        }

        protected WorkflowTableInfo MainTable => _queryInfo.MainTable;

        public override FieldInfo RegisteredField
        {
            get { return _queryInfo.MainTable.Registered; }
        }

        public override FieldInfo RegisteredAssociateIdField => _queryInfo.MainTable.RegisteredAssociateId;

        #region Public Sentry Methods

        public override int RowId
        {
            get { return GetIntField(_queryInfo.MainTable.WorkflowId); }
        }

        public override bool IsNew
        {
            // Uses the persisted key rather than the current one, so a row stays new until it has
            // been stored with a nonzero key.
            get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
        }

        public override bool IsGhostRow
        {
            get { return GetIsGhostField(_queryInfo.MainTable.WorkflowId); }
        }

        /// <summary>
        /// Returns the Associate id of this row
        /// </summary>
        public override int AssociateId
        {
            get { return GetIntField(_queryInfo.MainTable.AssociateId); }
        }

        /// <summary>
        /// Returns the Associate group of this row (look this up)
        /// </summary>
        public override int GroupId => GetGroupFromAssociate(AssociateId);

        #endregion

        public WorkflowDefinitionStatus Status
        {
            // The stored integer is cast to the enum without checking, so an unknown value does
            // not fail here.
            get { return (WorkflowDefinitionStatus)GetIntField(_queryInfo.MainTable.Status);  }
        }


        public override ETableRight GetMainRight()
        {
            return base.GetMainRight();
        }

        protected override void ComputeTableRights()
        {
            var tableRight = GetTableRight(MainTable);

            var right = tableRight.Mask;
            var reason = tableRight.Reason;

            // With no current principal all three flags are false, so such a caller gets at most
            // read access.
            bool isAdministrator = SoContext.CurrentPrincipal != null &&
                (SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || SoContext.CurrentPrincipal.GetUserType() == ZenreTix.License.UserType.SystemAssociate);
            bool isEmailMarketing = SoContext.CurrentPrincipal != null && SoContext.CurrentPrincipal.HasFunctionRight("admin-email-flow");
            bool includesAssets = SoContext.CurrentPrincipal != null && SoContext.CurrentPrincipal.HasFunctionRight("admin-email-flow-assets");

            // A user with only the asset right may read and insert; without either email-flow
            // right, a user may only read.
            if (includesAssets && !isEmailMarketing && !isAdministrator)
            {
                var viewRight = ETableRight.Select | ETableRight.Insert;
                // TableRight.And intersects masks, so the base right can lose bits but never gain
                // them; e.g. a full mask becomes Select plus Insert.
                right = TableRight.And(tableRight.Mask, viewRight);
                reason = "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]";
            }
            else
            {
                if (!(isEmailMarketing || isAdministrator))
                {
                    var viewRight = ETableRight.Select;
                    right = TableRight.And(tableRight.Mask, viewRight);
                    reason = "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]";
                }
            }

            // A published workflow can never be deleted, not even by administrators; this cap is
            // applied on top of the caps set above.
            if (Status == WorkflowDefinitionStatus.Running)
            {
                var viewRight = ETableRight.Select | ETableRight.Update | ETableRight.Insert;
                // This intersects the already-capped value rather than the base mask, so caps
                // stack; e.g. a read-only user on a running workflow keeps only Select, and an
                // administrator loses only Delete.
                right = TableRight.And(right, viewRight);
                reason = "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]";
            }
            // The reason string is the last one set above, or the base reason when no cap applied.
            _tableRights[MainTable] = RightsFactory.Get(right, reason);
        }

        protected override void ComputeDerivedTableRights()
        {
            // The email flow table always gets the same rights as the workflow row.
            _tableRights[_queryInfo.EmailFlowTableInfo] = _tableRights[MainTable];
        }

        /// <summary>
        /// Gathers every table in the query that is of the given type, in the query's order; the
        /// list is empty when none match.
        /// </summary>
        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            List<TargetTableInfo> result = new List<TargetTableInfo>(1);
            foreach (TableInfo tableInfo in _queryInfo)
            {
                if (tableInfo is TargetTableInfo)
                {
                    result.Add((TargetTableInfo)tableInfo);
                }
            }

            return result;
        }

        protected override void ComputeFieldRights()
        {
            foreach (WorkflowTableInfo tableInfo in GetTableInfoFromQuery<WorkflowTableInfo>())
            {
                // Only the name field is touched, and only when it is among the fields of interest
                // for that table.
                if (GetInterestingFieldsInTable(tableInfo).Contains(tableInfo.Name))
                {

                    // Narrows the field's existing right, so a field can lose rights here but
                    // never gain them.
                    _fieldRights[tableInfo.Name] &= RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
                }
            }
        }

        #region Private Sentry Methods and Properties
        public override Sentry GetRowSentry()
        {
            // The row sentry has no lookups, even when this sentry was built with one.
            return new WorkflowSentry(_queryInfo.MainTable);
        }
        #endregion
    }
}
