using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.Util
{
    /// <summary>
    /// Default values of the admin import rules (section "Import" in the preferences), used when
    /// no preference is set.
    /// </summary>
    public static class ImportDefaults
    {
        private static readonly Dictionary<string, int> _defaults = new Dictionary<string, int>
        {
            { "AdminImportContactDuplicate", (int)ImportContactDuplicateMatch.Name },
            { "AdminImportContactDuplicateAction", (int)ImportDuplicateAction.MergeBlank },
            { "AdminImportContactBlankAction", (int)ImportBlankAction.UsePersonName },
            { "AdminImportPersonDuplicate", (int)ImportPersonDuplicateMatch.FullName },
            { "AdminImportPersonDuplicateAction", (int)ImportDuplicateAction.MergeBlank },
            { "AdminImportNewCategoryItems", (int)ImportNewListItem.AddItemToList },
            { "AdminImportNewBusinessItems", (int)ImportNewListItem.AddItemToList },
            { "AdminImportNewPositionItems", (int)ImportNewListItem.AddItemToList },
            { "AdminImportNewUDListItems", (int)ImportNewListItem.AddItemToList },
            { "AdminImportNewInterestItems", (int)ImportNewListItem.AddItemToList },
            { "AdminImportPhoneNumbers", (int)ImportPhoneUrlsEmail.AddToList },
            { "AdminImportUrlsEmails", (int)ImportPhoneUrlsEmail.AddToList },
            { "AdminImportProductDuplicate", (int)ImportProductDuplicateMatch.Name },
            { "AdminImportProductDuplicateAction", (int)ImportDuplicateAction.MergeBlank },
            { "AdminImportNewProductCategoryItems", (int)ImportNewListItem.AddItemToList },
            { "AdminImportNewProductFamilyItems", (int)ImportNewListItem.AddItemToList },
            { "AdminImportNewProductTypeItems", (int)ImportNewListItem.AddItemToList },
        };

        /// <summary>
        /// The default value of an import rule, by its preference key; 0 for an unknown key.
        /// </summary>
        public static int GetImportDefault(string key)
        {
            int value;
            return key != null && _defaults.TryGetValue(key, out value) ? value : 0;
        }
    }
}
