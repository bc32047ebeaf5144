/*
 * Tracks extra-field values for one table row, keeping a persisted snapshot and a current copy per
 * field, both keyed by the database field name. The constructor picks the extra fields from the
 * row's table info. OnLoad fills the persisted snapshot from a data reader, and SetValue
 * type-checks and normalises values into the current copy. AddInnerFieldValuePairs writes the
 * changed fields into a parameter collection, or all fields for a new row, and OnSavedAsync then
 * copies current into persisted, while Reset copies the other way. The row id also serves as
 * state: zero marks a row never loaded or saved, which changes both defaulting and which fields
 * get written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;

using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    public class ExtraFieldsHelper
    {
        /// <summary>
        /// When false, CheckType treats every field as optional and Validate does nothing; it stays
        /// off until EnforceRequiredFields is set.
        /// </summary>
        private bool _enforceRequired = false;
        /// <summary>
        /// Last loaded or saved value per extra field; IsDirty compares it against _current to find
        /// changed fields.
        /// </summary>
        private Dictionary<string, object> _persisted = new Dictionary<string, object>();
        private Dictionary<string, object> _current = new Dictionary<string, object>();
        private Dictionary<string, FieldInfo> _fields = new Dictionary<string, FieldInfo>();
        private Dictionary<string, string> _names = new Dictionary<string, string>();

        /// <summary>
        /// Zero means the row has been neither loaded nor saved; OnLoad sets the real key and
        /// OnSavedAsync turns zero into -1.
        /// </summary>
        private int _rowId = 0;

        public ExtraFieldsHelper(TableRowBase row)
        {
            TableInfo tableInfo = row.TableInfo;
            // The cast unboxes the primary key value, so that field must hold an int.
            this._rowId = (int)row.GetFieldValue(tableInfo.PrimaryKeyField);

            // Create the list of fields present

            foreach (FieldInfo field in tableInfo.All)
            {
                // Only fields whose definition marks them as extra fields are tracked; the
                // null-conditional chain skips null fields and definitions.
                if (field?.Definition?.IsEjournalExtraField == true)
                {
                    // The lookup name drops underscores and lower-cases the rest, so 'X_My_Field'
                    // becomes 'xmyfield'.
                    string name = field.DbName.Replace("_", "").ToLowerInvariant();
                    _fields[field.DbName] = field;
                    _names[name] = field.DbName;
                    // Both snapshots start null for every tracked field, so from here on each
                    // tracked key exists in all four dictionaries.
                    _persisted[field.DbName] = null;
                    _current[field.DbName] = null;
                }
            }
        }

        public bool EnforceRequiredFields
        {
            get { return _enforceRequired; }
            set { _enforceRequired = value; }
        }

        /// <summary>
        /// Get the current value of an extra field (given a field name).
        /// </summary>
        /// <param name="name">Field name.</param>
        /// <returns>Field value, or an empty string if the field is unknown.</returns>
        public object GetValue(string name)
        {
            object val;
            // A tracked field returns its current value, which may be null; an untracked name
            // yields an empty string instead of an exception.
            if (_current.TryGetValue(name, out val))
            {
                return val;
            }

            return "";
        }

        /// <summary>
        /// Coerces a value to the storage type of the field, parsing strings through
        /// CultureDataFormatter, and returns the coerced value; any value it cannot accept,
        /// including parse exceptions swallowed by the catch, ends in an InvalidCastException
        /// naming the expected type.
        /// </summary>
        private object CheckType(FieldDataType type, bool isRequired, object val, string name)
        {
            string errStr = type.ToString();
            // Required-ness only counts while enforcement is on.
            if (!_enforceRequired)
            {
                isRequired = false;
            }

            // Such an optional null is returned unchanged, skipping the per-type defaults below.
            if (!isRequired && val == null && name.StartsWith("x_")) // x_ is a JO ukey, something we make up ourselves, so could be empty.
            {
                return val;
            }

            try
            {
                switch (type)
                {
                    case FieldDataType.DateTime:
                    case FieldDataType.Date:
                    case FieldDataType.NoTimeDate:
                    case FieldDataType.DateWithTime:
                    case FieldDataType.DateEndWithTime:
                    case FieldDataType.Time:
                        // Optional date fields fall back to this value for empty strings and
                        // nulls.
                        DateTime defaultDateTime = TimeConverter.YearZero;

                        if (val is string strVal)
                        {
                            if (!isRequired && strVal.IsNullOrEmpty())
                            {
                                val = defaultDateTime;
                            }
                            else
                            {
                                val = CultureDataFormatter.ParseEncodedDate(strVal);
                            }
                        }

                        // A parsed string or an incoming DateTime passes as is.
                        if (val is DateTime) return val;

                        if (val == null && !isRequired)
                        {
                            return defaultDateTime;
                        }
                        else
                        {
                            errStr = nameof(DateTime);
                        }

                        break;
                    case FieldDataType.ByteString:
                    case FieldDataType.Smallint:
                    case FieldDataType.DictionaryKey:
                    case FieldDataType.Int:
                        if (val is string strVal2)
                        {
                            if (!isRequired && strVal2.IsNullOrEmpty())
                            {
                                val = null;
                            }
                            else
                            {
                                val = CultureDataFormatter.ParseEncodedInt(strVal2);
                            }
                        }

                        // Any of the three integer widths passes unchanged; an empty optional
                        // string became null above and so returns 0.
                        if (val is int || val is long || val is short) return val;

                        if (val == null && !isRequired)
                        {
                            return 0;
                        }

                        break;
                    case FieldDataType.Bit:
                        if (val is string strVal3)
                        {
                            if (!isRequired && strVal3.IsNullOrEmpty())
                            {
                                val = null;
                            }
                            else
                            {
                                val = CultureDataFormatter.ParseEncodedInt(strVal3);
                            }
                        }

                        // Booleans pass unchanged as well; strings are parsed as integers, so '1'
                        // becomes the int 1, not true.
                        if (val is int || val is bool || val is short || val is long) return val;

                        if (val == null && !isRequired)
                        {
                            return 0;
                        }

                        break;
                    case FieldDataType.Binary:
                        return val; // No checking
                    case FieldDataType.Double:
                    case FieldDataType.Money:
                        if (val is string strVal4)
                        {
                            if (!isRequired && strVal4.IsNullOrEmpty())
                            {
                                val = null;
                            }
                            else
                            {
                                val = CultureDataFormatter.ParseEncodedDouble(strVal4);
                            }
                        }

                        // Integer inputs are widened, so 5 becomes 5.0; every accepted number
                        // comes back as a double.
                        if (val is double || val is int || val is long) return Convert.ToDouble(val);

                        if (val == null && !isRequired)
                        {
                            return 0d;
                        }
                        else
                        {
                            errStr = "double";
                        }
                        break;
                    case FieldDataType.Name:
                    case FieldDataType.Link:
                        // Strings pass; an optional null stays null instead of getting a default.
                        if (val is string) return val;

                        if (val == null && !isRequired)
                        {
                            return val;
                        }
                        else
                        {
                            errStr = "string";
                        }
                        break;
                    case FieldDataType.DictionaryKeys:
                        if (val is string strVal5)
                        {
                            if (!isRequired && strVal5.IsNullOrEmpty())
                            {
                                val = null;
                            }
                            else
                            {
                                val = CultureDataFormatter.ParseEncodedIntArr(strVal5);
                            }
                        }

                        // Any array type is accepted; an optional null becomes an empty int array.
                        if (val is Array) return val;

                        if (val == null && !isRequired)
                        {
                            return (new int[0]);
                        }
                        else
                        {
                            errStr = "int[]";
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }

            // Wrong type or null
            throw new InvalidCastException($"Extra field '{name}' has wrong type. Expected {errStr} but got '{val}'");
        }

        /// <summary>
        /// Set the value of an extra field (given a field name). Checks the field exists, and that the value is of the correct type.
        /// </summary>
        /// <param name="name">Field name.</param>
        /// <param name="val">Value to set.</param>
        public void SetValue(string name, object val)
        {
            // Names containing any of these markers are silently ignored, so display and org
            // variants of a field never reach the type check.
            var ignore = new string[]
            {
                EntityUdefHelper.DisplayTextSuffix, EntityUdefHelper.DisplayTooltipSuffix, ":org"
            };

            if (ignore.Any(name.Contains))
            {
                return; // Not affected
            }


            // Only tracked fields are stored; any other name that got past the ignore list throws
            // below.
            if (_current.ContainsKey(name))
            {
                FieldInfo f = _fields[name];
                // Fields typed as Link in their definition hold the redirect URL built by
                // FixValue, so a set on them is dropped.
                if (f.Definition.AdditionalValues["Type"] == "Link")
                {
                    return;
                }
                // Text fields accept any object through its ToString form, so 42 becomes '42'
                // before the check.
                if ((f.DataType == FieldDataType.Link || f.DataType == FieldDataType.Name) && val != null && !(val is string))
                {
                    val = val.ToString();
                }

                // IsNotNull is passed as the required flag, which CheckType only honours while
                // enforcement is on.
                val = CheckType(f.DataType, f.Definition.IsNotNull, val, name);
                // Date-only fields keep just the calendar day, so a value at 14:30 becomes
                // midnight of that day.
                if (f.DataType == FieldDataType.NoTimeDate && val != null)
                {
                    DateTime dt = (DateTime)val;
                    val = new DateTime(dt.Year, dt.Month, dt.Day);
                }

                // Time fields keep only the time of day on YearZero's date, so 14:30:05 on any day
                // is stored as YearZero's date at 14:30:05.
                if (f.DataType == FieldDataType.DateWithTime && val != null)
                {
                    DateTime dt = (DateTime)val;
                    DateTime year1 = TimeConverter.YearZero; // SQL Server doesn't store day portion
                    val = new DateTime(year1.Year, year1.Month, year1.Day, dt.Hour, dt.Minute, dt.Second);
                }

                _current[name] = val;
                return;
            }

            throw new ArgumentException("Unknown extra field: " + name);
        }

        /// <summary>
        /// Discards unsaved edits by copying every persisted value back into the current copy.
        /// </summary>
        public void Reset()
        {
            foreach (var kvp in _fields)
            {
                _current[kvp.Key] = _persisted[kvp.Key];
            }
        }

        /// <summary>
        /// Current values become persisted, and a zero row id becomes -1, so later writes send only
        /// changed fields and no longer fill in defaults. Nothing is awaited; the returned task is
        /// already complete.
        /// </summary>
        public Task OnSavedAsync()
        {
            if (_rowId == 0)
            {
                _rowId = -1;
            }

            foreach (var kvp in _fields)
            {
                _persisted[kvp.Key] = _current[kvp.Key];
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Takes the row id from the reader and loads only tracked fields into the persisted copy;
        /// the current copy is left unchanged until Reset copies the snapshot across.
        /// </summary>
        public void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            int id = reader.GetInt32(tableInfo.PrimaryKeyField);
            this._rowId = id;

            foreach (FieldInfo field in tableInfo.All)
            {
                if (_fields.ContainsKey(field?.DbName))
                {
                    if (reader.IsDBNull(field))
                    {
                        _persisted[field.DbName] = null;
                    }
                    else
                    {
                        // The row id is passed along so that link fields can embed it.
                        _persisted[field.DbName] = FixValue(reader.GetValue(field), field.Definition, id);
                    }
                }
            }
        }

        /// <summary>
        /// Turns a raw reader value into the form kept in the snapshot: null and DBNull become
        /// null, boolean fields stored as short become bool, and link fields of Type Link are
        /// replaced by a redirect URL.
        /// </summary>
        private object FixValue(object v, SoField definition, int id)
        {
            if (v == null) return null;
            if (v is DBNull) return null;
            if (definition.ConceptualType == CD.DSL.V1.StepModel.DictFieldType.BOOLEAN)
            {
                // The unbox requires the reader to return a short; a stored 1 becomes true.
                return ((short)v) != 0;
            }
            else if (definition.ConceptualType == CD.DSL.V1.StepModel.DictFieldType.LINK)
            { // Special handling of Links. As a user we see the external url, and the system value is internal RemotingUrl.
                if (definition.AdditionalValues["Type"] == "Link")
                {
                    // Built from the internal ticket base URL plus the extra field id, table name
                    // and row id, so each row gets its own redirect link.
                    v = CustomerService.GetBaseUrl("ticket", CustomerService.CsUrlType.Internal)
                        + "&action=redirectLink&extraFieldId=" + definition.AdditionalValues["ExtraFieldId"]
                            + "&table=" + definition.Table.DbName
                                + "&id=" + id;
                }
            }

            return v;
        }

        /// <summary>
        /// Adds a parameter for each field that needs writing: every field on a new row, otherwise
        /// those whose persisted and current objects differ. This test uses reference inequality on
        /// the boxed objects, not AreDifferent.
        /// </summary>
        internal void AddInnerFieldValuePairs(ArgumentParameterCollection fieldValues)
        {
            foreach (var kvp in _fields)
            {
                if (_persisted[kvp.Key] != _current[kvp.Key] || _rowId == 0)
                {
                    object val = _current[kvp.Key];
                    if (val == null)
                    {
                        // On a new row a missing value takes the field default, which is also
                        // stored back into the current copy; on an existing row it stays null.
                        if (_rowId == 0)
                        {
                            _current[kvp.Key] = val = GetDefault(kvp.Value, true);
                        }
                        else
                        {
                            _current[kvp.Key] = val = null;
                        }
                    }

                    // Nulls are sent as DBNull so that the parameter maps to SQL NULL.
                    if (val == null) val = DBNull.Value;

                    fieldValues[kvp.Value] = S.Parameter(val);
                }
            }
        }

        /// <summary>
        /// Stops at the first dirty field; returns false when no extra fields are tracked.
        /// </summary>
        internal bool IsDirty()
        {
            bool dirty = false;

            foreach (var kvp in _fields)
            {
                dirty = dirty || IsDirty(kvp.Key);
                if (dirty) break;
            }

            return dirty;
        }

        /// <summary>
        /// Unknown names never count as dirty.
        /// </summary>
        internal bool IsDirty(string fieldName)
        {
            if (_current.ContainsKey(fieldName))
            {
                object persisted = _persisted[fieldName];
                return AreDifferent(_current[fieldName], persisted);
            }

            return false;
        }

        /// <summary>
        /// Values are first compared by reference. For two boxed values of the same type that are
        /// distinct instances, the typed branches compare contents, so two separately boxed 7s are
        /// equal. Other type mixes, such as int against long, stay different.
        /// </summary>
        internal static bool AreDifferent(object current, object persisted, string defaultVal = null)
        {
            if (persisted != current)
            {
                bool different = true;

                // Avoid String <-> Int confusion on converting back and forth between JDK and JO world
                if (persisted is short && current is short)
                    different = ((short)persisted) != ((short)current);
                else if (persisted is int && current is int)
                    different = ((int)persisted) != ((int)current);
                else if (persisted is long && current is long)
                    different = ((long)persisted) != ((long)current);
                else if (persisted is double && current is double)
                    different = ((double)persisted) != ((double)current);
                else if (persisted is bool && current is bool)
                    different = ((bool)persisted) != ((bool)current);
                else if (persisted is DateTime && current is DateTime)
                    different = ((DateTime)persisted) != ((DateTime)current);
                else if (persisted is string && current is string)
                {
                    if (String.IsNullOrEmpty(defaultVal))
                    {
                        different = (persisted as string).CompareTo(current) != 0;
                    }
                    else
                    {
                        // With a default given, strings count as different only when they differ,
                        // the persisted one is empty and the current one is not the default;
                        // persisted '', current 'abc' and default 'abc' give not different.
                        different = (persisted as string).CompareTo(current) != 0 && String.IsNullOrEmpty(persisted as string) && defaultVal.CompareTo(current) != 0;
                    }
                }
                else if (persisted is bool && current is int)
                {
                    different = ((bool)persisted) != (((int)current) != 0);
                }
                else if (persisted is int && current is bool)
                {
                    different = ((int)persisted != 0) != ((bool)current);
                }

                if (different)
                {
                    return different;
                }
            }

            return false;
        }

        /// <summary>
        /// Lists the current values comma-separated in field order, cutting strings to 20
        /// characters; a null adds nothing between its separators.
        /// </summary>
        public override String ToString()
        {
            StringBuilder k = new StringBuilder();

            foreach (var kvp in _fields)
            {
                if (k.Length > 0)
                {
                    k.Append(", ");
                }

                object curr = _current[kvp.Key];
                string s = curr as string;
                if (s != null && s.Length > 20) curr = s.Substring(0, 20);
                k.Append(curr);
            }

            return k.ToString();
        }

        /// <summary>
        /// True when the current value matches the field default under AreDifferent; untracked
        /// names return false.
        /// </summary>
        internal bool IsDefault(string fieldName)
        {
            if (_current.ContainsKey(fieldName))
            {
                object current = _current[fieldName];
                object @default = GetDefault(fieldName);
                return !AreDifferent(current, @default);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Both copies get the default, so a freshly defaulted row is not dirty.
        /// </summary>
        internal void SetDefaults(DefaulterStrategy strategy)
        {
            foreach (var kvp in _fields)
            {
                _persisted[kvp.Key] = _current[kvp.Key] = GetDefault(kvp.Value);
            }
        }

        internal object GetDefault(string fieldName)
        {
            return GetDefault(_fields[fieldName]);
        }

        /// <summary>
        /// Checks in order: default-now gives the current local time, and default-active-user gives
        /// the signed-in user's id or 0. Link-typed fields give an empty string, and a DefaultValue
        /// is used only when UseDefault is '1'; otherwise the result is null.
        /// </summary>
        internal static object GetDefault(FieldInfo f, bool allowNull = false)
        {
            if (f.Definition.DefaultNow) return DateTime.Now;
            if (f.Definition.DefaultActiveUser) return SoContext.CurrentPrincipal?.GetEjUserId() ?? 0;
            if (f.Definition.AdditionalValues["Type"] == "Link") return "";
            if (f.Definition.DefaultValue != null && f.Definition.AdditionalValues.ContainsKey("UseDefault") && f.Definition.AdditionalValues["UseDefault"] == "1")
                return f.Definition.DefaultValue;
            return null;
        }

        /// <summary>
        /// Throws for null or for a field not tracked as an extra field; a tracked field may still
        /// return null.
        /// </summary>
        internal object GetPersistedFieldValue(FieldInfo field)
        {
            if (field == null) throw new ArgumentException("Unknown field: null");
            string dbName = field.DbName;
            if (_persisted.TryGetValue(dbName, out object val))
            {
                return val;
            }
            throw new ArgumentException("Unknown field: " + dbName);
        }

        /// <summary>
        /// Every tracked field has a persisted key from construction on, so this answers whether
        /// the field is a tracked extra field.
        /// </summary>
        internal bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field == null) throw new ArgumentException("Unknown field: null");
            string dbName = field.DbName;
            return _persisted.ContainsKey(dbName);
        }

        /// <summary>
        /// Runs only under enforcement. A field is required if NotEmpty reads as true or the
        /// definition is not-null, and only a null current value is reported.
        /// </summary>
        internal void Validate(RowValidator rowValidator)
        {
            if (_enforceRequired)
            {
                foreach (var kvp in _fields)
                {
                    var field = kvp.Value;

                    bool required = ToBoolean(field.Definition.AdditionalValues, "NotEmpty") || field.Definition.IsNotNull;

                    if (required)
                    {
                        var val = this.GetValue(kvp.Key);
                        string reason = "[SR_ACCESS_MANDATORY]";

                        if (val == null)
                        {
                            rowValidator.Add(kvp.Key, reason);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A missing key reads as false.
        /// </summary>
        private static bool ToBoolean(Dictionary<string, string> additionalValues, string key)
        {
            string value;
            additionalValues.TryGetValue(key, out value);
            return value != null && ToBoolean(value);
        }

        /// <summary>
        /// Anything other than '0' or a case-insensitive false, no, n or f counts as true, so 'Yes'
        /// and '2' are both true.
        /// </summary>
        private static bool ToBoolean(string v)
        {
            string lower = v.ToLowerInvariant();
            if (v == "0" || lower == "false" || lower == "no" || lower == "n" || lower == "f")
            {
                return false;
            }

            return true;
        }
    }
}
