/*
 * Forwards import previews, saves, default lines and ERP import data to InnerAgent, converting
 * import lines, archive restrictions and the ERP actor type inward and lines or ERP data back out.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class ImportAgent : AgentBase<ZenreTix.CRM.Services.IImportAgent>, IImportAgent
    {
        /// <summary>
        /// PreviewImport and SaveImport take the same lines, column definition, culture and
        /// context; preview returns converted lines, while SaveImport adds createSelection and
        /// returns the inner int array unchanged.
        /// </summary>
        public ZenreTix.Services86.ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context)
        {
            return ImportLineConverter.ToServices86(InnerAgent.PreviewImport(ImportLineConverter.FromServices86(importLines), columnDefinition, culture, context));
        }
        public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
        {
            return InnerAgent.SaveImport(ImportLineConverter.FromServices86(importLines), columnDefinition, createSelection, culture, context);
        }
        public ZenreTix.Services86.ImportLine CreateDefaultImportLine(int countColumns)
        {
            return ImportLineConverter.ToServices86(InnerAgent.CreateDefaultImportLine(countColumns));
        }
        /// <summary>
        /// Two arguments are converted before the call, the restrictions through the array
        /// converter and the actor type through ErpActorTypeConverter; columns and connectionId
        /// pass unchanged.
        /// </summary>
        public ZenreTix.Services86.ImportErpData CreateErpImportData(ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services86.ErpActorType erpActorType)
        {
            return ImportErpDataConverter.ToServices86(InnerAgent.CreateErpImportData(ArchiveRestrictionInfoConverter.FromServices86(restriction), columns, connectionId, ErpActorTypeConverter.FromServices86(erpActorType)));
        }
    }
}
