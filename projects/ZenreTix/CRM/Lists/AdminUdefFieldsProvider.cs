/*
 * Lists the admin version of the user-defined fields for the UDefType named in ExtraInfo. It adds
 * one item per field row and uses the field-type resource string as both tooltip and extra info.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("UdefFields")]
  public class AdminUdefFieldsProvider : UdefFieldsProviderBase
  {
    public const string ProviderName = "UdefFields";

    protected override void AddItems()
    {
      foreach (UDefFieldRow udfi in GetUDefFieldRows(ExtraInfo, (udefType) => UdefHelper.GetAdminVersion(udefType)))
      {
        RawRootItems.Add(new SoListItem(udfi.UDefFieldId, udfi.FieldLabel, UdefFieldTypeProvider.TypeToResource[(UDefFieldType)udfi.FieldType], udfi.TabOrder, false, udfi.ProgId, 0, string.Empty, string.Empty, UdefFieldTypeProvider.TypeToResource[(UDefFieldType)udfi.FieldType]));
      }
    }
  }
}
