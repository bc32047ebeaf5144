/*
 * Forwards import preview, import save and ERP import data creation to the inner CRM services
 * agent inherited from AgentBase. Import lines, restrictions and the ERP actor type are converted
 * on the way in, and import lines and ERP data on the way out. Column definitions, culture and
 * context strings pass through unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;
using ZenreTix.Services84.Converters;
using System.CodeDom.Compiler;

namespace ZenreTix.Services84
{
    public class ImportAgent : AgentBase<ZenreTix.CRM.Services.IImportAgent>, IImportAgent
    {
        public ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context)
        {
            return ImportLineConverter.ToServices84(InnerAgent.PreviewImport(ImportLineConverter.FromServices84(importLines), columnDefinition, culture, context));
        }

        /// <summary>
        /// Lines are converted in, but the int array result comes straight from the inner agent.
        /// </summary>
        public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
        {
            return InnerAgent.SaveImport(ImportLineConverter.FromServices84(importLines), columnDefinition, createSelection, culture, context);
        }

        public ImportLine CreateDefaultImportLine(int countColumns)
        {
            return ImportLineConverter.ToServices84(InnerAgent.CreateDefaultImportLine(countColumns));
        }

        /// <summary>
        /// Restrictions and actor type are each converted before the call; columns and connectionId
        /// pass through.
        /// </summary>
        public ImportErpData CreateErpImportData(ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType)
        {
            return ImportErpDataConverter.ToServices84(InnerAgent.CreateErpImportData(ArchiveRestrictionInfoConverter.FromServices84(restriction), columns, connectionId, ErpActorTypeConverter.FromServices84(erpActorType)));
        }

    }
}
