/*
 * Lists the current version of each field for the UDefType in ExtraInfo, with one item per row
 * from the base query, keyed by UDefFieldId and ranked by TabOrder.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("CurrentUdefFields")]
  public class CurrentUdefFieldsProvider : UdefFieldsProviderBase
  {
    public const string ProviderName = "CurrentUdefFields";

    protected override void AddItems()
    {
      foreach (UDefFieldRow udfi in GetUDefFieldRows(ExtraInfo, (udefType) => UdefHelper.GetCurrentVersion(udefType)))
      {
        RawRootItems.Add(new SoListItem(udfi.UDefFieldId, udfi.FieldLabel, UdefFieldTypeProvider.TypeToResource[(UDefFieldType)udfi.FieldType], udfi.TabOrder, false, udfi.ProgId, 0, string.Empty, string.Empty, UdefFieldTypeProvider.TypeToResource[(UDefFieldType)udfi.FieldType]));
      }
    }
  }
}
