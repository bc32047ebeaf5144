/*
 * Declares the import contract. PreviewImport and SaveImport share the lines, column definitions,
 * culture and context parameters; SaveImport adds a createSelection flag and returns ints.
 * CreateDefaultImportLine takes a column count, and CreateErpImportData takes archive
 * restrictions, columns, a connection id and an actor type.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the Import Agent. Import of contacts, persons and ERP data
    /// </summary>
    [Reflection.Agent("Import Agent",
                       "Interface for the Import Agent. Import of contacts, persons and ERP data")]
    public interface IImportAgent : IAgent
    {
        ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context);
        int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context);
        ImportLine CreateDefaultImportLine(int countColumns);
        ImportErpData CreateErpImportData(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Data.ErpActorType erpActorType);
    }
}
