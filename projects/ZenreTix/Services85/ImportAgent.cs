/*
 * Forwards import calls to the ZenreTix.CRM.Services import agent. Import lines, restriction
 * arrays and the ERP actor type are converted to inner types, and returned lines and ERP data are
 * converted back. PreviewImport and SaveImport share the lines, column definition, culture and
 * context arguments, so a preview and a save can be made with the same inputs.
 */
namespace ZenreTix.Services85
{
    using ZenreTix.Services85.Converters;

    public class ImportAgent : AgentBase<ZenreTix.CRM.Services.IImportAgent>, IImportAgent, IAgent
    {

        public ZenreTix.Services85.ImportLine[] PreviewImport(ZenreTix.Services85.ImportLine[] importLines, string[] columnDefinition, string culture, string context)
        {
            ZenreTix.CRM.Services.ImportLine[] mapped_importLines = ZenreTix.Services85.Converters.ImportLineConverter.FromServices85(importLines);
            ZenreTix.CRM.Services.ImportLine[] base_result = this.InnerAgent.PreviewImport(mapped_importLines, columnDefinition, culture, context);
            return ZenreTix.Services85.Converters.ImportLineConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Converts the lines but returns InnerAgent's int array directly; createSelection is the
        /// only argument that PreviewImport lacks.
        /// </summary>
        public int[] SaveImport(ZenreTix.Services85.ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
        {
            ZenreTix.CRM.Services.ImportLine[] mapped_importLines = ZenreTix.Services85.Converters.ImportLineConverter.FromServices85(importLines);
            return this.InnerAgent.SaveImport(mapped_importLines, columnDefinition, createSelection, culture, context);
        }

        /// <summary>
        /// countColumns is forwarded unchecked; only the created line is converted.
        /// </summary>
        public ZenreTix.Services85.ImportLine CreateDefaultImportLine(int countColumns)
        {
            ZenreTix.CRM.Services.ImportLine base_result = this.InnerAgent.CreateDefaultImportLine(countColumns);
            return ZenreTix.Services85.Converters.ImportLineConverter.ToServices85(base_result);
        }

        /// <summary>
        /// Converts the restriction array, then the actor type, before the call; a failure in
        /// either stops the call before InnerAgent runs.
        /// </summary>
        public ZenreTix.Services85.ImportErpData CreateErpImportData(ZenreTix.Services85.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services85.ErpActorType erpActorType)
        {
            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] mapped_restriction = ZenreTix.Services85.Converters.ArchiveRestrictionInfoConverter.FromServices85(restriction);
            ZenreTix.Data.ErpActorType mapped_erpActorType = ZenreTix.Services85.Converters.ErpActorTypeConverter.FromServices85(erpActorType);
            ZenreTix.CRM.Services.ImportErpData base_result = this.InnerAgent.CreateErpImportData(mapped_restriction, columns, connectionId, mapped_erpActorType);
            return ZenreTix.Services85.Converters.ImportErpDataConverter.ToServices85(base_result);
        }
    }
}
