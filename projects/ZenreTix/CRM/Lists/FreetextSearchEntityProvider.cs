using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Lists;

/// <summary>
/// Lists the seven record types free-text search can cover, one item per table, in a fixed order of
/// contact, person, project, appointment, document, sale, selection.
/// </summary>
[MDOProviderPlugin(ProviderName)]
public class FreetextSearchEntityProvider : LiteralsOnlyBase
{
    public const string ProviderName = "FreetextSearchEntity";

    protected override void AddItems()
    {
        var dd = QuadaDor.GetCurrent().Dictionary;

        RawRootItems.Add(MakeItem(TablesInfo.GetContactTableInfo()));
        RawRootItems.Add(MakeItem(TablesInfo.GetPersonTableInfo()));
        RawRootItems.Add(MakeItem(TablesInfo.GetProjectTableInfo()));
        RawRootItems.Add(MakeItem(TablesInfo.GetAppointmentTableInfo()));
        RawRootItems.Add(MakeItem(TablesInfo.GetDocumentTableInfo()));
        RawRootItems.Add(MakeItem(TablesInfo.GetSaleTableInfo()));
        RawRootItems.Add(MakeItem(TablesInfo.GetSelectionTableInfo()));
    }

    /// <summary>
    /// The table number serves as both the item id and its rank, and the table name is repeated as
    /// the item's key.
    /// </summary>
    private SoListItem MakeItem(TableInfo table)
    {
        var tableNumber = table.Definition.TableNumber;
        var name = table.TableName;
        var description = FreetextMatchCalculator.TableNumberToLocalizedName(tableNumber);
        return new SoListItem(tableNumber, description, string.Empty, (short)tableNumber, false, string.Empty, 0, name, string.Empty, name, "");
    }
}
