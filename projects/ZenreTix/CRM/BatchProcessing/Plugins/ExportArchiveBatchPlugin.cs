using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiniExcelLibs;
using ZenreTix.CRM.BatchProcessing.Data;
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    /// <summary>
    /// Exports the rows of an archive, as ArchiveListImplementation.ExportArchive queues them, to an Excel file that is
    /// stored as the task's result (a blob linked to the batch task).
    /// </summary>
    [BatchTask(ExportArchiveBatchParameters.PluginName)]
    public sealed class ExportArchiveBatchPlugin : BatchTaskBase
    {
        protected override bool Run(string name, string context)
        {
            try
            {
                var parameters = BatchTaskUtility.DeserializeParameter<ExportArchiveBatchParameters>(GetTaskInfo().ParameterObject["ExportArchiveBatchParameters"]);

                // All rows in one page, through the archive provider as the archive list reads it.
                ArchiveListItem[] rows = ArchiveListImplementation.GetArchiveListByColumnsWithContext(parameters.ProviderName, parameters.Columns,
                    parameters.SortOrder, parameters.Restrictions, parameters.DesiredEntities, 0, int.MaxValue, parameters.Context);
                // Only the selected rows, when the user selected some.
                if (parameters.SelectedRowIds != null && parameters.SelectedRowIds.Length > 0)
                    rows = rows.Where(r => parameters.SelectedRowIds.Contains(r.PrimaryKey.ToString())).ToArray();

                var headers = ArchiveListImplementation.GetAvailableColumns(parameters.ProviderName, parameters.Context).ToDictionary(c => c.Name, c => c.DisplayName);
                var sheet = new List<IDictionary<string, object>>();
                bool cancel = false;
                foreach (ArchiveListItem row in rows)
                {
                    ProgressCallback(rows.Length, sheet.Count, ref cancel);
                    if (cancel)
                        return false;
                    // Each cell typed as the encoded value says (number, date or text).
                    sheet.Add(parameters.Columns.ToDictionary(c => headers.TryGetValue(c, out var header) ? header : c,
                        c => row.ColumnData.TryGetValue(c, out var data) ? CultureDataFormatter.ParseEncoded(data.DisplayValue) : string.Empty));
                }

                var file = new MemoryStream();
                MiniExcel.SaveAs(file, sheet);
                file.Position = 0;
                SetResult(SaveStreamToBlob(file).ToString());
            }
            catch (Exception e)
            {
                SoLogger.LogError<ExportArchiveBatchPlugin>(e, "Run {name} {context}", name, context);
                SetResult(e.Message);
                return false;
            }
            return true;
        }
    }
}
