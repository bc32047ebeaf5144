/*
 * Maps role table columns into archive role rows. RoleExtenderBase holds the column definitions
 * and the shared mapping and population steps, while RoleRoleExtender returns the role table info
 * from SetJoin. Query building maps the ID, the plain fields and the audit fields; row population
 * then adds the role type name and the updated-by and updated-date values.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public sealed class RoleRoleExtender : RoleExtenderBase
    {
        /// <summary>
        /// Returns the plain role table, so this extender reads roles directly.
        /// </summary>
        protected override RoleTableInfo SetJoin()
        {
            return TablesInfo.GetRoleTableInfo();
        }
    }

    public abstract class RoleExtenderBase : TableExtenderBase<RoleTableInfo>
    {
        /// <summary>
        /// Each column pairs an archive column name with a label and a display type. The audit
        /// columns below come from shared ArchiveColumnInfo factories.
        /// </summary>
        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo("roleId", "RoleId", "", "int", true, false, "5c", "int");
        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_ADMIN_ROLE_ROLENAME]", "", "string", true, true, "15%", "string");
        protected ArchiveColumnInfo _colDescription = new ArchiveColumnInfo("description", "Description", "", "string", true, true, "25%", "string");
        protected ArchiveColumnInfo _colRoleType = new ArchiveColumnInfo("roleTypeId", "Role Type Id", "", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colRoleTypeName = new ArchiveColumnInfo("roleTypeName", "Role Type", "", "string", false, true, "10%");
        protected ArchiveColumnInfo _colUseCat = new ArchiveColumnInfo("useCategories", "Use Categories", "", "checkbox", true, false, "4c", "bool");
        protected ArchiveColumnInfo _colRank = new ArchiveColumnInfo("rank", "Rank", "", "int", true, false, "4c", "int");
        protected ArchiveColumnInfo _colIsDeleted = new ArchiveColumnInfo("isDeleted", "Is Deleted", "", "bool", true, true, "4c", "bool");
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        /// <summary>
        /// The role ID becomes the row key, and each simple column is mapped one-to-one to a table
        /// field.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            MapIdField(_ourTable.RoleId);

            MapSimpleReturnField(_ourTable.Name, _colName);
            // The description column reads the Tooltip field.
            MapSimpleReturnField(_ourTable.Tooltip, _colDescription);
            MapSimpleReturnField(_ourTable.RoleType, _colRoleType);
            // roleTypeName is not a table field of its own; it hangs on the same RoleType field,
            // and its text is added during row population.
            MapSimpleCustomField(_ourTable.RoleType, _colRoleTypeName);
            MapSimpleReturnField(_ourTable.UseCategories, _colUseCat);
            MapSimpleReturnField(_ourTable.Rank, _colRank);
            MapSimpleReturnField(_ourTable.Deleted, _colIsDeleted);

            // Updated-by and last-updated each get both the registered and the updated field, and
            // registered-by is mapped together with its date column.
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            AddLastUpdatedMapping(_colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate,
                                _ourTable.Registered);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base fills the mapped columns first; the role type name then comes from casting
            // the stored number to RoleType, so a number with no enum member shows as digits.
            base.InnerPopulateRowFromReader(reader, row);

            //Adding the role type name, which is not a database field (indirectly it is)
            row.AddOverlappingColumn(_colRoleTypeName.Name, ((RoleType)reader.GetInt16(_ourTable.RoleType)).ToString());

            // These calls pass the same fields as the mappings in InnerModifyQuery, so a change
            // there must be repeated here.
            AddUpdatedBy(reader, row, _colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            AddUpdatedDate(reader, row, _colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
        }
    }
}
