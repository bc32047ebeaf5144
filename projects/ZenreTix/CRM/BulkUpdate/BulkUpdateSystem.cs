/*
 * Builds and applies bulk-update descriptors for user-defined fields, as part of BulkUpdateSystem.
 * AddUdefFields reads the cached udef field rows for one entity type and turns each visible,
 * editable row into a FieldValueInfo. Each FieldValueInfo gets control and operation choices that
 * depend on the field type, plus an UpdateFunc lambda that casts the model to its entity. That
 * lambda calls ProcessUdefField, which reads or writes through the entity's udef helper using
 * GetEncodedUdefValue or ProcessStdText. Smaller helpers check license rights, check table names
 * and find an extra-fields helper for a model.
 */
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Services.Editors;
using ZenreTix.CRM.Customers;

using System;
using System.Collections.Generic;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;
using System.IO;

using ZenreTix.CRM.Lists;
using ZenreTix.Data.Cache;
using Person = ZenreTix.CRM.Entities.Person;

namespace ZenreTix.CRM.BulkUpdate
{
    using Contact = ZenreTix.CRM.Entities.Contact;
    using Project = ZenreTix.CRM.Entities.Project;
    using Sale = ZenreTix.CRM.Entities.Sale;
    using Appointment = ZenreTix.CRM.Entities.Appointment;
    using Document = ZenreTix.CRM.Entities.Document;

    public partial class BulkUpdateSystem
    {
        public const string WithListSuffix = "WithList";
        /// <summary>
        /// Private, so these names are only visible inside BulkUpdateSystem, across all of its
        /// partial declarations.
        /// </summary>
        private const string sIgnoreCase = "IgnoreCase";
        private const string sWholeWord = "WholeWord";
        public const string sBulkUpdateJob = "BulkUpdateJob";

        /// <summary>
        /// Throws a error when the supplied FieldValueInfo is not configured properly
        /// </summary>
        /// <param name="i_FieldValueInfo">Infomation about the value entry field </param>
        private static void ThrowInvalidValue(FieldValueInfo i_FieldValueInfo)
        {
            // The message joins key and operation with a slash, so key "x" with operation "set"
            // gives "Values[] invalid for: x/set".
            throw new ArgumentException("Values[] invalid for: " + i_FieldValueInfo.Key + "/" + i_FieldValueInfo.CurrentOperationType);
        }

        public static bool IsTableSupported(string i_TableName)
        {
            // The comparison is exact and case-sensitive, so "Contact" or " contact" returns
            // false; only these seven lower-case names pass.
            return i_TableName == "contact" || i_TableName == "person" || i_TableName == "project" || i_TableName == "sale" || i_TableName == "appointment" || i_TableName == "document" || i_TableName == "selection";
        }

        private static bool HasCustomerService()
        {
            // The answer comes from the current principal's license, so it can differ per
            // logged-in user.
            return SoContext.CurrentPrincipal.HasLicense("zenretix.ej-client");
        }


        private static bool CanUseCustomerLanguages()
        {
            // All three checks must pass, and they run in order: customer service license, then
            // customer-language license, then a non-empty CustomerLanguage list.
            bool result = HasCustomerService();
            if (result)
            {
                result = SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-customer-lang");
                if (result)
                {
                    // The list provider is only created once both licenses are present.
                    ISoListProvider soListProvider = SoListProviderFactory.Create("CustomerLanguage");
                    // A null provider or a list with no root items both count as unavailable.
                    result = soListProvider != null ? soListProvider.RootItems.Count > 0 : false;
                }
            }
            return result;
        }


        private static string GetEncodedUdefValue(FieldValueInfo i_FieldValueInfo)
        {
            string result = "";
            // For "clear" the result stays the empty string and Values is never read, so clearing
            // needs no input values.
            if (i_FieldValueInfo.CurrentOperationType != "clear")
            {
                // Every other operation needs a non-null first element; for example "set" with
                // Values ["42"] returns "42", while null or empty Values throws.
                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1 && i_FieldValueInfo.Values[0] != null)
                {
                    result = i_FieldValueInfo.Values[0];
                }
                else
                {
                    ThrowInvalidValue(i_FieldValueInfo);
                }
            }

            return result;
        }

        private static void ProcessUdefField(ZenreTix.CRM.Entities.EntityUdefHelper i_UdefHelper, FieldValueInfo i_FieldValueInfo)
        {
            // Nothing happens without a helper or at least one control info, and only the first
            // control's Type selects the branch.
            if (i_UdefHelper != null && i_FieldValueInfo.ControlInfos != null && i_FieldValueInfo.ControlInfos.Length >= 1)
            {
                string texttype = i_FieldValueInfo.ControlInfos[0].Type;
                if (texttype == "string")
                {
                    var udefvalue = i_UdefHelper.GetValue(i_FieldValueInfo.Key);
                    if (udefvalue.GetType() == typeof(string))
                    {
                        string oldvalue = (string)udefvalue;
                        // Text values go through the standard text operations, and are written
                        // back only when the result differs, so an unchanged value causes no
                        // write.
                        string newvalue = ProcessStdText(oldvalue, i_FieldValueInfo);
                        if (newvalue != oldvalue)
                        {
                            i_UdefHelper.SetValue(i_FieldValueInfo.Key, newvalue);
                        }
                    }
                }
                else if (texttype == "check")
                {
                    // The operation name is compared case-insensitively, so "Toggle" also inverts
                    // the stored boolean.
                    if ("toggle".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                    {
                        bool oldvalue = (bool)i_UdefHelper.GetValue(i_FieldValueInfo.Key);
                        i_UdefHelper.SetValue(i_FieldValueInfo.Key, !oldvalue);
                    }
                    else
                    {
                        // Non-toggle operations on a checkbox write the encoded first value as a
                        // string rather than a bool.
                        string encodedValue = GetEncodedUdefValue(i_FieldValueInfo);
                        i_UdefHelper.SetValue(i_FieldValueInfo.Key, encodedValue);
                    }
                }
                else
                {
                    // Number, date, decimal and list fields all store the raw encoded string; for
                    // "clear" that string is empty.
                    string encodedValue = GetEncodedUdefValue(i_FieldValueInfo);
                    i_UdefHelper.SetValue(i_FieldValueInfo.Key, encodedValue);
                }
            }
        }

        protected static void AddUdefFields(UDefType i_UdefType, string i_IconHint, ref List<FieldValueInfo> o_Infos)
        {
            // If the cache has no rows for this type, the method adds nothing to o_Infos.
            UDefFieldRows rows = UDefFieldCache.GetCurrent().GetFromType(i_UdefType);
            if (rows.Count > 0)
            {
                // The override right is read once per call and applies to every row below.
                bool isAllowedReadonly = FunctionRightCache.GetCurrent().HasFunctionRight("allow-readonly-override");
                FieldValueInfo fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);
                foreach (UDefFieldRow row in rows)
                {
                    // A field width of zero marks the field as hidden, and hidden fields are never
                    // offered.
                    bool isVisible = row.FieldWidth != 0;
                    bool isReadOnly = row.ReadOnly != 0;
                    bool isMandatory = row.Mandatory != 0;
                    // Read-only fields are only included when the user has the
                    // allow-readonly-override function right.
                    if (isVisible && (!isReadOnly || isAllowedReadonly))
                    {
                        // Each row gets a new FieldValueInfo, so the entries added to o_Infos
                        // never share one instance.
                        fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kUDef);
                        // Udef fields start inactive and hidden in the GUI, but they are listed in
                        // the selector.
                        fieldInfo.DefaultShowInGui = false;
                        fieldInfo.DefaultShowInSelector = true;
                        fieldInfo.IsActive = false;
                        fieldInfo.Key = row.ProgId;
                        fieldInfo.Mandatory = isMandatory;
                        fieldInfo.EncodedDisplayName = row.FieldLabel;
                        fieldInfo.EncodedDisplayDescription = row.Tooltip;
                        fieldInfo.IconHint = i_IconHint;

                        // A field type without a case here leaves ControlInfos and OperationInfos
                        // unset on the entry.
                        switch ((UDefFieldType)row.FieldType)
                        {
                            case UDefFieldType.Number:
                                fieldInfo.ControlInfos =
                                                    new ControlInfo[] { new ControlInfo("int") };
                                fieldInfo.OperationInfos =
                                    new OperationInfo[] {
                                                        new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")};
                                break;
                            case UDefFieldType.ShortText:
                            case UDefFieldType.LongText:
                                {
                                    fieldInfo.ControlInfos =
                                                    new ControlInfo[] { new ControlInfo("string", row.TextLength) };
                                    // Text fields share the standard text operation set, matching
                                    // the "string" branch in ProcessUdefField.
                                    fieldInfo.OperationInfos = _StdTextOperations;
                                    break;
                                }

                            case UDefFieldType.Date:
                                fieldInfo.ControlInfos =
                                                    new ControlInfo[] { new ControlInfo("date") };
                                fieldInfo.OperationInfos =
                                    new OperationInfo[] {
                                                        new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]"),
                                                        new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]")
                                    };
                                break;

                            case UDefFieldType.UnlimitedDate:
                                fieldInfo.ControlInfos =
                                                    new ControlInfo[] { new ControlInfo("unlimitedDate") };
                                fieldInfo.OperationInfos =
                                    new OperationInfo[] {
                                                        new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]"),
                                                        new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]")
                                    };
                                break;

                            case UDefFieldType.Checkbox:
                                fieldInfo.ControlInfos =
                                                    new ControlInfo[] { new ControlInfo("check") };
                                // Checkbox fields offer only "check" and "toggle"; toggle reads
                                // the current bool instead of taking a value.
                                fieldInfo.OperationInfos =
                                    new OperationInfo[] {
                                                                new OperationInfo("check", "[SR_BULKUPDATE_OPERATION_CHECK]"),
                                                                new OperationInfo("toggle", "[SR_BULKUPDATE_OPERATION_TOGGLE]")
                                    };
                                break;

                            case UDefFieldType.List:
                                {
                                    // We want to be able to clear pick lists that are not mandatory, which requires the
                                    // option for an empty item to be added to itemlist.
                                    string listName = UDefFieldCacheBase.GetListName(row);
                                    // A mandatory list gets a plain dropdown with select only,
                                    // because clearing it is not allowed.
                                    if (row.Mandatory > 0)
                                    {
                                        fieldInfo.ControlInfos =
                                            new ControlInfo[] { new ControlInfo("dropdownlist", listName, null) };
                                        fieldInfo.OperationInfos =
                                            new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]") };
                                    }
                                    else
                                    {
                                        // Removing the dropdown-with-no-selection prefix gives the
                                        // base list name, and the control type then carries the
                                        // suffix so an empty item can be chosen.
                                        string baseListName = listName.Replace("dropdownlist" + WithNoSelectionSuffix, "");
                                        fieldInfo.ControlInfos =
                                            new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, baseListName, null)};
                                        fieldInfo.OperationInfos =
                                            new OperationInfo[] {
                                                new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]"),
                                                new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]")
                                            };
                                    }
                                    break;
                                }

                            // Decimal, like Number, offers only "set", so these fields cannot be
                            // cleared through bulk update.
                            case UDefFieldType.Decimal:
                                fieldInfo.ControlInfos =
                                                           new ControlInfo[] { new ControlInfo("decimal") };
                                fieldInfo.OperationInfos =
                                    new OperationInfo[] {
                                        new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]")
                                    };
                                break;

                        }

                        // The lambda casts the model to the entity matching the udef type, so
                        // passing a model of another type throws InvalidCastException when
                        // UpdateFunc runs.
                        if (i_UdefType == UDefType.Contact)
                        {
                            fieldInfo.UpdateFunc =
                                    (i_Model, i_FieldValueInfo) => ProcessUdefField(((Contact)i_Model).UdefHelper, i_FieldValueInfo);
                        }

                        else if (i_UdefType == UDefType.Person)
                        {
                            fieldInfo.UpdateFunc =
                                    (i_Model, i_FieldValueInfo) => ProcessUdefField(((Person)i_Model).UdefHelper, i_FieldValueInfo);
                        }


                        else if (i_UdefType == UDefType.Project)
                        {
                            fieldInfo.UpdateFunc =
                                    (i_Model, i_FieldValueInfo) => ProcessUdefField(((Project)i_Model).UdefHelper, i_FieldValueInfo);
                        }

                        else if (i_UdefType == UDefType.Sale)
                        {
                            fieldInfo.UpdateFunc =
                                    (i_Model, i_FieldValueInfo) => ProcessUdefField(((Sale)i_Model).UdefHelper, i_FieldValueInfo);
                        }

                        else if (i_UdefType == UDefType.Appointment)
                        {
                            fieldInfo.UpdateFunc =
                                    (i_Model, i_FieldValueInfo) => ProcessUdefField(((Appointment)i_Model).UdefHelper, i_FieldValueInfo);
                        }

                        else if (i_UdefType == UDefType.Document)
                        {
                            fieldInfo.UpdateFunc =
                                    (i_Model, i_FieldValueInfo) => ProcessUdefField(((Document)i_Model).UdefHelper, i_FieldValueInfo);
                        }
                        // Only rows that passed the visibility and read-only filter reach this
                        // point.
                        o_Infos.Add(fieldInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Tries TicketRow, then Contact, then Person, and returns the helper for the first type
        /// that matches.
        /// </summary>
        private static ExtraFieldsHelper GetExtraHelper(object i_Model)
        {
            var itimeicalObject = i_Model as TicketRow;
            if (itimeicalObject != null)
            {
                return itimeicalObject.GetExtraFieldsHelper();
            }

            var contact = i_Model as Contact;
            if (contact != null)
            {
                // Contact and Person reach the helper through their Row, while a TicketRow
                // provides it directly.
                return contact.Row.GetExtraFieldsHelper();
            }

            var person = i_Model as Person;
            if (person != null)
            {
                return person.Row.GetExtraFieldsHelper();
            }


            // Any other model type, and a null model, return null, so callers must handle a
            // missing helper.
            return null;
        }
    }
}
