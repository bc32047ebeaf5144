using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic for updating ErpSyncDefaultValue info
    /// </summary>
    public static class ErpSyncDefaultValueImplementation
    {
        /// <summary>
        /// Get the default value info for a erp field id.
        /// </summary>
        /// <param name="erpFieldId">The id to get info from</param>
        /// <returns></returns>
        public static ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
        {
            ErpSyncDefaultValue eisDefaultValue = new ErpSyncDefaultValue();

            ErpFieldRow erpFieldRow = ErpFieldRow.GetFromIdxErpFieldId(erpFieldId);
            eisDefaultValue.DefaultValue = erpFieldRow.DefaultValue;
            eisDefaultValue.FirstSyncDefaultValue = erpFieldRow.FirstSyncDefaultValue;
            eisDefaultValue.HasFirstSyncDefaultValue = erpFieldRow.HasFirstSyncDefaultValue.ToBool();
            eisDefaultValue.Mandatory = erpFieldRow.Mandatory.ToBool();
            eisDefaultValue.PromptUser = erpFieldRow.PromptUser.ToBool();
            eisDefaultValue.ErpFieldKey = erpFieldRow.ErpFieldKey;
            eisDefaultValue.FieldType = erpFieldRow.FieldType;
            eisDefaultValue.ListName = erpFieldRow.ListName;
            eisDefaultValue.ErpFieldId = erpFieldRow.ErpFieldId;
            eisDefaultValue.Access = erpFieldRow.Access;
            return eisDefaultValue;
        }

        /// <summary>
        /// Save the default value info for a ErpSyncDefaultValue
        /// </summary>
        /// <param name="eisDefaultValue">Default value to save</param>
        /// <returns>The input default value</returns>
        public static ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue eisDefaultValue)
        {
            // Only the first-sync default, mandatory and prompt flags are written; DefaultValue
            // and the other fields read by GetDefaultValueInfo are not saved here.
            ErpFieldRow erpFieldRow = ErpFieldRow.GetFromIdxErpFieldId(eisDefaultValue.ErpFieldId);
            erpFieldRow.HasFirstSyncDefaultValue = (short)(eisDefaultValue.HasFirstSyncDefaultValue ? 1 : 0);
            // When the first-sync default is switched off, its stored value is cleared to an empty
            // string.
            erpFieldRow.FirstSyncDefaultValue = eisDefaultValue.HasFirstSyncDefaultValue ? eisDefaultValue.FirstSyncDefaultValue : "";
            erpFieldRow.Mandatory = (short)(eisDefaultValue.Mandatory ? 1 : 0);
            erpFieldRow.PromptUser = (short)(eisDefaultValue.PromptUser ? 1 : 0);
            erpFieldRow.Save();

            return eisDefaultValue;
        }
    }
}
