/*
 * Delegates taking row infos: one returns a FieldRight, the other an ArchiveRestrictionInfo.
 */
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    public delegate FieldRight CanExecuteDelegate(RowInfo[] rowInfo);
    public delegate ArchiveRestrictionInfo ExecuteDelegate(RowInfo[] rowInfo);
}
