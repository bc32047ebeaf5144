namespace ZenreTix.Services84
{
    [Agent("Import Agent", "Interface for the Import Agent. Import of contacts, persons and ERP data")]
    public interface IImportAgent : IAgent
    {
        ZenreTix.Services84.ImportLine[] PreviewImport(ZenreTix.Services84.ImportLine[] importLines, string[] columnDefinition, string culture, string context);
        int[] SaveImport(ZenreTix.Services84.ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context);
        ZenreTix.Services84.ImportLine CreateDefaultImportLine(int countColumns);
        ZenreTix.Services84.ImportErpData CreateErpImportData(ZenreTix.Services84.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services84.ErpActorType erpActorType);
    }
}
