/*
 * Returns SelectionType.ReadInsertWriteDelete for every selectionTypeId, without reading any data.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class SelectionTypeImplementation
    {
        public static SelectionType GetSelectionType(int selectionTypeId)
        {
            return SelectionType.ReadInsertWriteDelete;
        }
    }
}
