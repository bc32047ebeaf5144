/*
 * Presents a contact as a row in an activity-style list. It uses the contact's own table with no
 * join. Requests for the text and date columns are mapped to the contact's name-and-department and
 * updated-date columns, and row population copies those values across. Row population also fills
 * fixed values for completed, type and icon. SetDesiredColumns must therefore see the activity
 * column ids so that the source columns get selected.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Globalization.Resources;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Show name of the contact and its updated date. 
    /// </summary>
	public class ContactLinkExtender : ContactExtenderBase
	{
        /// <summary>
        /// Gets the describing category column information.
        /// </summary>
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", true, true, "3c");

        /// <summary>
        /// Gets the describing text column information.
        /// </summary>
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "string");

        /// <summary>
        /// Gets the begin date column information.
        /// </summary>
        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]", "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]", "date", true, true, "10c", "date");

        /// <summary>
        /// Gets the type column information.
        /// </summary>
        protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_ACTIVITYARCHIVE_TYPE]", "[SR_ACTIVITYARCHIVE_TYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "!!ListMissing!!");

        /// <summary>
        /// Gets the completed or not column information.
        /// </summary>
        protected ArchiveColumnInfo _colCompleted = new ArchiveColumnInfo("completed", "[SR_ARCHIVE_SELECTION_COMPLETED]", "[SR_ARCHIVE_SELECTION_COMPLETED_TOOLTIP]", "checkbox", true, true, "4c", "bool");


        /// <inheritdoc />
        public ContactLinkExtender() : base (Features.None) { }

        /// <inheritdoc />
        protected override ContactTableInfo SetJoin()
        {
            // No join is added; the contact table from the base is reused as this extender's own
            // table.
            return (ContactTableInfo)base.TableToExtend;
        }

        /// <inheritdoc />
        public override void SetDesiredColumns(params string[] columnIds)
        {
            var temp = columnIds;
            // Keys of this dictionary become the final column list, and the extra source columns
            // are added to it below.
            var dict = CollectionOps.CreateDictionaryFromArray<string, string>(columnIds, cid => cid);
            // Array.Find returns null when no id matches, so each branch runs only when the
            // activity column was requested.
            if (Array.Find(columnIds, cid => cid == _colText.Name) != null)
            {
                // Asking for "text" also selects the name-and-department column, whose value is
                // copied into text later.
                dict[_colNameAndDepartment.Name] = null;
            }
            if (Array.Find(columnIds, cid => cid == _colDate.Name) != null)
            {
                // Asking for "date" also selects the updated-date column, which feeds the date
                // column later.
                dict[_colUpdatedDate.Name] = null;
            }
            temp = CollectionOps.DictionaryKeysToArray(dict);
            // For example, requesting text and icon passes text, icon and the name-and-department
            // id to the base.
            base.SetDesiredColumns(temp);
        }

        /// <inheritdoc />
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base fills the contact columns first, since the lines below copy values out of
            // them.
            base.InnerPopulateRowFromReader(reader, row);

            // Copying only happens when the source column is present in the row data as well as
            // requested.
            if (WantColumnForOutput(_colText) && row.ColumnData.ContainsKey(_colNameAndDepartment.Name))
            {
                var nameData = row.ColumnData[_colNameAndDepartment.Name];
                // Text shows the same cell data as name and department.
                row.AddOverlappingColumn(_colText.Name, nameData);
            }

            if (WantColumnForOutput(_colDate) && row.ColumnData.ContainsKey(_colUpdatedDate.Name))
            {
                var updateData = row.ColumnData[_colUpdatedDate.Name];
                // The date column shows the contact's updated date.
                row.AddOverlappingColumn(_colDate.Name, updateData);
            }

            if (WantColumnForOutput(_colCompleted))
            {
                // A contact has no completed state, so this column is always set to "false" when
                // requested.
                row.ColumnData[_colCompleted.Name] = new ArchiveColumnData("false");
            }

            if (WantColumnForOutput(_colType))
            {
                // Type holds a resource token rather than a table value.
                row.AddOverlappingColumn(_colType.Name, "[SR_CONTACT]");
            }

            if (WantColumnForOutput(_colIcon))
            {
                // The icon hint is the same as the contact icon hint the other contact extenders
                // set.
                row.AddOverlappingColumn(_colIcon.Name, "Contact");
            }
        }
    }
}
