/*
 * Lists the admin version of a UDefType's fields, marked against the cached current fields. New
 * rows, and rows that CompareUdefRows flags, get an icon and bold font. Cached fields that no
 * admin row points back to are added as deleted items. Each item's extra info carries the type
 * resource and a CRUD right string, and the whole result is sorted by rank.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("UdefFieldsWithChanges")]
  public class UdefFieldsWithChangesProvider : UdefFieldsProviderBase
  {
    public const string ProviderName = "UdefFieldsWithChanges";

    protected override void AddItems()
    {
      List<ISoListItem> result = new List<ISoListItem>();
      UDefFieldRows all = GetUDefFieldRows(ExtraInfo, (udefType) => UdefHelper.GetAdminVersion(udefType));

      foreach (UDefFieldRow udfi in all)
      {
        string imageResource = string.Empty;
        string fontStyle = string.Empty;

        // A LastVersionId of zero or less means the row has no earlier version.
        if (udfi.LastVersionId <= 0)
        { // New
          imageResource = "Udef_New";
          fontStyle = "bold";
        }
        else
        { // Edited
          UDefFieldRow udfiOld = UDefFieldCache.GetCurrent().GetFromId(udfi.LastVersionId);
          if (udfiOld != null && UdefHelper.CompareUdefRows(udfiOld, udfi))
          {
            imageResource = "Udef_Edit";
            fontStyle = "bold";
          }
        }

        // The letters follow the rights held, so holding only insert and select gives "CR".
        ZenreTix.CRM.Security.TableRight tr = udfi.Sentries.TableRight(udfi.TableInfo);
        string sTr = string.Empty;
        if (tr.CanDo(ZenreTix.CRM.Security.ETableRight.Insert)) sTr += "C";
        if (tr.CanDo(ZenreTix.CRM.Security.ETableRight.Select)) sTr += "R";
        if (tr.CanDo(ZenreTix.CRM.Security.ETableRight.Update)) sTr += "U";
        if (tr.CanDo(ZenreTix.CRM.Security.ETableRight.Delete)) sTr += "D";

        result.Add(new SoListItem(udfi.UDefFieldId, udfi.FieldLabel, UdefFieldTypeProvider.TypeToResource[(UDefFieldType)udfi.FieldType], udfi.TabOrder, false, udfi.ProgId, 0, imageResource, fontStyle, "Type=" + UdefFieldTypeProvider.TypeToResource[(UDefFieldType)udfi.FieldType] + ";TableRight=" + sTr));
      }

      // Check deleted items
      foreach (UDefFieldRow currentRow in UDefFieldCache.GetCurrent().GetFromType(GetType(ExtraInfo)))
      {
        // A cached row counts as deleted when no admin row's LastVersionId refers to its
        // UDefFieldId; it is shown with the deleted flag and TableRight=R.
        if (all.Find((row) => row.LastVersionId == currentRow.UDefFieldId) == null)
        {
          result.Add(new SoListItem(currentRow.UDefFieldId, currentRow.FieldLabel, UdefFieldTypeProvider.TypeToResource[(UDefFieldType)currentRow.FieldType], currentRow.TabOrder, true, currentRow.ProgId, 0, string.Empty, "deleted_item", "Type=" + UdefFieldTypeProvider.TypeToResource[(UDefFieldType)currentRow.FieldType] + ";TableRight=R"));
        }
      }

      // LINQ OrderBy is stable, so items with equal Rank keep the order they were added in, admin
      // rows before deleted ones.
      RawRootItems.AddRange(result.OrderBy((item) => item.Rank));
    }
  }
}
