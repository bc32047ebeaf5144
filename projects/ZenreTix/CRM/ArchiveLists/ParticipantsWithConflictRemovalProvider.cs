/*
 * Wraps the participants provider and buffers its rows, optionally keeping only rows without a
 * status value. The constructor adds a selectable hideConflict entity. SetDesiredColumns makes
 * sure status is among the desired columns so that the filter has a value to read. GetResultData
 * then copies rows, keeping only those whose status display value is empty when hideConflict is
 * desired. The base class pages and sorts the buffered list but does not filter its columns or
 * entities.
 */
using System;
using System.Collections.Generic;


namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class ParticipantsWithConflictRemovalProvider : BufferedQueryProviderBase<ArchiveRow, ParticipantsProvider>
    {
        public const string ProviderName = "ParticipantsWithConflictRemoval";
        public const string HideConflictEntity = "hideConflict";

        internal ParticipantsWithConflictRemovalProvider()
        {
            EntityHelper.AddAvailableEntities(
                new ArchiveRowTypeInfo(HideConflictEntity, "[SR_HIDE_CONFLICT]", true)
            );
        }

        protected override List<ArchiveRow> GetResultData()
        {
            // 50 is only the starting capacity; the list grows for larger results.
            var results = new List<ArchiveRow>(50);

            if (EntityHelper.IsEntityDesired(HideConflictEntity))
            {
                // BEGIN: Speed improvement - If HideConflictEntity Entity desired, only add ArchiveRow where status column is not set
                foreach (ArchiveRow archiveRow in InnerProvider.GetRows(string.Empty))
                {
                    if (archiveRow.GetDisplayValue("status") == string.Empty)
                    {
                        results.Add(archiveRow);
                    }
                }
                // END: Speed improvement
            }
            else
            {
                foreach (ArchiveRow archiveRow in InnerProvider.GetRows(string.Empty))
                {
                    results.Add(archiveRow);
                }
            }

            return results;
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            string[] newColsIds = columnIds;

            // The check ignores case, so a caller asking for 'Status' gets no second copy; e.g.
            // columns {name, date} become {name, date, status}.
            if (Array.Find(columnIds, item => StringComparer.OrdinalIgnoreCase.Equals(item, "status")) == null)
            {
                newColsIds = new string[columnIds.Length + 1];
                Array.Copy(columnIds, newColsIds, columnIds.Length);
                newColsIds[columnIds.Length] = "status";
            }

            base.SetDesiredColumns(newColsIds);
        }
        
        /// <summary>
        /// Column and entity filtering stay off in the base, while paging and sorting are applied
        /// there to the list returned by GetResultData.
        /// </summary>
        protected override bool BaseClassShouldFilterColumns => false;
        protected override bool BaseClassShouldFilterEntities => false;
        protected override bool BaseClassShouldPage => true;
        protected override bool BaseClassShouldSort => true;
    }
}
