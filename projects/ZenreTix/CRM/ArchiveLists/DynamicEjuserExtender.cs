/*
 * Adds primary group columns to a user archive list. When either the group name or the group id
 * column is wanted, the query joins the associate table and returns its group index, which is then
 * mapped both as a plain id and as a list value.
 */
using System;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    [DynamicExtender("ejuser")]
    public class DynamicEjuserExtender : DynamicExtender
    {
        public const String TableName = "ejuser";

        protected ArchiveColumnInfo _colPrimaryGroup = new ArchiveColumnInfo("primaryGroup", "[SR_ADMIN_USERS_LIST_GROUP]", "[SR_ADMIN_USERS_LIST_GROUP_TOOLTIP]", "string", true, true, "10%", "listAny", "UserGroup");
        protected ArchiveColumnInfo _colPrimaryGroupId = new ArchiveColumnInfo("primaryGroupId", "Primary Group Id", "Primary Group Id", "int", true, true, "8c", "int");

        private ZenreTix.CRM.Data.EjuserTableInfo _ejUserTable;
        private ZenreTix.CRM.Data.AssociateTableInfo _associateTable;

        public DynamicEjuserExtender()
            : base(DynamicEjuserExtender.TableName)
        {
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            _ejUserTable = (ZenreTix.CRM.Data.EjuserTableInfo)_ourTable;
            _associateTable = TablesInfo.GetAssociateTableInfo();

            // whether or not any minus these columns are in use determines if additional joins must be added etc.
            if (WantColumnForAnything(_colPrimaryGroup, _colPrimaryGroupId))
            {
                // An inner join leaves out user rows that have no matching associate row, so
                // asking for a group column can shrink the result.
                RootQuery.Query.JoinRestriction.InnerJoin(_ejUserTable.EjuserId.Equal(_associateTable.EjUserId));
                RootQuery.Query.ReturnFields.Add(_associateTable.GroupIdx);
            }

            // Both mappings run even when the join was not added. Both read GroupIdx, one as a
            // number and one through the UserGroup list.
            MapSimpleReturnField(_associateTable.GroupIdx, _colPrimaryGroupId);
            MapSimpleListReturnField(_associateTable.GroupIdx, "UserGroup", _colPrimaryGroup);
        }
    }
}
