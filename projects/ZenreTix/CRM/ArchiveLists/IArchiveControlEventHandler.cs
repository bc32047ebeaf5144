/*
 * Plugin an archive control asks for row menu items, buttons and images, and for add, delete and
 * edit actions; add permission comes back as a FieldRight, action results as an
 * ArchiveRestrictionInfo.
 */
using System.Drawing;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveControlEventHandler : IPlugin
    {
        RowActionItemInfo[] GetMenuItems(RowInfo[] rowInfo);
        RowActionItemInfo[] GetButtonItems();
        Image GetImage(string iconHint);
        bool HasAddButton();
        FieldRight CanAddRow(ArchiveRestrictionInfo[] context);
        ArchiveRestrictionInfo AddRow(ArchiveRestrictionInfo[] context);
        bool HasDeleteButton();
        ArchiveRestrictionInfo DeleteRows(RowInfo[] rowInfo);
        ArchiveRestrictionInfo EditRow(RowInfo rowInfo);
    }
}
