using System.Collections.Generic;

namespace ZenreTix.CRM.Lists;

/// <summary>
/// A dynamic provider for every dictionary table marked as an MDO list.
/// </summary>
[DynamicMDOProviderPlugin("Generic MDO list provider", 1073741823)]
public class GenericMDOProvider : MDOProviderBase, IDynamicMDOProvider
{
    protected override string GetHeadingIconHint(ListTableRow row)
    {
        // Flat lists get no icon hints; grouped lists get generic group, item and history icons.
        return IsFinalListFlat ? string.Empty : "Generic_Group";
    }

    protected override string GetItemIconHint(ListTableRow row)
    {
        return IsFinalListFlat ? string.Empty : "Generic_Item";
    }

    protected override string GetHistoryIconHint(ListTableRow row)
    {
        return IsFinalListFlat ? string.Empty : "History";
    }

    HistoryInfo[] _supportedLists;

    public HistoryInfo[] SupportedLists
    {
        get
        {
            // Built once per instance from the current database dictionary, so tables added later
            // are not seen by this instance. The name serves as both the id and the display text.
            if (_supportedLists == null)
            {
                var list = new List<HistoryInfo>();

                ZenreTix.Data.QuadaDor db = ZenreTix.Data.QuadaDor.GetCurrent();
                foreach (ZenreTix.Data.Dictionary.SoTable table in db.Dictionary.Tables)
                {
                    if (table.IsMDOList)
                    {
                        list.Add(new HistoryInfo(table.Name, table.Name, 0));
                    }
                }
              
                _supportedLists = list.ToArray();
            }
            return _supportedLists;
        }
    }
    public override HistoryInfo HistoryInfo => null;
}
