/*
 * Turns extra-field values read from the database into culture-formatted strings. It also builds a
 * name-to-string map of default values for every known field of a row that is marked as an
 * ejournal extra field. The map builder reuses the converter for each entry.
 */
using System;
using System.Linq;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Data.Util
{
    public class ExtraFieldHelper
    {
        public static string ConvertDbExtraFieldToString(object value, FieldInfo fi, bool isNull)
        {
            if (isNull)
                return null;
            // Date and Time are checked before the TimeSpan rule, and unboxing as DateTime throws
            // InvalidCastException if the value is anything else.
            switch ( fi.DataType )
            {
                case FieldDataType.Date:
                    return CultureDataFormatter.EncodeDate((DateTime)value);
                case FieldDataType.Time:
                    return CultureDataFormatter.EncodeTime((DateTime)value);
            }

            // Only Int fields whose dictionary Type value is TimeSpan take this path; other types
            // fall through to the generic encoder.
            if (fi.Definition.ConceptualType == DictFieldType.Int &&
                    fi.Definition.AdditionalValues.TryGetValue("Type", out var valueType) && valueType == "TimeSpan")
                return ZenreTix.CRM.Globalization.CultureDataFormatter.EncodeTimeSpan((int) value, true);

            return CultureDataFormatter.Encode(value);
        }


        public static StringDictionary GetInitializedExtraFields<T>(T row) where T : TableRowBase, IExtraFieldsHelper
        {
            var extraFieldHelper = row.GetExtraFieldsHelper();
            // ToDictionary throws on a duplicate field name, and a null default becomes a null
            // entry rather than being skipped.
            return new StringDictionary(
                row.GetKnownFields()
                    .Where(f => f.Definition.IsEjournalExtraField)
                    .ToDictionary(f => f.Name, f => {
                        var v = extraFieldHelper.GetDefault(f.Name);
                        return ConvertDbExtraFieldToString(v, f, v == null);
                    }));


        }

    }
}
