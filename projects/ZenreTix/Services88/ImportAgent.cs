/*
 * Passes import previews, import saves and ERP import-data creation through to the inner
 * CRM.Services import agent supplied by AgentBase. Import lines are converted to the inner type
 * before each call, and columnDefinition, culture and context are forwarded unchanged.
 */
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88 {
    public class ImportAgent : AgentBase<ZenreTix.CRM.Services.IImportAgent>, IImportAgent {
        public ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context) {
            return ImportLineConverter.ToServices88(InnerAgent.PreviewImport(ImportLineConverter.FromServices88(importLines), columnDefinition, culture, context));
        }

        /// <summary>
        /// Returns InnerAgent's int array directly with no conversion, unlike PreviewImport, which
        /// converts the lines back.
        /// </summary>
        public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context) {
            return InnerAgent.SaveImport(ImportLineConverter.FromServices88(importLines), columnDefinition, createSelection, culture, context);
        }

        public ImportLine CreateDefaultImportLine(int countColumns) {
            return ImportLineConverter.ToServices88(InnerAgent.CreateDefaultImportLine(countColumns));
        }

        /// <summary>
        /// Three converters run here: restrictions and the actor type on the way in, and
        /// ImportErpData on the way out. columns and connectionId pass through unchanged.
        /// </summary>
        public ImportErpData CreateErpImportData(ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType) {
            return ImportErpDataConverter.ToServices88(InnerAgent.CreateErpImportData(ArchiveRestrictionInfoConverter.FromServices88(restriction), columns, connectionId, ErpActorTypeConverter.FromServices88(erpActorType)));
        }
    }
}
