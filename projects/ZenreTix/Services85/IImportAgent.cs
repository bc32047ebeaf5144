namespace ZenreTix.Services85
{
    [Agent("Import Agent", "Interface for the Import Agent. Import of contacts, persons and ERP data")]
    public interface IImportAgent : IAgent
    {
        ZenreTix.Services85.ImportLine[] PreviewImport(ZenreTix.Services85.ImportLine[] importLines, string[] columnDefinition, string culture, string context);
        int[] SaveImport(ZenreTix.Services85.ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context);
        ZenreTix.Services85.ImportLine CreateDefaultImportLine(int countColumns);
        ZenreTix.Services85.ImportErpData CreateErpImportData(ZenreTix.Services85.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services85.ErpActorType erpActorType);
    }
}
