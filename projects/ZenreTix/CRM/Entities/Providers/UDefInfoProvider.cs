using System.Linq;
using ZenreTix.CRM.Data.Util;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Entities.Providers
{
    /// <summary>
    /// Gives the numbered user-defined columns (long01, double01, string01 ...) of a udef small or
    /// large table as text for the info providers: formatted by the published field definition
    /// bound to the column, or plainly encoded when no field uses it.
    /// </summary>
    public class UDefInfoProvider : UdefValueHelper
    {
        public string GetUserDefinedDecimal(int tableNumber, int fieldNo, double value)
        {
            return GetUserDefined(tableNumber, "double", fieldNo, value);
        }

        public string GetUserDefinedInt(int tableNumber, int fieldNo, int value)
        {
            return GetUserDefined(tableNumber, "long", fieldNo, value);
        }

        public string GetUserDefinedString(int tableNumber, int fieldNo, string value)
        {
            return GetUserDefined(tableNumber, "string", fieldNo, value);
        }

        private static string GetUserDefined(int tableNumber, string columnPrefix, int fieldNo, object value)
        {
            SoTable table = QuadaDor.GetCurrent().Dictionary[tableNumber];
            SoField field = table?[columnPrefix + fieldNo.ToString("00")];
            UDefFieldRow definition = null;
            if (field != null)
            {
                UDefType type = ClassFactory.CreateRequired<IUdefHelper>().GetUdefType(tableNumber);
                definition = UDefFieldCache.GetCurrent().GetFromType(type).Cast<UDefFieldRow>()
                    .FirstOrDefault(r => r.ColumnId == field.FieldNumber);
            }
            return ConvertDbTypeToString(definition, value);
        }
    }
}
