using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Retrieving;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Describes ProjectSentry class.  The sentry encapsulates the logic required for determining the rights of a given user for a specific project.
    /// </summary>
    public class ProjectSentry : RoleRightsSentry<ProjectTableInfo>
    {
        /// <summary>
        /// Shared with every row sentry made by GetRowSentry, so table instances resolved once are
        /// reused for each row.
        /// </summary>
        private readonly ProjectSentryQueryInfo _queryInfo;

        /// <summary>
        /// Initializes an instance of the ProjectSentry class.
        /// </summary>
        /// <param name="projectTableInfo">Project table variables contained in a ProjectTableInfo object.</param>
        /// <param name="lookup">Data object that contains data lookup logic.</param>
        public ProjectSentry(ProjectTableInfo projectTableInfo, ISoDataLookup lookup)
            : this(projectTableInfo)
        {
            if (lookup != null)
                _lookups.Add(lookup);
        }
        /// <summary>
        /// Initializes an instance of the ProjectSentry class.
        /// </summary>
        /// <param name="projectTableInfo">Project table variables contained in a ProjectTableInfo object.</param>
        public ProjectSentry(ProjectTableInfo projectTableInfo)
            : this(projectTableInfo, TablesInfo.GetProjectMemberTableInfo())
        { }

        /// <summary>
        /// Initializes an instance of the ProjectSentry class.
        /// </summary>
        /// <param name="projectTableInfo">Project table variables contained in a ProjectTableInfo object.</param>
        /// <param name="projectMemberTableInfo">Project member table variables contained in a ProjectMemberTableInfo object.</param>
        public ProjectSentry(ProjectTableInfo projectTableInfo, ProjectMemberTableInfo projectMemberTableInfo)
            : this(new ProjectSentryQueryInfo(projectTableInfo, projectMemberTableInfo))
        { }

        /// <summary>
        /// Every public constructor ends here; the query info both feeds the base class and is kept
        /// to reach the member table.
        /// </summary>
        private ProjectSentry(ProjectSentryQueryInfo projectSentryQueryInfo)
            : base(projectSentryQueryInfo)
        {
            _queryInfo = projectSentryQueryInfo;
        }

        /// <inheritdoc/>
        protected ProjectTableInfo MainTable
        {
            get { return _queryInfo.MainTable; }
        }

        /// <inheritdoc/>
        public override FieldInfo RegisteredField
        {
            get { return _queryInfo.MainTable.Registered; }
        }

        /// <inheritdoc/>
        public override FieldInfo RegisteredAssociateIdField
        {
            get { return _queryInfo.MainTable.RegisteredAssociateId; }
        }

        /// <inheritdoc/>
        public override int RowId
        {
            get { return GetIntField(_queryInfo.MainTable.ProjectId); }
        }

        /// <inheritdoc/>
        public override bool IsNew
        {
            get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
        }

        /// <inheritdoc/>
        public override bool IsGhostRow
        {
            get { return GetIsGhostField(_queryInfo.MainTable.ProjectId); }
        }

        /// <inheritdoc/>
        public override int AssociateId
        {
            get
            {
                // An unset owner falls back to the current user, so a new project is judged as if
                // the caller owned it.
                int i = GetIntField(_queryInfo.MainTable.AssociateId);
                if (i == 0 && SoContext.CurrentPrincipal != null)
                    i = SoContext.CurrentPrincipal.GetAssociateId();
                return i;
            }
        }
        /// <inheritdoc/>
        public override int GroupId
        {
            get
            {
                // A zero group is taken from the owner's group, and that owner may itself be the
                // current user when the row has none.
                int i = GetIntField(_queryInfo.MainTable.GroupId);
                if (i == 0)
                    i = GetGroupFromAssociate(AssociateId);

                return i;
            }
        }

        /// <inheritdoc/>
        public override EOwnershipIndex GetRecordOwnershipIndex()
        {
            // When the owner is changed in memory, rights are checked against both the new and the
            // stored owner.
            int associateId = AssociateId;
            int persistedAssociateId = GetPersistedIntField(_queryInfo.MainTable.AssociateId);
            if (persistedAssociateId != 0 && persistedAssociateId != associateId)
            {
                // The smaller index of the two is kept, so changing owner cannot lift a row into a
                // more privileged bracket than either owner gives.
                return (EOwnershipIndex)Math.Min((short)base.GetRecordOwnershipIndex(), (short)Sentry.GetRecordOwnershipIndex(persistedAssociateId, GroupId));
            }
            return base.GetRecordOwnershipIndex();
        }

        /// <inheritdoc/>
        protected override void ComputeTableRights()
        {

            //Let's check if we're testing a page that doesnt exist in the context of the main table (record not saved)
            int rowId = RowId;
            // The base table rights for the project table are the starting point; every step below
            // only narrows them.
            ETableRight rightsForMainTable = GetTableRight(MainTable).Mask;
            string rightsReason = GetTableRight(MainTable).Reason;
            if (rowId == 0)
            { // For new records (RowId==0), we can't give delete rights nor restrict updates

                // Rights are intersected with select, update and insert, so no delete comes through
                // for an unsaved row.
                rightsForMainTable = TableRight.And(rightsForMainTable, ETableRight.Select | ETableRight.Update | ETableRight.Insert);
            }
            else if (GetIntField(MainTable.ActiveErpLinks) > 0)
            {
                //if you have active ERP links, you cant delete
                rightsForMainTable = TableRight.Subtract(rightsForMainTable, ETableRight.Delete);
                // The reason is overwritten here, but a licence check below may replace it again.
                rightsReason = "[SR_ACCESS_CANNOT_DELETE_SYNC_ERP]";
            }

            var principal = SoContext.CurrentPrincipal;

            if (principal != null)
            {
                // The licence checks run last, so a missing licence overrides the new-row and ERP
                // rules, including their reasons.
                if (!principal.HasLicense("zenretix.project"))
                {
                    // Without the base project licence the row is fully denied, whatever ownership
                    // gave.
                    rightsForMainTable = ETableRight.None;
                    rightsReason = "[SA_ERR_ACCESS_DENIED]";
                }
                else if (!principal.HasLicense("zenretix.project-cal"))
                {
                    // The basic licence without the second one limits the row to read-only.
                    rightsForMainTable = TableRight.And(rightsForMainTable, ETableRight.Select);
                    rightsReason = "[SR_ACCESS_LEVEL_R]";
                }
            }

            // The member table takes the same rights as the project, but only when the query reads
            // its fields.
            _tableRights[MainTable] = RightsFactory.Get(rightsForMainTable, rightsReason);

            // ComputeDerivedTableRights assumes this entry exists and intersects it further.
            if (InterestingFields.ContainsKey(_queryInfo.MemberTableInfo))
                _tableRights[_queryInfo.MemberTableInfo] = RightsFactory.Get(rightsForMainTable, rightsReason);
        }

        /// <inheritdoc/>
        protected override void ComputeDerivedTableRights()
        {
            if (InterestingFields.ContainsKey(_queryInfo.MemberTableInfo))
            {
                // Member rights also come from the role rights cache for the member table, at the
                // project's ownership bracket.
                int projectMemberTablenumber = _queryInfo.MemberTableInfo.Definition.TableNumber;
                ETableRight right = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Sentry.DataRightCache>().GetTableRight(projectMemberTablenumber, Sentry.GetRecordOwnershipIndex(AssociateId, GroupId));
                if (RowId == 0)
                { // For new records (RowId==0), we can't give delete rights nor restrict updates
                    right = TableRight.And(right, ETableRight.Select | ETableRight.Update | ETableRight.Insert);
                }
                // The & keeps the stricter of the project-derived and the cached member rights.
                _tableRights[_queryInfo.MemberTableInfo] = _tableRights[_queryInfo.MemberTableInfo] & RightsFactory.Get(right, "");
            }
        }

        /// <inheritdoc/>
        [SuppressMessage("Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Reviewed. Suppression is OK here.")]
        protected override void ComputeFieldRights()
        {
            // Name, type and owner are marked mandatory on every project table in the query, not
            // only the main one.
            foreach (ProjectTableInfo t in GetTableInfoFromQuery<ProjectTableInfo>())
            {
                HashSet<FieldInfo> interestingFieldsInTable = GetInterestingFieldsInTable(t);
                if (interestingFieldsInTable.Contains(t.Name))
                    _fieldRights[t.Name] = _fieldRights[t.Name] & RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
                if (interestingFieldsInTable.Contains(t.TypeIdx))
                    _fieldRights[t.TypeIdx] = _fieldRights[t.TypeIdx] & RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
                if (interestingFieldsInTable.Contains(t.AssociateId))
                    _fieldRights[t.AssociateId] = _fieldRights[t.AssociateId] & RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
            }
        }

        /// <summary>
        /// Returns every table in the query of the requested type; the list is empty when none
        /// match.
        /// </summary>
        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            List<TargetTableInfo> output = new List<TargetTableInfo>(1);

            foreach (TableInfo t in _queryInfo)
            {
                if (t is TargetTableInfo)
                    output.Add((TargetTableInfo)t);
            }
            return output;
        }

        /// <inheritdoc />
        public override Sentry GetRowSentry()
        {
            EOwnershipIndex[] EOwnershipindexes = new EOwnershipIndex[] {
                EOwnershipIndex.Owner,
                EOwnershipIndex.Group,
                EOwnershipIndex.Other,
                EOwnershipIndex.OtherGroup,
                EOwnershipIndex.External,
                EOwnershipIndex.Anonymous
                };
            // A row sentry is skipped only when rows may be ignored and the role can read projects
            // for every ownership bracket, so per-row checks can change nothing.
            if (IgnoreRowSentry() && ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Sentry.DataRightCache>().HasAtLeastRead(MainTable.DictionaryTableNumber, EOwnershipindexes))
                return null;
            // Row sentries share this query info instead of building a new one.
            return new ProjectSentry(_queryInfo);
        }
    }
}
