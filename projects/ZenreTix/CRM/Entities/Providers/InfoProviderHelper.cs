namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data.Dictionary;
    using System;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// The reading steps the contact, person, project, sale and document info providers share:
    /// the numbered user-defined columns, the progId values, list names and formatted address lines.
    /// </summary>
    internal static class InfoProviderHelper
    {
        /// <summary>
        /// Double field fieldNo (double01, double02 ...) of the small user-defined row. A userdefId of
        /// 0 means the entity has no such row, and a column the table lacks gives 0, as in
        /// AppointmentInfoProvider.
        /// </summary>
        internal static string GetUserDefinedDecimal(UDefInfoProvider udefHelper, TableRowBase udefSmall, int userdefId, int fieldNo)
        {
            object value = userdefId != 0 ? GetColumnValue(udefSmall, "double", fieldNo) : null;
            return udefHelper.GetUserDefinedDecimal(udefSmall.TableInfo.Definition.TableNumber, fieldNo, value is double number ? number : 0);
        }

        internal static string GetUserDefinedInt(UDefInfoProvider udefHelper, TableRowBase udefSmall, int userdefId, int fieldNo)
        {
            object value = userdefId != 0 ? GetColumnValue(udefSmall, "long", fieldNo) : null;
            return udefHelper.GetUserDefinedInt(udefSmall.TableInfo.Definition.TableNumber, fieldNo, value is int number ? number : 0);
        }

        /// <summary>
        /// String fields 1 to 40 are in the small user-defined table, and 41 and above in the large
        /// one, as in AppointmentInfoProvider.
        /// </summary>
        internal static string GetUserDefinedString(UDefInfoProvider udefHelper, TableRowBase udefSmall, int userdefId, TableRowBase udefLarge, int userdef2Id, int fieldNo)
        {
            if (fieldNo < 41)
            {
                object value = userdefId != 0 ? GetColumnValue(udefSmall, "string", fieldNo) : null;
                return udefHelper.GetUserDefinedString(udefSmall.TableInfo.Definition.TableNumber, fieldNo, value as string);
            }
            else
            {
                object value = userdef2Id != 0 ? GetColumnValue(udefLarge, "string", fieldNo) : null;
                return udefHelper.GetUserDefinedString(udefLarge.TableInfo.Definition.TableNumber, fieldNo, value as string);
            }
        }

        /// <summary>
        /// The value of the numbered column prefix + fieldNo ("long07", "string41") of a
        /// user-defined row; null when the table has no such column.
        /// </summary>
        private static object GetColumnValue(TableRowBase row, string columnPrefix, int fieldNo)
        {
            string columnName = columnPrefix + fieldNo.ToString("00");
            SoTable definition = row != null ? row.TableInfo.Definition : null;
            if (definition == null || !Array.Exists(definition.Fields, field => string.Equals(field.Name, columnName, StringComparison.OrdinalIgnoreCase)))
            {
                return null;
            }

            return row[columnName];
        }

        /// <summary>
        /// NaN when the field is missing or not a Double, so callers can tell "not set" apart from 0.
        /// </summary>
        internal static double GetUserDefinedDecimal(EntityUdefHelper udef, string progId)
        {
            object value = udef.GetValue(progId);
            if (value != null && value is Double)
            {
                return (Double)value;
            }

            return double.NaN;
        }

        /// <summary>
        /// int.MinValue marks a value that is missing or not an Int32.
        /// </summary>
        internal static int GetUserDefinedInt(EntityUdefHelper udef, string progId)
        {
            object value = udef.GetValue(progId);
            if (value != null && value is Int32)
            {
                return (Int32)value;
            }

            return int.MinValue;
        }

        /// <summary>
        /// Null when the value is missing or not a string.
        /// </summary>
        internal static string GetUserDefinedString(EntityUdefHelper udef, string progId)
        {
            object value = udef.GetValue(progId);
            if (value != null && value is String)
            {
                return (String)value;
            }

            return null;
        }

        /// <summary>
        /// The name of a list item, resolved for the UI culture of the current thread (list names can
        /// hold several languages).
        /// </summary>
        internal static string GetListName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }

            return CultureDataFormatter.ParseMultiLanguageString(name, Thread.CurrentThread.CurrentUICulture.ToString());
        }

        /// <summary>
        /// The phone number with only its digits kept, e.g. "+47 (22) 33 44" gives "47223344".
        /// </summary>
        internal static string StripPhoneNumber(string number)
        {
            if (string.IsNullOrEmpty(number))
            {
                return string.Empty;
            }

            StringBuilder digits = new StringBuilder(number.Length);
            foreach (char c in number)
            {
                if (char.IsDigit(c))
                {
                    digits.Append(c);
                }
            }

            return digits.ToString();
        }

        /// <summary>
        /// The line of a formatted address that holds the field of the given name (PostalCity,
        /// StreetCity, City), laid out as the country's address format puts it, e.g. "0151 Oslo" or
        /// "Springfield, IL 62701". Empty when no line holds that field.
        /// </summary>
        internal static string GetFormattedLine(FormattedAddress address, string fieldName)
        {
            if (address == null)
            {
                return string.Empty;
            }

            foreach (FormattedFields line in address)
            {
                if (line == null)
                {
                    continue;
                }

                foreach (IFormattedField field in line)
                {
                    if (field != null && field.Name == fieldName)
                    {
                        return line.ToString().Trim();
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Joins two parts with the separator only when both are non-empty; "Main St" and "Unit 4"
        /// give "Main St, Unit 4", and an empty part leaves the other alone.
        /// </summary>
        internal static string Join(string first, string second, string separator)
        {
            first = first ?? string.Empty;
            second = second ?? string.Empty;

            if (first.Length > 0 && second.Length > 0)
            {
                return first + separator + second;
            }

            return first + second;
        }
    }
}
