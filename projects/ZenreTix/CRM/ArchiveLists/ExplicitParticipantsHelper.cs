/*
 * Adds an empty "status" column to each explicit participant row, after the provider has filled
 * its own columns.
 */
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    internal sealed class ExplicitParticipantsHelper
	{
        private const string _associateIdColumn = "associateId";

        #region Constructors

        public ExplicitParticipantsHelper()
		{
		}

		#endregion

        #region Methods
        internal void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			
			int associateId;
			int.TryParse(row.GetDisplayValue(_associateIdColumn), out associateId);

			row.AddOverlappingColumn("status", string.Empty);

		}

        #endregion

    }
}
