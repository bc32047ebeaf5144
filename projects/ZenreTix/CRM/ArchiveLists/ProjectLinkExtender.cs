using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Summary description for ProjectLinkExtender.
	/// </summary>
	public class ProjectLinkExtender : ProjectExtenderBase
	{
		/// <summary>
		/// Creates a ProjectLinkExtender, which will link a column from Projects
		/// to the project itself.
		/// </summary>
        public ProjectLinkExtender() : base(Features.None)
        {
        }

        /// <summary>
        /// Adds no join. The columns come from the project table being extended.
        /// </summary>
        protected override ProjectTableInfo SetJoin()
        {
            return (ProjectTableInfo)base.TableToExtend;
        }

		/// <summary>
		/// The icon and describing text columns of the link lists, as the other link extenders have them; text is filled from Name.
		/// </summary>
		protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", true, true, "3c");
		protected ArchiveColumnInfo cmp = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "string");

		/// <summary>
		/// Specify columns that are needed.
		/// </summary>
		/// <param name="columnIds">List of columns</param>
		public override void SetDesiredColumns (params string[] columnIds)
		{
			// Keeps the caller's array unless cmp is requested.
			string[] ids = columnIds;

			// cmp copies its value from the Name column, so Name must be selected whenever cmp is.
			if (Array.Find(columnIds, delegate (string cid){return cid == cmp.Name;}) != null)
			{
				// If Name2 is requested, we need to ensure the Name column is included
                Dictionary<string, string> colToName = CollectionOps.CreateDictionaryFromArray(columnIds,
					delegate (string cid) {return cid;});
				// Adding Name through the dictionary keeps it unique when the caller already asked
				// for it.
				colToName[_colName.Name] = null;
				ids = CollectionOps.DictionaryKeysToArray(colToName);
			}

			base.SetDesiredColumns(ids);
		}

		/// <summary>
		/// cmp is filled only when the Name data was read. Its sort value is its display text, and
		/// it keeps Name's database info.
		/// </summary>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader (reader, row);

			if (WantColumnForOutput(cmp) && row.ColumnData.ContainsKey(_colName.Name))
			{
				// Add overlapping column Name2 that replaces Name
				ArchiveColumnData origData = row.ColumnData[_colName.Name];
				ArchiveColumnData name2Data = new ArchiveColumnData(origData.DisplayValue, origData.TooltipHint, origData.LinkHint);
                name2Data.OrderByValue = name2Data.DisplayValue;
				name2Data.TransferDbInfo(origData);
                row.AddOverlappingColumn(cmp.Name, name2Data);
			}

			// The icon column is always "Project" for these rows.
			if (WantColumnForOutput(_colIcon))
			{
				row.AddOverlappingColumn(_colIcon.Name, "Project");
			}
		}

    }
}
