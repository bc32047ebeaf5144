namespace ZenreTix.Services87
{
    [Agent("Import Agent", "Interface for the Import Agent. Import of contacts, persons and ERP data")]
    public interface IImportAgent : IAgent
    {
        ZenreTix.Services87.ImportLine[] PreviewImport(ZenreTix.Services87.ImportLine[] importLines, string[] columnDefinition, string culture, string context);
        int[] SaveImport(ZenreTix.Services87.ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context);
        ZenreTix.Services87.ImportLine CreateDefaultImportLine(int countColumns);
        ZenreTix.Services87.ImportErpData CreateErpImportData(ZenreTix.Services87.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services87.ErpActorType erpActorType);
    }
}
