namespace ZenreTix.Services86
{
    [Agent("Import Agent", "Interface for the Import Agent. Import of contacts, persons and ERP data")]
    public interface IImportAgent : IAgent
    {
        ZenreTix.Services86.ImportLine[] PreviewImport(ZenreTix.Services86.ImportLine[] importLines, string[] columnDefinition, string culture, string context);
        int[] SaveImport(ZenreTix.Services86.ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context);
        ZenreTix.Services86.ImportLine CreateDefaultImportLine(int countColumns);
        ZenreTix.Services86.ImportErpData CreateErpImportData(ZenreTix.Services86.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Services86.ErpActorType erpActorType);
    }
}
