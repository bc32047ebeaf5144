/*
 * Returns null for any array of selection type ids, without reading any data.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class SelectionTypeListImplementation
    {
        public static SelectionType[] GetSelectionTypeList(int[] selectionTypeIds)
        {
            return null;
        }
    }
}
