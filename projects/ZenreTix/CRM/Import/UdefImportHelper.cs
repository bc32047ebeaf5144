/*
 * Publicly exposes the inherited ConvertSpecificToDbType, converting an import value to the
 * database type of the given UDefFieldRow.
 */
using ZenreTix.CRM.Data.Util;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Import
{
    public class UdefImportHelper: UdefValueHelper
    {
        public static object ConvertStringToDbType(UDefFieldRow definition, object value)
        {
            return ConvertSpecificToDbType(definition, value);
        }
    }
}
