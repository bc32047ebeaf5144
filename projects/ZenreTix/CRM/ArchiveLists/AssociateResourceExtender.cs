/*
 * Shows an associate as a resource by replacing the name columns with the name held in the
 * associate cache. The base extender fills the row first. The associate id from that row is looked
 * up in the cache, first and middle name are blanked, and last and full name receive the cached
 * name, each carrying the table name as db info.
 */
using System;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Left outer join or inner with associate table.
    /// </summary>
	public class AssociateResourceExtender : AssociateAssociateExtender
    {
        /// <inheritdoc />
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Runs first so the overlapping columns below replace values the base already put in
            // the row.
            base.InnerPopulateRowFromReader(reader, row);

            int assocId = reader.GetInt32(_ourTable.AssociateId);

            // A cache miss yields null here, and the name columns are then set to null rather than
            // skipped.
            AssociateRecordData assocRow = AssociateCache.GetCurrent().GetAssociate(assocId);
            string resourceName = assocRow == null ? null : assocRow.Name;

            // First name: Overwrite value with empty string.
            if (WantColumnForOutput(_colFirstName))
            {
                // Only columns requested for output are touched, so unrequested names stay absent.
                row.AddOverlappingColumn(_colFirstName.Name, String.Empty);
            }

            // Middle name: Overwrite value with empty string.
            if (WantColumnForOutput(_colMiddleName))
            {
                row.AddOverlappingColumn(_colMiddleName.Name, String.Empty);
            }

            if (WantColumnForOutput(_colLastName))
            {
                // The value returned by AddOverlappingColumn gets db info naming this extender's
                // table.
                AddDbInfo(row.AddOverlappingColumn(_colLastName.Name, resourceName), _ourTable.Name);
            }

            if (WantColumnForOutput(_colFullName))
            {
                // Full name gets the same cached name as last name, so a resource reads as its
                // single name in both.
                AddDbInfo(row.AddOverlappingColumn(_colFullName.Name, resourceName), _ourTable.Name);
            }
        }
    }
}
