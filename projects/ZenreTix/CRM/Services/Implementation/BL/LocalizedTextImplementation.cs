/*
 * Loads one localized text row, either by its id or by the triple of language, text type and
 * resource, and copies it into a LocalizedText carrier; both lookups share PopulateFromRow, which
 * other classes also call.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class LocalizedTextImplementation
    {
        public static LocalizedText GetLocalizedText(int localizedTextId)
        {
            LocaleTextRow row = LocaleTextRow.GetFromIdxLocaleTextId(localizedTextId);

            return PopulateFromRow(row);
        }

        public static LocalizedText GetLocalizedTextByType(LocalizedTextType textType, int resourceId, int languageId)
        {
            // The enum is cast to short to match TypeId, and the index takes the language id
            // first, then the type, then the resource id, so the arguments are reordered from the
            // method signature.
            LocaleTextRow row = LocaleTextRow.GetFromIdxLanguageIdTypeIdResourceId(languageId, (short)textType, resourceId);

            return PopulateFromRow(row);
        }

        #region Utility

        public static LocalizedText PopulateFromRow(LocaleTextRow row)
        {
            // IsBuiltin is numeric: only 1 maps to true. TypeId is cast straight to the enum, so a
            // stored value with no named member still comes through as an unnamed enum value.
            return new LocalizedText
            {
                IsBuiltIn = row.IsBuiltin == 1,
                LanguageId = row.LanguageId,
                LocalizedTextId = row.LocaleTextId,
                ResourceId = row.ResourceId,
                Text = row.Text,
                Type = (LocalizedTextType)row.TypeId
            };
        }

        #endregion
    }
}
