/*
 * Convert maps a stored user-defined field value from its old type to the stored form of its new
 * type. It stops early on null, DBNull or an unchanged type, then picks a helper by target type,
 * and each helper switches on the source type. Date and UnlimitedDate targets, and date sources
 * turned into text, all pass through ToDate, where DateTime.MinValue stands for an empty date.
 * Only a List source reads the database, through GetListItemName and the current QuadaDor
 * dictionary. Any pair of types the switches do not cover ends in a default branch and gives null.
 */
using System;
using System.Globalization;

using ZenreTix.CRM;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
    /// <summary>
    /// Converts the stored value of a user-defined field when the field is published with another
    /// type. Values are taken and given in the form the UD tables store them: Number, Checkbox (0/1),
    /// List (the list item id) and Date (local time_t) in long columns, UnlimitedDate as a yyyyMMdd
    /// number, Decimal as double, ShortText and LongText as string.
    /// A null result means the value cannot be converted; the caller then leaves the column as it is.
    /// </summary>
    public static class UdefConvertHelper
    {
        /// <summary>
        /// Used both to parse stored UnlimitedDate values and to write them, so year, month and day
        /// become eight digits that int.Parse in Convert turns into the stored number.
        /// </summary>
        private const string UnlimitedDateFormat = "yyyyMMdd";

        /// <summary>
        /// Converts <paramref name="value"/> of a field of type <paramref name="from"/> to the stored
        /// form of type <paramref name="to"/>. For a list field the list item's name is looked up
        /// through <paramref name="listTableId"/>, <paramref name="udListDefinitionId"/> and
        /// <paramref name="groupNameId"/> (the list item id).
        /// </summary>
        public static object Convert(object value, UDefFieldType from, UDefFieldType to, int listTableId, int udListDefinitionId, int groupNameId)
        {
            // Checked before the type test, so an empty column gives null for every pair of types,
            // including an unchanged type.
            if (value == null || value is DBNull)
            {
                return null;
            }

            if (from == to)
            {
                // The value is handed back as it came in, with no normalizing of its form.
                return value;
            }

            switch (to)
            {
                case UDefFieldType.ShortText:
                case UDefFieldType.LongText:
                    return ToText(value, from, listTableId, udListDefinitionId, groupNameId);

                case UDefFieldType.Number:
                    return ToNumber(value, from);

                case UDefFieldType.Decimal:
                    return ToDecimal(value, from);

                case UDefFieldType.Checkbox:
                    return ToCheckbox(value, from);

                case UDefFieldType.Date:
                    {
                        // After ToDate the MinValue sentinel becomes 0, the stored empty date; any
                        // other date goes through ToTimeT, which can itself return null, so this
                        // case has two ways to report failure.
                        DateTime? date = ToDate(value, from);
                        if (date == null)
                        {
                            return null;
                        }
                        return date.Value == DateTime.MinValue ? 0 : ToTimeT(date.Value);
                    }

                case UDefFieldType.UnlimitedDate:
                    {
                        DateTime? date = ToDate(value, from);
                        if (date == null)
                        {
                            return null;
                        }
                        // With a four-digit year the eight digits stay below int.MaxValue, so
                        // int.Parse cannot overflow here; an empty date is stored as 0, as in the
                        // Date case.
                        return date.Value == DateTime.MinValue ? 0 : int.Parse(date.Value.ToString(UnlimitedDateFormat, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                    }

                default:
                    // A list item can not be picked from another type: the target list is unknown here.
                    return null;
            }
        }

        /// <summary>
        /// Builds the same text for both text targets, with no length limit for ShortText; only a
        /// List source uses the lookup arguments.
        /// </summary>
        private static object ToText(object value, UDefFieldType from, int listTableId, int udListDefinitionId, int groupNameId)
        {
            switch (from)
            {
                case UDefFieldType.ShortText:
                case UDefFieldType.LongText:
                    return System.Convert.ToString(value, CultureInfo.InvariantCulture);

                case UDefFieldType.Number:
                case UDefFieldType.Checkbox:
                    // Convert.ToInt32 narrows the long column value, so a Number outside the int
                    // range throws OverflowException instead of giving null; a Checkbox gives "0"
                    // or "1".
                    return System.Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

                case UDefFieldType.Decimal:
                    // Invariant culture keeps a point as the decimal separator, so 2.5 becomes
                    // "2.5" whatever the thread culture is.
                    return System.Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

                case UDefFieldType.Date:
                case UDefFieldType.UnlimitedDate:
                    {
                        DateTime? date = ToDate(value, from);
                        if (date == null)
                        {
                            return null;
                        }
                        // An empty date becomes empty text; any other date is written as
                        // year-month-day with hyphens and without its time of day.
                        return date.Value == DateTime.MinValue ? string.Empty : date.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    }

                case UDefFieldType.List:
                    // groupNameId is the list item id; GetListItemName gives empty text for id 0
                    // and null when the name cannot be read.
                    return GetListItemName(listTableId, udListDefinitionId, groupNameId);

                default:
                    return null;
            }
        }

        /// <summary>
        /// List and Date sources reach the default branch and give null.
        /// </summary>
        private static object ToNumber(object value, UDefFieldType from)
        {
            switch (from)
            {
                case UDefFieldType.Checkbox:
                    // Any non-zero stored value counts as checked, so 5 gives 1 as well.
                    return System.Convert.ToInt32(value, CultureInfo.InvariantCulture) != 0 ? 1 : 0;

                case UDefFieldType.Decimal:
                    {
                        // Like the import, the decimals are cut off.
                        double number = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                        // The range check comes before the cast because a C# cast of an
                        // out-of-range double to int has no defined result; infinities fail the
                        // comparisons too. In range the cast truncates toward zero: 3.9 gives 3
                        // and -3.9 gives -3.
                        if (double.IsNaN(number) || number > int.MaxValue || number < int.MinValue)
                        {
                            return null;
                        }
                        return (int)number;
                    }

                case UDefFieldType.ShortText:
                case UDefFieldType.LongText:
                    {
                        // The hard cast expects a string for a text source; a value of another
                        // type throws InvalidCastException.
                        string text = ((string)value).Trim();
                        if (text.Length == 0)
                        {
                            // Blank or whitespace-only text gives 0, not null, so an empty text
                            // field becomes a zero number.
                            return 0;
                        }
                        int intValue;
                        if (CultureDataFormatter.TryParse(text, out intValue))
                        {
                            return intValue;
                        }
                        double doubleValue;
                        // Text that is no integer but parses as a double in range is truncated
                        // like a Decimal source, so a parsed 12.7 gives 12; anything else gives
                        // null.
                        if (CultureDataFormatter.TryParse(text, out doubleValue) && !double.IsNaN(doubleValue) &&
                            doubleValue <= int.MaxValue && doubleValue >= int.MinValue)
                        {
                            return (int)doubleValue;
                        }
                        return null;
                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// Number and Checkbox widen exactly into a double; List and Date sources give null.
        /// </summary>
        private static object ToDecimal(object value, UDefFieldType from)
        {
            switch (from)
            {
                case UDefFieldType.Number:
                    return (double)System.Convert.ToInt32(value, CultureInfo.InvariantCulture);

                case UDefFieldType.Checkbox:
                    return System.Convert.ToInt32(value, CultureInfo.InvariantCulture) != 0 ? 1.0 : 0.0;

                case UDefFieldType.ShortText:
                case UDefFieldType.LongText:
                    {
                        string text = ((string)value).Trim();
                        if (text.Length == 0)
                        {
                            return 0.0;
                        }
                        double doubleValue;
                        // The double parse is tried first and the integer parse only as a
                        // fallback; blank text gives 0.0, as ToNumber gives 0.
                        if (CultureDataFormatter.TryParse(text, out doubleValue))
                        {
                            return doubleValue;
                        }
                        int intValue;
                        if (CultureDataFormatter.TryParse(text, out intValue))
                        {
                            return (double)intValue;
                        }
                        return null;
                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// Every result is 0, 1 or null; List and Date sources give null.
        /// </summary>
        private static object ToCheckbox(object value, UDefFieldType from)
        {
            switch (from)
            {
                case UDefFieldType.Number:
                    return System.Convert.ToInt32(value, CultureInfo.InvariantCulture) != 0 ? 1 : 0;

                case UDefFieldType.Decimal:
                    // Only exactly 0.0 gives 0; 0.5 and -2 both give 1.
                    return System.Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0.0 ? 1 : 0;

                case UDefFieldType.ShortText:
                case UDefFieldType.LongText:
                    {
                        string text = ((string)value).Trim();
                        if (text.Length == 0)
                        {
                            return 0;
                        }
                        bool flag;
                        // bool.TryParse takes "true" or "false" in any letter case and is tried
                        // before the integer parse, so "True" gives 1, "3" gives 1, "0" gives 0
                        // and "yes" gives null.
                        if (bool.TryParse(text, out flag))
                        {
                            return flag ? 1 : 0;
                        }
                        int intValue;
                        if (CultureDataFormatter.TryParse(text, out intValue))
                        {
                            return intValue != 0 ? 1 : 0;
                        }
                        return null;
                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// The date a stored date or text value holds; DateTime.MinValue for an empty date, null
        /// when the value is no date.
        /// </summary>
        private static DateTime? ToDate(object value, UDefFieldType from)
        {
            // Number, Decimal, Checkbox and List sources give null, so converting them to any date
            // type fails.
            switch (from)
            {
                case UDefFieldType.Date:
                    {
                        int timeT = System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
                        // A time_t of 0 is the empty date and becomes MinValue without going
                        // through TimeConverter.
                        return timeT == 0 ? DateTime.MinValue : ZenreTix.Util.TimeConverter.TimeTLocal2DateTime(timeT);
                    }

                case UDefFieldType.UnlimitedDate:
                    {
                        string stored = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
                        // The value may arrive as a number, hence Convert.ToString before the
                        // check; both blank and "0" mean an empty date.
                        if (stored.Length == 0 || stored == "0")
                        {
                            return DateTime.MinValue;
                        }
                        DateTime date;
                        // The text must be exactly eight digits in that layout and name a real
                        // calendar day, so a value with month 13 gives null.
                        return DateTime.TryParseExact(stored, UnlimitedDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                            ? date : (DateTime?)null;
                    }

                case UDefFieldType.ShortText:
                case UDefFieldType.LongText:
                    {
                        string text = ((string)value).Trim();
                        if (text.Length == 0)
                        {
                            return DateTime.MinValue;
                        }
                        DateTime date;
                        // .Date drops the time of day, so text that also holds a time still
                        // converts to a plain date.
                        return CultureDataFormatter.TryParse(text, out date) ? date.Date : (DateTime?)null;
                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// The local time_t of a date; null for a date a time_t can not hold.
        /// </summary>
        private static object ToTimeT(DateTime date)
        {
            // Both bounds are exclusive, so a date equal to either one also gives null, which
            // Convert passes on as not convertible.
            if (date <= new DateTime(1970, 1, 2) || date >= new DateTime(2038, 1, 18))
            {
                return null;
            }
            return ZenreTix.Util.TimeConverter.DateTime2TimeTLocal(date);
        }

        /// <summary>
        /// The name of a list item, read from the table of its list; an empty text for no item
        /// (id 0), null when the item or its list is not found.
        /// </summary>
        private static string GetListItemName(int listTableId, int udListDefinitionId, int listItemId)
        {
            // Checked before the table id, so an empty list value becomes empty text even when the
            // list table is unknown.
            if (listItemId <= 0)
            {
                return string.Empty;
            }
            if (listTableId <= 0)
            {
                return null;
            }

            string tableName = ListsHelper.GetTableName(listTableId, true);
            // Checked before the dictionary indexer below, so an unknown table name returns null
            // instead of failing there.
            if (!QuadaDor.GetCurrent().Dictionary.HasTable(tableName))
            {
                return null;
            }
            TableInfo tableInfo = QuadaDor.GetCurrent().Dictionary[tableName].GetTableInfo();
            // The list table must have a field called name; its value is what the text field will
            // hold.
            FieldInfo nameField = tableInfo.FindField("name");
            if (nameField == null)
            {
                return null;
            }

            Select cmd = S.NewSelect("UdefConvertListItemName");
            cmd.ReturnFields.Add(nameField);
            // The item id is matched against the table's primary key.
            cmd.RestrictionAnd(tableInfo.PrimaryKeyField.Equal(S.Parameter(listItemId)));
            // For the UD list table with a definition id above 0 the query also matches that
            // definition id; with 0 or below only the item id narrows the rows.
            if (listTableId == ListNameConstants.UdListTableId && udListDefinitionId > 0)
            {
                cmd.RestrictionAnd(tableInfo.FindField("UDListDefinition_id").Equal(S.Parameter(udListDefinitionId)));
            }
            // The using block disposes the query helper and its reader on every path, including
            // the return from inside it.
            using (var helper = new QueryExecutionHelper(cmd))
            {
                // Only the first row is read; when no row matches, control falls through to the
                // null return.
                if (helper.Reader.Read())
                {
                    return helper.Reader.GetString(nameField);
                }
            }
            return null;
        }
    }
}
