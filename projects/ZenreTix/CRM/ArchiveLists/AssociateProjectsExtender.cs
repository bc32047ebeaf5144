/*
 * Lists the projects of an associate by inner joining the project table to an associate table on
 * the associate id. Both table infos are created in the constructor. SetJoin links them, and each
 * row then gets a link hint that carries both ids. Only the Udef, Url and Publish project features
 * are enabled.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>Projects where associate works from associate relation table.</summary>
	public class AssociateProjectsExtender : ProjectExtenderBase
    {
        /// <summary>
        /// Created once in the constructor; this table is joined against, not the parent's table.
        /// </summary>
        private AssociateTableInfo _associateTableInfo;
        /// <summary>
        /// Returned from SetJoin as this extender's table, and read again when building link hints.
        /// </summary>
        private ProjectTableInfo _projectTableInfo;

        /// <summary>
        /// Returns the ArchiveColumnInfo associated with the _colAssociateId.
        /// </summary>
        public ArchiveColumnInfo AssociateIdColumn => _colAssociateId;

        /// <inheritdoc />
        public AssociateProjectsExtender() : base( Features.Udef | Features.Url | Features.Publish )
        {
            // Both tables must exist before SetJoin runs, so they are created here rather than
            // there.
            _associateTableInfo = TablesInfo.GetAssociateTableInfo();
            _projectTableInfo = TablesInfo.GetProjectTableInfo();
        }

        /// <inheritdoc />
        protected override ProjectTableInfo SetJoin()
        {
            // An inner join, so associates with no projects produce no rows here.
            RootQuery.Query.JoinRestriction.InnerJoin(_projectTableInfo.AssociateId.Equal(_associateTableInfo.AssociateId));
            return _projectTableInfo;
        }

        /// <inheritdoc />
        protected override void InnerModifyQuery()
        {
            // Adds nothing beyond the base behaviour.
            base.InnerModifyQuery();
        }

        /// <inheritdoc />
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Both ids are read from the project table's columns; associate 7 with project 12
            // gives "assciate_id=7&project_id=12", using the key spelling as written.
            row.AddLinkHint(String.Format("assciate_id={0}&project_id={1}",
                        reader.GetInt32(_projectTableInfo.AssociateId),
                        reader.GetInt32(_projectTableInfo.ProjectId)));
        }
	}
}
