/*
 * Builds the bulk-update descriptors for one table's extra fields, so that each editable extra
 * field can be offered in a bulk-update UI and later written to a record. AddExtraFields walks the
 * table's fields in the data dictionary. It drops fields that have no extra-field definition, and
 * protected fields when the current user lacks the override right. For each remaining field it
 * fills a FieldValueInfo with default display settings, the control to render, the allowed
 * operations and an UpdateFunc. The UpdateFunc runs later against a model: it gets an
 * ExtraFieldsHelper through GetExtraHelper, parses the encoded values the user entered and writes
 * a typed value under the field's Key.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Models;

using ZenreTix.CRM.ActionButton.Standard;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using ZenreTix.CRM.TimeZone;
using System.Text;

namespace ZenreTix.CRM.BulkUpdate
{
    public partial class BulkUpdateSystem
    {
        /// <summary>
        /// Appends one FieldValueInfo per supported, updatable extra field of i_TableName to
        /// o_Infos; existing entries are kept, and o_Infos must already be a list because Add is
        /// called on it directly. i_IconHint is copied onto every entry unchanged. The method does
        /// not touch any record; all writing is deferred to the UpdateFunc delegates it attaches,
        /// which capture nothing but field-specific data such as the list provider name in
        /// ControlInfos, so the same descriptor can be applied to many models in turn.
        /// </summary>
        public static void AddExtraFields(string i_TableName, string i_IconHint, ref List<FieldValueInfo> o_Infos)
        {
            // Read once before the loop because it applies to every field. When the right is
            // present, document, synchronized and read-only extra fields are offered like any
            // other; without it they are skipped below.
            bool allowUpdateReadonlyRights = FunctionRightCache.GetCurrent().HasFunctionRight("allow-readonly-override");
            
            // The dictionary entry lists every field of the table, ordinary and extra alike, so
            // the loop must filter. The order of o_Infos follows the order of
            // tableExtended.Fields.
            SoTable tableExtended = QuadaDor.GetCurrent().Dictionary[i_TableName];
            foreach (SoField field in tableExtended.Fields)
            {
                // Only fields marked as extra fields have a definition in the extra-fields cache;
                // ordinary columns are handled elsewhere and are skipped here.
                if (!field.IsEjournalExtraField)
                {
                    continue;
                }
                

                // The definition is looked up by the field's own table name and field name rather
                // than by i_TableName. It supplies the flags, the type, the display texts and the
                // ExtraFieldsId used further down.
                ExtraFieldsRecordData fieldsRecord = ExtraFieldsCache.GetCurrent().GetExtraFieldsDefinition(field.Table.Name, field.Name);

                // A field flagged as extra but with no cached definition cannot be described, so
                // it is left out instead of producing a half-filled entry.
                if (fieldsRecord == null)
                {
                    continue;
                }

                // The stored Flags value is reinterpreted as the ExtraFieldFlag enum so that
                // individual bits can be tested with HasFlag; a field may carry several flags at
                // once.
                CommandFromEjExtraBuilder.ExtraFieldFlag flags = (CommandFromEjExtraBuilder.ExtraFieldFlag)fieldsRecord.Flags;
                // Any one of the three protecting flags is enough to exclude the field, unless the
                // override right from the top of the method is present. For example, a read-only
                // field is skipped for a normal user but listed for a user with
                // allow-readonly-override.
                if ((flags.HasFlag(CommandFromEjExtraBuilder.ExtraFieldFlag.kIsDocument) ||
                    flags.HasFlag(CommandFromEjExtraBuilder.ExtraFieldFlag.kIsSynchronized) ||
                    flags.HasFlag(CommandFromEjExtraBuilder.ExtraFieldFlag.kIsReadOnly))
                    && !allowUpdateReadonlyRights)
                {
                    // sort out fields that are not allowed to be updated 
                    continue;
                }

                // The kExtra key type marks this entry as an extra field, as opposed to other
                // kinds of bulk-update keys built elsewhere in this partial class.
                FieldValueInfo fvi = new FieldValueInfo(FieldValueInfo.EKeyType.kExtra);
                
                // Choose default settings
                fvi.DefaultShowInGui = false;
                // The field is not shown in the GUI by default but can be picked from the
                // selector, and it starts inactive, so nothing is updated until the user chooses
                // it.
                fvi.DefaultShowInSelector = true;
                fvi.IsActive = false;
                // Key is the field name from the definition; every UpdateFunc below reads the key
                // back from i_FieldValueInfo.Key and passes it to helper.SetValue, so this value
                // decides which extra field gets written.
                fvi.Key = fieldsRecord.FieldName;
                // Every extra field is described as taking a single value, even the time span
                // control, which delivers three parts in Values.
                fvi.ValueType = "single";
                fvi.Mandatory = false;
                // Name and Description are passed through as encoded texts; decoding for display
                // is left to whoever renders the descriptor.
                fvi.EncodedDisplayName = fieldsRecord.Name;
                fvi.EncodedDisplayDescription = fieldsRecord.Description;
                fvi.IconHint = i_IconHint;

                // The definition's numeric Type selects the control, the operations and the
                // UpdateFunc. A type with no case here leaves UpdateFunc null, and such a field is
                // then dropped by the check at the end of the loop.
                CommandFromEjExtraBuilder.ExtraFieldType value = (CommandFromEjExtraBuilder.ExtraFieldType)fieldsRecord.Type;
                switch (value)
                {
                    // Integer fields offer only "set", so there is no clear path; the entered
                    // value is always parsed and written.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kInt:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("int")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null)
                        };
                        // Runs at apply time. If GetExtraHelper returns null for the model nothing
                        // happens. Otherwise the first value is parsed as an encoded integer and
                        // written; with no values, ThrowInvalidValue is called and nothing is
                        // written by this delegate.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                {
                                    int num = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    helper.SetValue(i_FieldValueInfo.Key, num);
                                    return;
                                }
                                ThrowInvalidValue(i_FieldValueInfo);
                            }
                            return;
                        };
                        break;
                    // Plain and indexed strings share one branch; only the dropdown flag and the
                    // field length choose between the three control variants below.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kString:
                    case CommandFromEjExtraBuilder.ExtraFieldType.kIndexedString:
                        // A dropdown string field stores the chosen list item's ExtraInfo text,
                        // not the item id, so the dropdown and the free-text variants write the
                        // same kind of value.
                        if (flags.HasFlag(CommandFromEjExtraBuilder.ExtraFieldFlag.kIsDropdown))
                        {
                            fvi.ControlInfos = new ControlInfo[]{
                                new ControlInfo() {
                                    // The list provider name is derived from the definition's
                                    // ExtraFieldsId; the UpdateFunc reads it back from
                                    // ControlInfos[0] to resolve the selected id, so this control
                                    // must stay at index 0.
                                    Type = "dropdownlist", 
                                    ListProviderName = ExtraFieldsDropdownProvider.GetListName(fieldsRecord.ExtraFieldsId),
                                    ListLeadText = "[SR_BULKUPDATE_LEADTEXT_LISTVALUES]"
                                }
                            };
                            // Two operations: selectOne writes the selected item's text, and clear
                            // writes an empty string.
                            fvi.OperationInfos = new OperationInfo[]{
                                new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                                new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                            };
                            // item starts as an empty string, so clear, an unknown operation and a
                            // selected id that the lookup cannot resolve all end up writing "".
                            // For selectOne with no values, ThrowInvalidValue is called before the
                            // write.
                            fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                            {
                                ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                                if (helper != null)
                                {
                                    string item = "";
                                    // The operation type is compared case-insensitively, so
                                    // "SelectOne" and "selectone" both take this path.
                                    if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                        {
                                            int num = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                            // The entered value is the list item id, and it is
                                            // resolved through the same provider name the control
                                            // was built with. For example, the id 7 maps to
                                            // whichever item that provider returns for 7, and that
                                            // item's ExtraInfo becomes the stored text.
                                            ISoListItem soListItem = ArchiveLists.ListItemLookupHelper.GetCurrent().LookupItem(i_FieldValueInfo.ControlInfos[0].ListProviderName, num);
                                            if (soListItem != null)
                                            {
                                                item = soListItem.ExtraInfo;
                                            }
                                        }
                                        else
                                        {
                                            ThrowInvalidValue(i_FieldValueInfo);
                                        }
                                    }
                                    // The write happens on every path that reaches here, including
                                    // clear, which is why clear needs no branch of its own.
                                    helper.SetValue(i_FieldValueInfo.Key, item);
                                }
                            };

                        }
                        else
                        {
                            // Special case for long strings.
                            if (field.Length != 0)
                            {
                                // A non-zero field length gives a single-line string control
                                // capped at that length. A length of 0 is treated as an unbounded
                                // long text and gets a multiline control, with 0 passed through as
                                // its length.
                                fvi.ControlInfos = new ControlInfo[]{
                                    new ControlInfo("string", field.Length)
                                };
                            }
                            else
                            {
                                fvi.ControlInfos = new ControlInfo[]{
                                    new ControlInfo("multilineString", field.Length)
                                };
                            }
                            // Free-text fields reuse the shared standard text operations instead
                            // of a per-type array, so their allowed operations are the same as for
                            // other text fields in this class.
                            fvi.OperationInfos = _StdTextOperations;
                            fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                            {
                                ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                                if (helper != null)
                                {
                                    // The current stored value is read first because
                                    // ProcessStdText combines it with the chosen operation and the
                                    // entered values; the result replaces the old text. The value
                                    // is cast to string, so the helper must return a string or
                                    // null for this key.
                                    string text = ProcessStdText((string)helper.GetValue(i_FieldValueInfo.Key), i_FieldValueInfo);
                                    helper.SetValue(i_FieldValueInfo.Key, text);
                                }
                            };
                        }
                        break;
                    // Date fields allow set and clear; clear writes default(DateTime) instead of
                    // removing the value.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kDate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("date")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // dt starts as default(DateTime), so any operation other than "set" stores
                        // that default. For "set", the first value is parsed as an encoded date;
                        // with no values, ThrowInvalidValue is called and, if it returns, the
                        // default is written.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                DateTime dt = default(DateTime);
                                if ("set".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        dt = CultureDataFormatter.ParseEncodedDate(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, dt);
                            }
                        };
                        break;
                    case CommandFromEjExtraBuilder.ExtraFieldType.kDateTime:
                        // The control type is the only thing the preference changes. The stored
                        // value is parsed with ParseEncodedDate in both cases, exactly as for
                        // plain dates.
                        string controlType = "dateTime";

                        // The time-zone-aware control is used only when the preference is on and a
                        // base time zone id greater than 0 is configured; if either condition
                        // fails, the plain dateTime control is kept.
                        if (SoPreference.GetBool("ExtraFields", "DateTimeBindToDefaultTimeZone", false)) 
                        { 
                            if (TimeZoneManager.GetBaseTimeZoneId() > 0)
                            {
                                controlType = "csTzDateTime";
                            }
                        }

                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo(controlType)
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // The same set and clear handling as for date fields: "set" parses the
                        // first value, and anything else writes default(DateTime).
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                DateTime dt = default(DateTime);
                                if ("set".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        dt = CultureDataFormatter.ParseEncodedDate(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, dt);
                            }
                        };
                        break;
                    // Time fields offer only "set", and the control carries its own label text
                    // key.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kTime:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo()
                            {
                                Type = "time", 
                                Label = "[SR_BULKUPDATE_CONTROLLABEL_EXTRAFIELD_TIME]"
                            }
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null)
                        };
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                {
                                    // The value is read as a number of minutes after midnight and
                                    // added to the date part of TimeConverter.YearZero. For
                                    // example, 90 gives 01:30 on that day, and 0 gives midnight.
                                    int val = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    DateTime dateTime = TimeConverter.YearZero;
                                    // A new DateTime is built from Year, Month and Day alone so
                                    // that any time of day in YearZero is dropped before the
                                    // minutes are added.
                                    DateTime dt = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day).AddMinutes(val);
                                    helper.SetValue(i_FieldValueInfo.Key, dt);
                                }
                                else
                                {
                                    ThrowInvalidValue(i_FieldValueInfo);
                                }
                            }
                        };
                        break;
                    // Time span fields pass the field's AdditionalValues to the control as a
                    // query-style string; a missing dictionary becomes empty, which gives an empty
                    // ExtraInfo.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kTimeSpan:
                        Dictionary<string, string> dictionary = field.AdditionalValues ?? new Dictionary<string, string>();
                        StringBuilder sb = new StringBuilder();
                        // Pairs are joined as key=value with "&" between them, in the dictionary's
                        // enumeration order; a separator is added only before the second and later
                        // pairs. For example, {a:1, b:2} becomes "a=1&b=2". Keys and values are
                        // not escaped.
                        foreach (KeyValuePair<string, string> kvp in dictionary)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append("&");
                            }
                            sb.Append(kvp.Key + "=" + kvp.Value);
                        }
                        fvi.ControlInfos = new ControlInfo[] {
                            new ControlInfo() { 
                                Type = "timeSpan", 
                                Label = "[SR_BULKUPDATE_CONTROLLABEL_EXTRAFIELD_TIMESPAN]",
                                ExtraInfo = sb.ToString()
                            }
                        };
                        fvi.OperationInfos = new OperationInfo[] {
                            new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null),
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // The span is stored as a whole number of minutes; clear, or any operation
                        // other than "set", writes 0.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int minutes = 0;
                                if ("set".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // "set" needs three values, while the other types need one.
                                    // With fewer than three, ThrowInvalidValue is called and, if
                                    // it returns, 0 is written.
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 3)
                                    {
                                        //0,1,2 days, hours, minutes
                                        int days = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                        int hours2 = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[1]);
                                        int minutes2 = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[2]);
                                        // The total is computed in int. For example, 1 day, 2
                                        // hours and 30 minutes give 30 + 2*60 + 1*24*60 = 30 + 120
                                        // + 1440 = 1590.
                                        minutes = minutes2 + hours2 * 60 + days * 24 * 60;
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, minutes);
                            }
                        };
                        break;
                    // Boolean fields offer only "set", and the value arrives as an encoded
                    // integer, not as text.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kBool:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("bool")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null)
                        };
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                {
                                    int num = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    // Only exactly 1 is stored as true; 0, 2, -1 or any other
                                    // number is stored as false.
                                    helper.SetValue(i_FieldValueInfo.Key, num == 1);
                                    return;
                                }
                                ThrowInvalidValue(i_FieldValueInfo);
                            }
                            return;
                        };
                        break;
                    // The precision comes from the field's AdditionalValues. When the key is
                    // missing, precisionString stays null and ExtraInfo becomes "precision=" with
                    // nothing after it.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kDecimal:
                        string precisionString;
                        Dictionary<string, string> dictionary2 = field.AdditionalValues ?? new Dictionary<string, string>();
                        dictionary2.TryGetValue("precision", out precisionString);

                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo {
                                Type = "decimal",
                                ExtraInfo = "precision=" + precisionString
                            }
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null)
                        };
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                {
                                    // The parsed decimal is converted to double before writing, so
                                    // the helper receives a double rather than a decimal.
                                    double num = (double)CultureDataFormatter.ParseEncodedDecimal(i_FieldValueInfo.Values[0]);
                                    helper.SetValue(i_FieldValueInfo.Key, num);
                                    return;
                                }
                                ThrowInvalidValue(i_FieldValueInfo);
                            }
                            return;
                        };
                        break;
                    // Person association, and every association case after it, follows one
                    // pattern: a dropdown bound to a named provider, with selectOne and clear.
                    // selectOne writes the parsed id from the first value, clear writes 0, and
                    // selectOne with no values calls ThrowInvalidValue.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kPersonAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "person")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                // The default 0 is what clear stores, so an association is reset
                                // by writing 0 rather than by removing the value.
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        // The dropdown's selected value is the id of the
                                        // associated record, parsed as an encoded integer and
                                        // written as-is.
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Contact association uses the "locateContact_new" provider; otherwise it
                    // behaves like the person case, storing the selected id or 0 on clear.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kContactAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "locateContact_new")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Same apply logic as the person association: case-insensitive selectOne
                        // reads Values[0], and anything else writes 0.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // This association is built with the three-argument ControlInfo constructor
                    // and a null third argument, while the other dropdown cases use two arguments;
                    // the operations and the UpdateFunc are the same as for the other
                    // associations.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kTicketAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "Ticket", null)
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Writes the selected id under Key on selectOne and 0 on clear, exactly as
                        // the other association delegates do.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "EjUser" provider; the selected id or 0 is stored.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kEjUserAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "EjUser")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // The apply logic is identical to the other associations; any change to id
                        // handling has to be repeated in each of these copies.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "Attachment" provider, using the same selectOne and
                    // clear pair and writing the id.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kCrmDocumentAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "Attachment")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // The id parsed from the first value is written on selectOne; 0 is written
                        // otherwise.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "EjCategory" provider; the pattern is unchanged.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kEjCategoryAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "EjCategory")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Stores the category id or 0, depending on the operation.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "TicketPriority" provider; the operations are the usual
                    // selectOne and clear pair, written on one line.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kTicketPriorityAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "TicketPriority")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Writes the selected priority id, or 0 on clear.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "KbEntry" provider; the same id-or-zero storage.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kKbEntryAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "KbEntry")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Same apply flow: check the helper, compare the operation, parse
                        // Values[0] or call ThrowInvalidValue, then write.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "sale_new" provider, storing the id.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kSaleAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "sale_new")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Writes the selected id on selectOne and 0 otherwise.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "project_new" provider; the operations are again
                    // written on one line.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kProjectAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "project_new")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // The same id-or-zero write as the other association delegates.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "Appointment" provider.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kAppointmentAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "Appointment")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Stores the appointment id or 0.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "Category" provider; it is a case distinct from the
                    // EjCategory one above, with its own provider name.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kCategoryAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "Category")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Writes the category id on selectOne, 0 otherwise.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // Association with the "Business" provider.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kBusinessAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("dropdownlist", "Business")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Stores the selected id or 0, following the common association flow.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                    // The identifier association is entered as a plain integer rather than picked
                    // from a dropdown, so its operations are set and clear instead of selectOne
                    // and clear.
                    case CommandFromEjExtraBuilder.ExtraFieldType.kIdenfitierAssociate:
                        fvi.ControlInfos = new ControlInfo[]{
                            new ControlInfo("int")
                        };
                        fvi.OperationInfos = new OperationInfo[]{
                            new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null), 
                            new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null)
                        };
                        // Because the operation is named "set" here, the comparison checks "set";
                        // the result is otherwise the same as for the associations: the parsed
                        // integer, or 0 on clear.
                        fvi.UpdateFunc = delegate(object i_Model, FieldValueInfo i_FieldValueInfo)
                        {
                            ExtraFieldsHelper helper = GetExtraHelper(i_Model);
                            if (helper != null)
                            {
                                int l = 0;
                                if ("set".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                                    {
                                        l = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                                    }
                                    else
                                    {
                                        ThrowInvalidValue(i_FieldValueInfo);
                                    }
                                }
                                helper.SetValue(i_FieldValueInfo.Key, l);
                            }
                        };
                        break;
                }

                // Only types handled by the switch assign UpdateFunc, so this check silently
                // leaves out extra field types that have no case above instead of adding entries
                // that could not be applied.
                if (fvi.UpdateFunc != null)
                {
                    // Entries are appended in dictionary field order, after whatever o_Infos
                    // already held.
                    o_Infos.Add(fvi);
                }
            }
        }
    }
}
