using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.ErpSync;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Handles importing data from erp into ZenreTix.
    /// </summary>
    public static class ImportErpDataImplementation
    {
        /// <summary>
        /// Create a list of data which can be used to assist an import.
        /// </summary>
        /// <param name="restriction"></param>
        /// <param name="columns"></param>
        /// <param name="connectionId"></param>
        /// <param name="erpActorType"></param>
        /// <returns></returns>
        public static ImportErpData CreateErpImportData(ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType)
        {
            // The ERP actor type is passed as its integer value, not its name, together with the
            // connection id.
            string dynamicRestriction = "erpactortype=" + Convert.ToInt32(erpActorType).ToString() + "&connectionid=" + connectionId.ToString();
            IArchiveProvider provider = ArchiveProviderFactory.Create("finderpentity", dynamicRestriction);
            provider.SetDesiredEntities(new string[] { "erpentity" });
            provider.SetRestriction(restriction);
            provider.SetDesiredColumns(columns);
            // Only the first page of at most 5000 rows is read, so any rows past that are not
            // listed for import.
            provider.SetPagingInfo(5000, 0); // Should be enough for most customer cases, if not we'll need to rethink this all.
            ArchiveListResult result = new ArchiveListResult();

            Dictionary<string, ImportColumnInfo> importInfos = ZenreTix.ErpSync.FieldHelper.GetImportColumnFromEisField(connectionId, erpActorType);

            List<ArchiveRow> rows = new List<ArchiveRow>(100);

            // The provider is closed only after the rows have been copied out, and an exception
            // from GetRows leaves it open.
            rows.AddRange(provider.GetRows(String.Empty));

            //Close the provider
            provider.Close();

            // Each value is looked up by the import column keys, so the keys fix the column order
            // and every row must hold every key. Example: with keys [name, orgnr], Values is [row
            // name, row orgnr], matching ColumnInfos.
            return new ImportErpData
            {
                ImportLines = rows.Select(ar =>  new ImportLine
                {
                    // Extract each of the lines into the format that's expected
                    Selected = true,
                    Values = importInfos.Keys.Select(coldef => ar.ColumnData[coldef].RawValue.ToString()).ToArray(),
                    ExternalKey = ar.LinkHint
                }).ToArray(),
                ColumnInfos = importInfos.Values.ToArray()
            };
        }
    }
}
