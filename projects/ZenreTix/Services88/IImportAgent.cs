namespace ZenreTix.Services88
{
    [Agent("Import Agent", "Interface for the Import Agent. Import of contacts, persons and ERP data")]
    public interface IImportAgent : IAgent
    {
        ZenreTix.Services88.ImportLine[] PreviewImport(ZenreTix.Services88.ImportLine[] importLines, string[] columnDefinition, string culture, string context);
        int[] SaveImport(ZenreTix.Services88.ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context);
        ZenreTix.Services88.ImportLine CreateDefaultImportLine(int countColumns);
        ZenreTix.Services88.ImportErpData CreateErpImportData(ZenreTix.Services88.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services88.ErpActorType erpActorType);
    }
}
