/*
 * Builds the list of custom-field descriptions returned for a table by merging three sources: the
 * table's standard dictionary fields, the published user-defined fields for that table, and the
 * eJournal extra fields in a dictionary table's AdditionalFields. GetCustomFieldInfoList resolves
 * the table through the current database dictionary. It passes each SoField to
 * ConvertSoFieldToFieldInfo and each user-defined field to ConvertUdefToFieldInfo, and drops any
 * result that is null. Both converters pick a FieldInfo subtype from the field's type and then
 * fill in the shared name, label and flag properties. For dictionary fields these come from the
 * string-keyed AdditionalValues map, read through the ToString, ToInt and ToBoolean helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    using Data = ZenreTix.Data; // the Data.X names of this file stand in ZenreTix.Data, not ZenreTix.CRM.Data

    public class FieldInfoBaseImplementation
    {
        /// <summary>
        /// The order of the result depends on includeStandardFields. When it is true, standard
        /// fields come first, then user-defined fields, then eJournal extra fields. When it is
        /// false, only the latter two are returned, sorted by Rank with a stable sort, so equal
        /// ranks keep that order. Throws SoNotFoundException when the dictionary has no such table.
        /// </summary>
        public static FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandardFields)
        {
            var resolvedTableName = (tableName ?? "").ToLowerInvariant();
            // Table names match regardless of case, and "user" stands for the associate table. A
            // null name becomes the empty string here.
            if (resolvedTableName == "user")
            {
                resolvedTableName = "associate";
            }
            var database = Data.QuadaDor.GetCurrent();
            var table = database.Dictionary.GetFromTableName(resolvedTableName);
            if (table == null)
            {
                throw new SoNotFoundException("Table '" + tableName + "' not found in database.", true);
            }

            //Ej journal goes from Imap Emails -> eJournalUdef -> ExtraFields on ejuser -> db.field
            var additionalValueHolder = table;
            // For associate, standard fields still come from the associate table, but extra fields
            // are read from ejuser. Example: "User" lowercases to "user", resolves to "associate",
            // and then takes its extra fields from "ejuser".
            if (resolvedTableName == "associate")
            {
                resolvedTableName = "ejuser";
                additionalValueHolder = database.Dictionary.GetFromTableName(resolvedTableName);
            }

            var res = new List<FieldInfoBase>();

            if (includeStandardFields)
            {
                foreach (var f in table.Fields.Where(f => !f.IsEjournalExtraField))
                {
                    var field = ConvertSoFieldToFieldInfo(f, table);
                    if (field != null)
                    {
                        res.Add(field);
                    }
                }
            }

            // This uses the caller's name, not the resolved one, so "user" and "associate" map to
            // Invalid and add no user-defined fields.
            var udefType = MapTableNameToUdefType(tableName);
            if (udefType != Data.UDefType.Invalid)
            {
                foreach (var udef in UserDefinedFieldInfoImplementation.GetPublishedUserDefinedFieldList(udefType))
                {
                    var field = ConvertUdefToFieldInfo(udef);
                    if (field != null)
                    {
                        res.Add(field);
                    }
                }
            }

            // Only fields flagged IsEjournalExtraField are taken here, the opposite of the
            // standard-field filter, so no field of one table appears in both passes.
            foreach (var f in additionalValueHolder.AdditionalFields)
            {
                if (f.IsEjournalExtraField)
                {
                    var field = ConvertSoFieldToFieldInfo(f, additionalValueHolder);
                    if (field != null)
                    {
                        res.Add(field);
                    }
                }
            }


            if (!includeStandardFields)
            {
                return res.OrderBy(f => f.Rank).ToArray();
            }

            return res.ToArray();
        }

        public static FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName)
        {
            // Searches the list built without standard fields, so only user-defined and eJournal
            // extra fields can match. The name match ignores case, the first match in Rank order
            // wins, and the result is null when nothing matches.
            return GetCustomFieldInfoList(tableName, false).FirstOrDefault(f => f.FieldName.Equals(fieldName, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Converts an SoField that has been updated by the new reflection-based canon dictionary / clib 
        /// storage code (ReflectionBasedFieldInfo) to our web service data model.
        /// If the soenv file is wrong or out of sync, this should use elements from soenv.
        /// </summary>
        static FieldInfoBase ConvertSoFieldToFieldInfo(SoField f, SoTable tab, bool readOnly = false)
        {
            FieldInfoBase fi = null;

            // Read once for the whole switch, but only the integer branch uses it, to detect
            // dynamic links. A missing key leaves it null.
            f.AdditionalValues.TryGetValue("Type", out var additionaFieldType);

            switch (f.ConceptualType)
            {
                case DictFieldType.Blob:
                    fi = new FieldInfoBlob { FieldType = CustomFieldType.Blob };
                    break;
                case DictFieldType.Sequence:
                case DictFieldType.Int64:
                    // Unboxing must match the boxed type exactly, so this branch expects the
                    // default to be a boxed long. A null default becomes 0.
                    fi = new FieldInfoInt { FieldType = CustomFieldType.Integer, DefaultValue = (int)(long)(f?.DefaultValue ?? 0L) };
                    break;
                case DictFieldType.Int32:
                case DictFieldType.Int16:
                case DictFieldType.Byte:
                case DictFieldType.Bool:
                case DictFieldType.SByte:
                case DictFieldType.DateTimeOffset:
                case DictFieldType.Tunit:
                case DictFieldType.Date:

                    f.AdditionalValues.TryGetValue("useDays", out var useDays);
                    f.AdditionalValues.TryGetValue("useHours", out var useHours);
                    f.AdditionalValues.TryGetValue("useMinutes", out var useMinutes);
                    // The presence of both the useHours and useMinutes keys, whatever their
                    // values, makes the field a time span. Each Use flag is true only for the
                    // exact string "1".
                    if (useHours != null && useMinutes != null)
                    {
                        f.AdditionalValues.TryGetValue("fields", out var fields);
                        // A missing or unparsable "fields" value gives a MaxNum of 10. For
                        // example, absent or "abc" gives 10, while " 4 " gives 4.
                        if (!int.TryParse(fields, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var numFields))
                        {
                            numFields = 10;
                        }
                        fi = new FieldInfoTimeSpan { FieldType = CustomFieldType.TimeSpan, DefaultValue = (int)(f?.DefaultValue ?? 0), UseDays = useDays == "1", UseHours = useHours == "1", UseMinutes = useMinutes == "1", MaxNum = numFields };
                    }
                    else if (additionaFieldType == "Link")
                    {
                        f.AdditionalValues.TryGetValue("linkName", out var linkName);
                        f.AdditionalValues.TryGetValue("linkValue", out var linkValue);
                        fi = new FieldInfoDynamicLink { FieldType = CustomFieldType.DynamicLink, LinkName = linkName, LinkValue = linkValue };
                    }
                    else
                    {
                        // The default may be boxed as a long or as an int, so the type test picks
                        // the matching unbox before narrowing to int.
                        fi = new FieldInfoInt { FieldType = CustomFieldType.Integer, DefaultValue = f.DefaultValue is long ? (int)(long)(f?.DefaultValue ?? 0L) : (int)(f?.DefaultValue ?? 0) };
                    }

                    break;
                case DictFieldType.Decimal:
                case DictFieldType.Double:
                    fi = new FieldInfoDecimal { FieldType = CustomFieldType.Decimal, DefaultValue = (double)(f?.DefaultValue ?? 0d), Precision = ToInt(f.AdditionalValues, "precision") };
                    break;

                case DictFieldType.ForeignKey:

                    f.AdditionalValues.TryGetValue("targetLabel", out var targetLabel);
                    f.AdditionalValues.TryGetValue("PrimaryTable", out var targetTable);
                    f.AdditionalValues.TryGetValue("MdoListName", out var mdoName);
                    //Some systems have missed attachment fk addition so we treat it as special here 
                    if (targetTable == "attachment")
                    {
                        fi = new FieldInfoAttachment { FieldType = CustomFieldType.Attachment, DefaultValue = (int)(f?.DefaultValue ?? 0) };
                    }
                    else if (targetTable != null)
                    {
                        // Relations to optional targets get the "withnoselection" list variant.
                        // Example: PrimaryTable "contact" with no MdoListName and no NotEmpty
                        // gives "contactwithnoselection", while NotEmpty "1" keeps "contact".
                        var nonEmpty = ToBoolean(f.AdditionalValues, "NotEmpty");
                        mdoName = mdoName ?? targetTable;
                        if (!mdoName.EndsWith("withnoselection") && !nonEmpty)
                        {
                            mdoName += "withnoselection";
                        }
                        fi = new FieldInfoRelation { FieldType = CustomFieldType.RelationTo, DefaultValue = (int)(f?.DefaultValue ?? 0), TargetLabel = targetLabel, TargetTable = targetTable, MdoListName = mdoName };
                    }
                    else
                    {
                        // Without a PrimaryTable value, both the target table and the list name
                        // come from RelationTarget.
                        fi = new FieldInfoRelation { FieldType = CustomFieldType.RelationTo, DefaultValue = f.DefaultValue is long ? (int)(long)(f?.DefaultValue ?? 0L) : (int)(f?.DefaultValue ?? 0), TargetLabel = null, TargetTable = f.RelationTarget.Name, MdoListName = f.RelationTarget.Name };
                    }
                    break;

                case DictFieldType.Guid:
                    // Describes the field through its underlying field, marked read-only. The
                    // block below then overwrites the name, labels, flags and rank with this
                    // field's own values.
                    fi = ConvertSoFieldToFieldInfo(f.UnderlyingType, tab, readOnly: true);
                    break;
                case DictFieldType.String:

                    f.AdditionalValues.TryGetValue("DropDown", out var useDropDown);
                    f.AdditionalValues.TryGetValue("option", out var dropDownOption);
                    f.AdditionalValues.TryGetValue("useTextarea", out var useTa);
                    f.AdditionalValues.TryGetValue("height", out var rows);
                    // A drop-down needs both DropDown "1" and a non-empty option string. Each line
                    // of the option string becomes one choice, so "A\nB" gives the choices A and
                    // B.
                    if (useDropDown == "1" && !dropDownOption.IsNullOrEmpty())
                    {
                        var choices = new FieldInfoListText
                        {
                            FieldType = CustomFieldType.ListText,
                            DefaultValue = (string)f.DefaultValue ?? "",
                            Choices = dropDownOption.Split('\n'),
                        };
                        fi = choices;
                    }
                    else
                    {
                        // NumRows is 0 when no height is set.
                        fi = new FieldInfoLongText { FieldType = CustomFieldType.LongText, DefaultValue = (string)f.DefaultValue ?? "", UseTextArea = useTa == "1", NumRows = ToInt(f.AdditionalValues, "height") };
                    }
                    break;
                case DictFieldType.Memo:
                    f.AdditionalValues.TryGetValue("DropDown", out var xuseDropDown);
                    f.AdditionalValues.TryGetValue("option", out var xdropDownOption);
                    f.AdditionalValues.TryGetValue("useTextarea", out var xuseTa);
                    f.AdditionalValues.TryGetValue("height", out var xrows);
                    if (xuseDropDown == "1" && !xdropDownOption.IsNullOrEmpty())
                    {
                        var choices = new FieldInfoListText
                        {
                            FieldType = CustomFieldType.ListText,
                            DefaultValue = (string)f.DefaultValue ?? "",
                            Choices = xdropDownOption.Split('\n'),
                        };
                        fi = choices;
                    }
                    else if (f.Length <= 255)
                    {
                        // Memo(253) is short text, memo(6000) is long text.
                        // Since there is no API/dsl for this, use length
                        fi = new FieldInfoShortText { FieldType = CustomFieldType.ShortText, TextLength = (short)f.Length, DefaultValue = (string)f.DefaultValue };
                    }
                    else
                    {
                        fi = new FieldInfoLongText { FieldType = CustomFieldType.LongText, DefaultValue = (string)f.DefaultValue ?? "", UseTextArea = xuseTa == "1", NumRows = ToInt(f.AdditionalValues, "height") };
                    }
                    break;
                case DictFieldType.LocalDateTime:
                    // Unlike the date cases below, the current time is not substituted here.
                    // IsDefaultNow alone carries that setting, and a null default becomes
                    // DateTime.MinValue.
                    fi = new FieldInfoTime { FieldType = CustomFieldType.Time, DefaultValue = (DateTime)(f.DefaultValue ?? DateTime.MinValue), IsDefaultNow = f.DefaultNow };
                    break;
                case DictFieldType.LocalDate:
                    // When DefaultNow is set, the default is taken at conversion time: today's
                    // local date here, and local or UTC now in the two cases below.
                    fi = new FieldInfoDate { FieldType = CustomFieldType.Date, DefaultValue = f.DefaultNow ? DateTime.Today : (DateTime)(f.DefaultValue ?? DateTime.MinValue), IsDefaultNow = f.DefaultNow };
                    break;
                case DictFieldType.DateTime:
                    fi = new FieldInfoDateTime { FieldType = CustomFieldType.DateTime, DefaultValue = f.DefaultNow ? DateTime.Now : (DateTime)(f.DefaultValue ?? DateTime.MinValue), IsDefaultNow = f.DefaultNow };
                    break;
                case DictFieldType.UTCDateTime:
                    fi = new FieldInfoDateTime { FieldType = CustomFieldType.DateTime, DefaultValue = f.DefaultNow ? DateTime.UtcNow : (DateTime)(f.DefaultValue ?? DateTime.MinValue), IsDefaultNow = f.DefaultNow };
                    break;
                // Other conceptual types yield null, and callers leave such fields out.
                default:
                    break;
            };

            if (fi != null)
            {
                // Missing keys give null text, false flags and rank 0. A primary key is always
                // reported as indexed.
                fi.FieldName = f.DbName;
                fi.DisplayName = ToString(f.AdditionalValues, "Name");
                fi.Description = ToString(f.AdditionalValues, "Description");
                fi.HideField = ToBoolean(f.AdditionalValues, "Hidden");
                fi.IsReadOnly = ToBoolean(f.AdditionalValues, "ReadOnly") || readOnly;
                fi.IsExternal = ToBoolean(f.AdditionalValues, "Public");
                fi.IsIndexed = ToBoolean(f.AdditionalValues, "Indexed") || f.IsPrimaryKey;
                fi.IsMandatory = ToBoolean(f.AdditionalValues, "NotEmpty");
                fi.Rank = ToInt(f.AdditionalValues, "OrderPos");
                fi.TemplateVariableName = "";
            }
            return fi;
        }

        static string ToString(Dictionary<string, string> additionalValues, string key)
        {
            additionalValues.TryGetValue(key, out var values);
            return values;
        }

        /// <summary>
        /// A missing key gives 0. A value that is present but not an integer makes Convert.ToInt32
        /// throw FormatException.
        /// </summary>
        static int ToInt(Dictionary<string, string> additionalValues, string key)
        {
            additionalValues.TryGetValue(key, out var values);
            return values != null ? Convert.ToInt32(values) : 0;
        }

        static bool ToBoolean(Dictionary<string, string> additionalValues, string key)
        {
            additionalValues.TryGetValue(key, out var values);
            return values != null && ToBoolean(values);
        }

        /// <summary>
        /// Anything other than "0" and the words false, no, n and f (in any case) counts as true.
        /// So "1", "yes" and "x" are true, while "No" is false.
        /// </summary>
        static bool ToBoolean(string v)
        {
            return !(v == "0" || v.ToLowerInvariant() == "false" || v.ToLowerInvariant() == "no" || v.ToLowerInvariant() == "n" || v.ToLowerInvariant() == "f");
        }

        /// <summary>
        /// Maps a published user-defined field to the same model. Long text is reported as short
        /// text, checkboxes always default to false, and unknown field types give null.
        /// </summary>
        static FieldInfoBase ConvertUdefToFieldInfo(UserDefinedFieldInfo udef)
        {
            FieldInfoBase fi = null;
            switch (udef.FieldType)
            {
                case Data.UDefFieldType.Checkbox:
                    fi = new FieldInfoBool { FieldType = CustomFieldType.Checkbox, DefaultValue = false };
                    break;
                case Data.UDefFieldType.Date:
                    fi = new FieldInfoDate { FieldType = CustomFieldType.Date, DefaultValue = ParseUdefDate(udef.FieldDefault) };
                    break;
                case Data.UDefFieldType.UnlimitedDate:
                    fi = new FieldInfoDate { FieldType = CustomFieldType.Date, DefaultValue = ParseUnlimitedDate(udef.FieldDefault) };
                    break;
                case Data.UDefFieldType.Decimal:
                    // Numeric defaults are stored as encoded strings and are decoded through
                    // CultureDataFormatter.
                    fi = new FieldInfoDecimal { FieldType = CustomFieldType.Decimal, DefaultValue = CultureDataFormatter.ParseEncodedDouble(udef.FieldDefault) };
                    break;
                case Data.UDefFieldType.Number:
                    fi = new FieldInfoInt { FieldType = CustomFieldType.Integer, DefaultValue = CultureDataFormatter.ParseEncodedInt(udef.FieldDefault) };
                    break;
                case Data.UDefFieldType.ShortText:
                case Data.UDefFieldType.LongText:
                    fi = new FieldInfoShortText { FieldType = CustomFieldType.ShortText, DefaultValue = udef.FieldDefault, FormatMask = udef.FormatMask, TextLength = udef.TextLength };
                    break;
                case Data.UDefFieldType.List:
                    fi = new FieldInfoMdoList { FieldType = CustomFieldType.MdoList, DefaultValue = CultureDataFormatter.ParseEncodedInt(udef.FieldDefault), MdoListName = udef.MdoListName };
                    break;
                default:
                    break;
            };
            if (fi != null)
            {
                fi.DisplayName = udef.FieldLabel;
                fi.Description = udef.Tooltip;
                fi.FieldName = udef.ProgId;
                fi.IsIndexed = udef.IsIndexed;
                fi.IsMandatory = udef.IsMandatory;
                fi.IsReadOnly = udef.IsReadOnly;
                // Rank, which orders the list when standard fields are excluded, comes from the
                // tab order.
                fi.Rank = (int)udef.TabOrder;
                fi.HideLabel = udef.HideLabel;
                fi.ShortLabel = udef.ShortLabel;
                fi.TemplateVariableName = udef.TemplateVariableName;
            }
            return fi;
        }

        private static DateTime ParseUdefDate(string fieldDefault)
        {
            // A default that is not an integer, including null or empty, gives DateTime.MinValue.
            // Otherwise TimeConverter.TimeTLocal2DateTime converts the integer.
            if (int.TryParse(fieldDefault, out int val))
            {
                return TimeConverter.TimeTLocal2DateTime(val);
            }
            return DateTime.MinValue;
        }

        private static DateTime ParseUnlimitedDate(string fieldDefault)
        {
            // Expects four digits of year, two of month and two of day, and ignores any characters
            // after the eighth. Empty, null or shorter input gives DateTime.MinValue.
            if (fieldDefault.IsNullOrEmpty() || fieldDefault.Length < 8)
            {
                return DateTime.MinValue;
            }
            // Non-digits or an impossible month or day make parsing or the DateTime constructor
            // throw, and the catch turns that into DateTime.MinValue.
            try
            {
                int year = int.Parse(fieldDefault.Substring(0, 4));
                int month = int.Parse(fieldDefault.Substring(4, 2));
                int day = int.Parse(fieldDefault.Substring(6, 2));
                return new DateTime(year, month, day);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }


        private static Data.UDefType MapTableNameToUdefType(string tableName)
        {
            // Only these six table names have user-defined fields.
            switch (tableName.ToLowerInvariant())
            {
                case "contact": return Data.UDefType.Contact;
                case "person": return Data.UDefType.Person;
                case "project": return Data.UDefType.Project;
                case "sale": return Data.UDefType.Sale;
                case "appointment": return Data.UDefType.Appointment;
                case "document": return Data.UDefType.Document;
                default: return Data.UDefType.Invalid;
            }
        }
    }
}
