/*
 * Builds, on every call, arrays of FieldValueInfo entries that describe which fields of each
 * entity a bulk update may change. The New...Field helpers all end in NewStdField and differ only
 * in their controls, their operation set and the update lambda they wrap. Each lambda reaches the
 * row, text, address or helper of the entity through an accessor passed in, so nothing is read
 * from the model until the update runs. The Get...Value helpers turn the first encoded value into
 * an int, double or date through CultureDataFormatter. Some entries depend on a preference or a
 * function right, so two calls may return lists of different length.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using Person = ZenreTix.CRM.Entities.Person;

namespace ZenreTix.CRM.BulkUpdate
{
    // Inside the namespace, so that they win over the namespaces ZenreTix.CRM.Sale and ZenreTix.CRM.Selection.
    using Sale = ZenreTix.CRM.Entities.Sale;
    using Selection = ZenreTix.CRM.Entities.Selection;

    /// <summary>
    /// The bulk update field lists of contact, person, project, sale, document and selection that
    /// GetAvailableFields hands out, in the form of the appointment and ticket lists: each entry
    /// pairs its controls and operations with the update function that applies the chosen value
    /// to one entity (the model the background job passes: Contact, Person, Project, Sale,
    /// Document or Selection). Every entry starts inactive; user-defined and extra fields follow
    /// the built-in ones.
    /// </summary>
    public partial class BulkUpdateSystem
    {
        /// <summary>
        /// The operation arrays are static and shared by reference among all the entries that use
        /// them, so changing an element changes it for every entry.
        /// </summary>
        static readonly OperationInfo[] _SelectOneOperations = new OperationInfo[]
        {
            new OperationInfo(OperationTypes.SelectOne, "[SR_BULKUPDATE_OPERATION_SELECTONE]")
        };

        static readonly OperationInfo[] _SelectOneOrClearOperations = new OperationInfo[]
        {
            new OperationInfo(OperationTypes.SelectOne, "[SR_BULKUPDATE_OPERATION_SELECTONE]"),
            new OperationInfo(OperationTypes.Clear, "[SR_BULKUPDATE_OPERATION_CLEAR]")
        };

        /// <summary>
        /// Element 0, check alone, is also used by itself for entries that must not offer toggle,
        /// such as published, person no mailings and retired.
        /// </summary>
        static readonly OperationInfo[] _CheckOperations = new OperationInfo[]
        {
            new OperationInfo(OperationTypes.Check, "[SR_BULKUPDATE_OPERATION_CHECK]"),
            new OperationInfo(OperationTypes.Toggle, "[SR_BULKUPDATE_OPERATION_TOGGLE]")
        };

        static readonly OperationInfo[] _SetOperations = new OperationInfo[]
        {
            new OperationInfo(OperationTypes.Set, "[SR_BULKUPDATE_OPERATION_SET]")
        };

        static readonly OperationInfo[] _SetOrClearOperations = new OperationInfo[]
        {
            new OperationInfo(OperationTypes.Set, "[SR_BULKUPDATE_OPERATION_SET]"),
            new OperationInfo(OperationTypes.Clear, "[SR_BULKUPDATE_OPERATION_CLEAR]")
        };

        /// <summary>
        /// Activity links support add, remove, replace and clear-all; UpdateActivityLinks applies
        /// whichever one is current.
        /// </summary>
        static readonly OperationInfo[] _ActivityLinkOperations = new OperationInfo[]
        {
            new OperationInfo(OperationTypes.Add, "[SR_BULKUPDATE_OPERATION_ADDACTIVITYLINK]"),
            new OperationInfo(OperationTypes.Remove, "[SR_BULKUPDATE_OPERATION_REMOVEACTIVITYLINK]"),
            new OperationInfo(OperationTypes.ReplaceWith, "[SR_BULKUPDATE_OPERATION_REPLACEWITH]"),
            new OperationInfo(OperationTypes.Clear, "[SR_BULKUPDATE_OPERATION_CLEARALL]")
        };

        /// <summary>
        /// One standard entry. The display name is "[SR_BULKUPDATE_FIELDVALUE_{table}_{name}]" and
        /// the description the same key with "_TOOLTIP".
        /// </summary>
        static FieldValueInfo NewStdField(string key, string table, string name, string iconHint, bool showInGui,
            ControlInfo[] controls, OperationInfo[] operations, Action<object, FieldValueInfo> updateFunc)
        {
            // The key is assigned as given, and no check for duplicates is made here.
            FieldValueInfo fieldInfo = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);
            fieldInfo.DefaultShowInGui = showInGui;
            fieldInfo.DefaultShowInSelector = true;
            fieldInfo.IsActive = false;
            fieldInfo.Key = key;
            // For example, table "PROJECT" and name "ENDDATE" give
            // "[SR_BULKUPDATE_FIELDVALUE_PROJECT_ENDDATE]" and
            // "[SR_BULKUPDATE_FIELDVALUE_PROJECT_ENDDATE_TOOLTIP]".
            fieldInfo.EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_" + table + "_" + name + "]";
            fieldInfo.EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_" + table + "_" + name + "_TOOLTIP]";
            fieldInfo.IconHint = iconHint;
            fieldInfo.ControlInfos = controls;
            fieldInfo.OperationInfos = operations;
            fieldInfo.UpdateFunc = updateFunc;
            return fieldInfo;
        }

        /// <summary>
        /// A dropdown entry of one list (selectOne), or with clear when <paramref name="canClear"/>.
        /// </summary>
        static FieldValueInfo NewListField(string key, string table, string name, string iconHint, bool showInGui,
            string listName, bool canClear, Action<object, FieldValueInfo> updateFunc)
        {
            // When canClear is true, the dropdown control type carries WithNoSelectionSuffix and
            // the clear operation is added. Updaters of such entries then use
            // GetIntValueOrZeroOnClear so that clear needs no value.
            return NewStdField(key, table, name, iconHint, showInGui,
                new ControlInfo[] { new ControlInfo(FieldTypes.Dropdownlist + (canClear ? WithNoSelectionSuffix : string.Empty), listName) },
                canClear ? _SelectOneOrClearOperations : _SelectOneOperations, updateFunc);
        }

        /// <summary>
        /// A text entry with the standard text operations (set, add, search and replace, clear).
        /// </summary>
        static FieldValueInfo NewTextField(string key, string table, string name, string iconHint, bool showInGui,
            int size, Func<object, string> getter, Action<object, string> setter)
        {
            return NewStdField(key, table, name, iconHint, showInGui,
                new ControlInfo[] { new ControlInfo(FieldTypes.String, size) }, _StdTextOperations,
                (i_Model, i_FieldValueInfo) =>
                {
                    // The getter and setter run against the model when the update is applied.
                    // ProcessStdText works out the new text from the old one and the current
                    // operation.
                    string oldValue = getter(i_Model);
                    string newValue = ProcessStdText(oldValue, i_FieldValueInfo);
                    // Only a real change is written, so untouched records stay clean.
                    if (newValue != oldValue)
                        setter(i_Model, newValue);
                });
        }

        /// <summary>
        /// A check box entry: "check" sets the flag from the first value (1 is on), "toggle" flips it.
        /// </summary>
        static FieldValueInfo NewCheckField(string key, string table, string name, string iconHint, bool showInGui,
            Func<object, bool> getter, Action<object, bool> setter)
        {
            return NewStdField(key, table, name, iconHint, showInGui,
                new ControlInfo[] { new ControlInfo(FieldTypes.Check, 0) }, _CheckOperations,
                (i_Model, i_FieldValueInfo) =>
                {
                    // The operation name is compared without regard to case. Any operation other
                    // than toggle reads the first value, so "1" sets the flag, while "0" or a
                    // negative number clears it.
                    if (OperationTypes.Toggle.Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                        setter(i_Model, !getter(i_Model));
                    else
                        setter(i_Model, GetIntValue(i_FieldValueInfo) > 0);
                });
        }

        /// <summary>
        /// The first value as an integer; a missing value fails through ThrowInvalidValue.
        /// </summary>
        static int GetIntValue(FieldValueInfo i_FieldValueInfo)
        {
            // This covers a null array, an empty array and a null first element. Any values after
            // the first are ignored.
            if (i_FieldValueInfo.Values == null || i_FieldValueInfo.Values.Length < 1 || i_FieldValueInfo.Values[0] == null)
                ThrowInvalidValue(i_FieldValueInfo);
            return CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
        }

        /// <summary>
        /// The first value as an integer, or 0 for the clear operation.
        /// </summary>
        static int GetIntValueOrZeroOnClear(FieldValueInfo i_FieldValueInfo)
        {
            // Clear returns 0 without looking at Values, so the updater stores 0 as the id. For
            // example, clearing a sale's project sets ProjectId to 0.
            if (OperationTypes.Clear.Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                return 0;
            return GetIntValue(i_FieldValueInfo);
        }

        /// <summary>
        /// The first value as a decimal number; a missing value fails through ThrowInvalidValue.
        /// </summary>
        static double GetDoubleValue(FieldValueInfo i_FieldValueInfo)
        {
            if (i_FieldValueInfo.Values == null || i_FieldValueInfo.Values.Length < 1 || i_FieldValueInfo.Values[0] == null)
                ThrowInvalidValue(i_FieldValueInfo);
            return CultureDataFormatter.ParseEncodedDouble(i_FieldValueInfo.Values[0]);
        }

        /// <summary>
        /// The first value as a date; a missing value fails through ThrowInvalidValue.
        /// </summary>
        static DateTime GetDateValue(FieldValueInfo i_FieldValueInfo)
        {
            if (i_FieldValueInfo.Values == null || i_FieldValueInfo.Values.Length < 1 || i_FieldValueInfo.Values[0] == null)
                ThrowInvalidValue(i_FieldValueInfo);
            return CultureDataFormatter.ParseEncodedDate(i_FieldValueInfo.Values[0]);
        }

        /// <summary>
        /// Dates offer set only, with no clear, and the parsed value goes straight to the setter.
        /// </summary>
        static FieldValueInfo NewDateField(string key, string table, string name, string iconHint, bool showInGui, Action<object, DateTime> setter)
        {
            return NewStdField(key, table, name, iconHint, showInGui,
                new ControlInfo[] { new ControlInfo(FieldTypes.Date, 0) }, _SetOperations,
                (i_Model, i_FieldValueInfo) => setter(i_Model, GetDateValue(i_FieldValueInfo)));
        }

        /// <summary>
        /// Decimal entries parse the first value as a double and offer set only.
        /// </summary>
        static FieldValueInfo NewDecimalField(string key, string table, string name, string iconHint, bool showInGui, Action<object, double> setter)
        {
            return NewStdField(key, table, name, iconHint, showInGui,
                new ControlInfo[] { new ControlInfo(FieldTypes.Decimal, 0) }, _SetOperations,
                (i_Model, i_FieldValueInfo) => setter(i_Model, GetDoubleValue(i_FieldValueInfo)));
        }

        /// <summary>
        /// Every description entry uses the key "description" and is hidden in the GUI by default.
        /// Its multiline control is sized by the text column of the text table.
        /// </summary>
        static FieldValueInfo NewDescriptionField(string table, string iconHint, Func<object, TextRow> textRow)
        {
            FieldValueInfo fieldInfo = NewStdField("description", table, "DESCRIPTION", iconHint, false,
                new ControlInfo[] { new ControlInfo(FieldTypes.MultilineString, TablesInfo.GetTextTableInfo().Text.Size) }, _StdTextOperations,
                (i_Model, i_FieldValueInfo) =>
                {
                    TextRow text = textRow(i_Model);
                    // No text row means the text may not be read (selection); it is left alone.
                    if (text == null)
                        return;
                    // Unlike NewTextField, the result is assigned even when it equals the old
                    // text.
                    text.Text = ProcessStdText(text.Text, i_FieldValueInfo);
                });
            // The description is one text field that can only be chosen once in an update.
            fieldInfo.CanSupportMultiUse = false;
            return fieldInfo;
        }

        /// <summary>
        /// The two controls hold the address and the description, sized by the columns of the URL
        /// table. ProcessStdUrls reads both together with the operation.
        /// </summary>
        static FieldValueInfo NewUrlField(string table, string iconHint, Func<object, URLRows> urls)
        {
            URLTableInfo urlTableInfo = TablesInfo.GetURLTableInfo();
            return NewStdField("url", table, "URL", iconHint, false,
                new ControlInfo[] { new ControlInfo(FieldTypes.String, urlTableInfo.UrlAddress.Size), new ControlInfo(FieldTypes.String, urlTableInfo.Description.Size) },
                _StdUrlOperations, (i_Model, i_FieldValueInfo) => ProcessStdUrls(urls(i_Model), i_FieldValueInfo));
        }

        /// <summary>
        /// The key here is "e-mail" with a hyphen, unlike the other keys built in this file.
        /// </summary>
        static FieldValueInfo NewEmailField(string table, string iconHint, Func<object, EmailRows> emails)
        {
            EmailTableInfo emailTableInfo = TablesInfo.GetEmailTableInfo();
            return NewStdField("e-mail", table, "EMAIL", iconHint, false,
                new ControlInfo[] { new ControlInfo(FieldTypes.String, emailTableInfo.EmailAddress.Size), new ControlInfo(FieldTypes.String, emailTableInfo.Description.Size) },
                _StdEmailOperations, (i_Model, i_FieldValueInfo) => ProcessStdEmails(emails(i_Model), i_FieldValueInfo));
        }

        /// <summary>
        /// Phone entries take their key and display name from the caller, because one entity can
        /// have several phone lists. Contacts have phone and fax, for example.
        /// </summary>
        static FieldValueInfo NewPhoneField(string key, string table, string name, string iconHint, Func<object, PhoneRows> phones)
        {
            PhoneTableInfo phoneTableInfo = TablesInfo.GetPhoneTableInfo();
            return NewStdField(key, table, name, iconHint, false,
                new ControlInfo[] { new ControlInfo(FieldTypes.String, phoneTableInfo.Phone.Size), new ControlInfo(FieldTypes.String, phoneTableInfo.Description.Size) },
                _StdPhoneOperations, (i_Model, i_FieldValueInfo) => ProcessStdPhones(phones(i_Model), i_FieldValueInfo));
        }

        /// <summary>
        /// The five address parts (address1..3, zip code, city, state, county) of one address, keyed
        /// "{prefix}/address1" and so on, as the FieldValueKeys classes name them.
        /// </summary>
        static IEnumerable<FieldValueInfo> NewAddressFields(string prefix, string table, string name, string iconHint, Func<object, AddressRow> address)
        {
            AddressTableInfo addressTableInfo = TablesInfo.GetAddressTableInfo();
            yield return NewTextField(prefix + "/address1", table, name + "_ADDRESS1", iconHint, false, addressTableInfo.Address1.Size, m => address(m).Address1, (m, v) => address(m).Address1 = v);
            yield return NewTextField(prefix + "/address2", table, name + "_ADDRESS2", iconHint, false, addressTableInfo.Address2.Size, m => address(m).Address2, (m, v) => address(m).Address2 = v);
            yield return NewTextField(prefix + "/address3", table, name + "_ADDRESS3", iconHint, false, addressTableInfo.Address3.Size, m => address(m).Address3, (m, v) => address(m).Address3 = v);
            yield return NewTextField(prefix + "/zipCode", table, name + "_ZIPCODE", iconHint, false, addressTableInfo.Zipcode.Size, m => address(m).Zipcode, (m, v) => address(m).Zipcode = v);
            yield return NewTextField(prefix + "/zipCity", table, name + "_CITY", iconHint, false, addressTableInfo.City.Size, m => address(m).City, (m, v) => address(m).City = v);
            yield return NewTextField(prefix + "/state", table, name + "_STATE", iconHint, false, addressTableInfo.State.Size, m => address(m).State, (m, v) => address(m).State = v);
            yield return NewTextField(prefix + "/county", table, name + "_COUNTY", iconHint, false, addressTableInfo.County.Size, m => address(m).County, (m, v) => address(m).County = v);
        }

        /// <summary>
        /// The table number comes from the dictionary of QuadaDor.GetCurrent() by table name on
        /// every update and is narrowed to short. Multiple lets the entry carry several values.
        /// </summary>
        static FieldValueInfo NewActivityLinkField(string tableName, string table, string iconHint, Func<object, ActivityLinksHelper> linksHelper)
        {
            FieldValueInfo fieldInfo = NewStdField("activitylink", table, "LINKS", iconHint, false,
                new ControlInfo[] { new ControlInfo(FieldTypes.ActivityLink, 0) }, _ActivityLinkOperations,
                (i_Model, i_FieldValueInfo) => UpdateActivityLinks((short)QuadaDor.GetCurrent().Dictionary[tableName].TableNumber, linksHelper(i_Model), i_FieldValueInfo));
            fieldInfo.ValueType = ValueTypes.Multiple;
            return fieldInfo;
        }

        /// <summary>
        /// The visibility dropdown reads the "VisibleFor" list and allows select-one only, so
        /// visibility cannot be cleared.
        /// </summary>
        static FieldValueInfo NewVisibleForField(string table, string iconHint, Func<object, EntityVisibleForHelper> visibleForHelper)
        {
            return NewStdField("visibleFor", table, "VISIBLEFOR", iconHint, false,
                new ControlInfo[] { new ControlInfo(FieldTypes.Dropdownlist, "VisibleFor") }, _SelectOneOperations,
                (i_Model, i_FieldValueInfo) => ProcessStdVisibleFor(visibleForHelper(i_Model), i_FieldValueInfo));
        }

        static FieldValueInfo NewPublishedField(string table, string iconHint, Func<object, EntityPublishHelper> publishHelper)
        {
            // Only the check operation is offered, so published cannot be toggled. The first value
            // decides, and a value above 0 publishes.
            return NewStdField("published", table, "ISPUBLISHED", iconHint, false,
                new ControlInfo[] { new ControlInfo(FieldTypes.Check, 0) }, new OperationInfo[] { _CheckOperations[0] },
                (i_Model, i_FieldValueInfo) => publishHelper(i_Model).IsPublished = GetIntValue(i_FieldValueInfo) > 0);
        }

        /// <summary>
        /// The interests are selected, or deselected, one by one through the entity's interest
        /// helper.
        /// </summary>
        static FieldValueInfo NewInterestField(string key, string table, string name, string iconHint, string listName, bool select, Func<object, IInterestHelper> interestHelper)
        {
            // The select flag chooses both the control and the single operation: add-items with
            // AddInterests, or remove-items with RemoveInterests.
            FieldValueInfo fieldInfo = NewStdField(key, table, name, iconHint, false,
                new ControlInfo[] { new ControlInfo(select ? FieldTypes.AddInterests : FieldTypes.RemoveInterests, listName) },
                new OperationInfo[] { new OperationInfo(select ? OperationTypes.AddItems : OperationTypes.RemoveItems, select ? "[SR_BULKUPDATE_OPERATION_ADDITEMS]" : "[SR_BULKUPDATE_OPERATION_REMOVEITEMS]") },
                (i_Model, i_FieldValueInfo) =>
                {
                    // A null value array changes nothing, whereas an empty array loops zero times.
                    if (i_FieldValueInfo.Values == null)
                        return;
                    IInterestHelper helper = interestHelper(i_Model);
                    foreach (string value in i_FieldValueInfo.Values)
                    {
                        int interestId = CultureDataFormatter.ParseEncodedInt(value);
                        // Each interest is set by blocking on the async helper call, one at a time
                        // in value order. For example, values "3" and "7" give two calls, for 3
                        // and then 7.
                        ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => helper.SetItemSelectionAsync(interestId, select));
                    }
                });
            fieldInfo.ValueType = ValueTypes.Multiple;
            return fieldInfo;
        }

        #region Contact

        public static FieldValueInfo[] GetAvailableContactFields()
        {
            // The list is new for each call, and the model is cast to Contact when an update runs,
            // so any other model type throws InvalidCastException.
            List<FieldValueInfo> fieldInfos = new List<FieldValueInfo>();
            ContactTableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
            const string T = "CONTACT";
            const string I = "Contact";
            Func<object, ContactRow> row = m => ((Contact)m).Row;

            // Category, business, our contact and country offer no clear, so each needs a value.
            fieldInfos.Add(NewListField(ContactFieldValueKeys.Category, T, "CATEGORY", I, true, "Category", false, (m, f) => row(m).CategoryIdx = GetIntValue(f)));
            fieldInfos.Add(NewListField(ContactFieldValueKeys.Business, T, "BUSINESS", I, true, "Business", false, (m, f) => row(m).BusinessIdx = GetIntValue(f)));
            fieldInfos.Add(NewListField(ContactFieldValueKeys.AssociateId, T, "OURCONTACT", I, true, "associate", false, (m, f) => row(m).AssociateId = GetIntValue(f)));
            fieldInfos.Add(NewTextField(ContactFieldValueKeys.Number2, T, "CODE", I, false, contactTableInfo.Number2.Size, m => row(m).Number2, (m, v) => row(m).Number2 = v));
            fieldInfos.Add(NewTextField(ContactFieldValueKeys.Number1, T, "NUMBER", I, false, contactTableInfo.Number1.Size, m => row(m).Number1, (m, v) => row(m).Number1 = v));
            // The stop flag of the contact is its "deleted" column.
            fieldInfos.Add(NewCheckField(ContactFieldValueKeys.Stopped, T, "STOP", I, true, m => row(m).Deleted != 0, (m, v) => row(m).Deleted = (short)(v ? 1 : 0)));
            // No mailings is stored as a short, 1 for on and 0 for off, in the same way as the
            // stop flag.
            fieldInfos.Add(NewCheckField(ContactFieldValueKeys.ContactNoMail, T, "NOMAILINGS", I, true, m => row(m).Nomailing != 0, (m, v) => row(m).Nomailing = (short)(v ? 1 : 0)));
            fieldInfos.Add(NewTextField(ContactFieldValueKeys.OrgNr, T, "VATNO", I, false, contactTableInfo.OrgNr.Size, m => row(m).OrgNr, (m, v) => row(m).OrgNr = v));
            fieldInfos.Add(NewTextField(ContactFieldValueKeys.Name, T, "NAME", I, false, contactTableInfo.Name.Size, m => row(m).Name, (m, v) => row(m).Name = v));
            fieldInfos.Add(NewTextField(ContactFieldValueKeys.Department, T, "DEPARTMENT", I, false, contactTableInfo.Department.Size, m => row(m).Department, (m, v) => row(m).Department = v));
            fieldInfos.Add(NewListField(ContactFieldValueKeys.ContactCountry, T, "COUNTRY", I, false, "country", false, (m, f) => row(m).CountryId = GetIntValue(f)));
            fieldInfos.Add(NewUrlField(T, I, m => ((Contact)m).Urls));
            fieldInfos.Add(NewEmailField(T, I, m => ((Contact)m).Emails));
            fieldInfos.Add(NewPhoneField(ContactFieldValueKeys.Phone, T, "PHONE", I, m => ((Contact)m).Phones));
            fieldInfos.Add(NewPhoneField(ContactFieldValueKeys.Fax, T, "FAX", I, m => ((Contact)m).Faxes));
            // Street and postal address give seven entries each, with keys under "streetAddress/"
            // and "postalAddress/".
            fieldInfos.AddRange(NewAddressFields("streetAddress", T, "STREETADDRESS", I, m => ((Contact)m).StreetAddress));
            fieldInfos.AddRange(NewAddressFields("postalAddress", T, "POSTALADDRESS", I, m => ((Contact)m).PostalAddress));

            // Interests are offered only with the bulk interests right, as for persons.
            if (FunctionRightCache.GetCurrent().HasFunctionRight("allow-bulk-interests"))
            {
                // Adding and removing both use the contact interest list "ContInt" and the
                // contact's InterestHelper.
                fieldInfos.Add(NewInterestField(ContactFieldValueKeys.AddInterests, "CONTACT", "ADDINTERESTS", I, "ContInt", true, m => ((Contact)m).InterestHelper));
                fieldInfos.Add(NewInterestField(ContactFieldValueKeys.RemoveInterest, "CONTACT", "REMOVEINTERESTS", I, "ContInt", false, m => ((Contact)m).InterestHelper));
            }

            // User-defined fields are appended after the built-in ones, and extra fields after
            // those, so the order is built-in, then udef, then extra.
            AddUdefFields(UDefType.Contact, I, ref fieldInfos);
            AddExtraFields("contact", I, ref fieldInfos);
            return fieldInfos.ToArray();
        }

        #endregion

        #region Person

        /// <summary>
        /// The person entries apply the person updaters (BulkUpdateSystemUpdaters.cs and
        /// FieldUpdaters), which take the Person entity.
        /// </summary>
        public static FieldValueInfo[] GetAvailablePersonFields()
        {
            // Most person entries pass a Process... updater directly to NewStdField. The address
            // lines from 3 onward, the portrait and the disconnect entry use this FieldUpdaters
            // instance instead.
            List<FieldValueInfo> fieldInfos = new List<FieldValueInfo>();
            PersonTableInfo personTableInfo = TablesInfo.GetPersonTableInfo();
            FieldUpdaters updaters = new FieldUpdaters();
            const string T = "PERSON";
            const string I = "Person";
            // Read once: unless the preference is turned off, persons must have a company, and
            // neither our contact nor disconnecting is offered.
            bool personsMandatoryContact = SoPreference.GetBool("Functions", "MandatoryContactOnPerson", true);

            // Category, business and country use the plain dropdown without clear.
            fieldInfos.Add(NewListField(PersonFieldValueKeys.Category, T, "CATEGORY", I, true, "Category", false, ProcessPersonCategoryInt));
            fieldInfos.Add(NewListField(PersonFieldValueKeys.Business, T, "BUSINESS", I, true, "Business", false, ProcessPersonBusinessInt));
            if (!personsMandatoryContact)
                fieldInfos.Add(NewListField(PersonFieldValueKeys.AssociateId, T, "OURCONTACT", I, true, "associate", false, ProcessPersonAssociateId));
            // The support associate and priority are offered only when HasCustomerService holds,
            // and the preferred support language only when CanUseCustomerLanguages does.
            if (HasCustomerService())
            {
                fieldInfos.Add(NewListField(PersonFieldValueKeys.SupportAssociateId, T, "OURSUPPORTCONTACT", I, true, "associate", false, ProcessPersonSupportAssociateId));
                fieldInfos.Add(NewListField(PersonFieldValueKeys.SupportPriorityId, T, "OURSUPPORTPRIORITY", I, true, "TicketPriority", false, ProcessPersonTicketPriorityId));
            }
            if (CanUseCustomerLanguages())
                fieldInfos.Add(NewListField(PersonFieldValueKeys.SupportLanguageId, T, "OURSUPPORTPREFERREDLANGUAGE", I, true, "CustomerLanguage", false, ProcessPersonSupportLanguageId));
            // Position is the one clearable person dropdown, on the "PersPos" list.
            fieldInfos.Add(NewListField(PersonFieldValueKeys.Position, T, "POSITION", I, true, "PersPos", true, ProcessPersonPositionIdx));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.Number, T, "NUMBER", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, personTableInfo.PersonNumber.Size) }, _StdTextOperations, ProcessPersonPersonNumber));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.Title, T, "JOBTITLE", I, true, new ControlInfo[] { new ControlInfo(FieldTypes.String, personTableInfo.Title.Size) }, _StdTextOperations, ProcessPersonTitle));
            // No mailings offers check only, with no toggle.
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.PersonNoMail, T, "NOMAILINGS", I, true, new ControlInfo[] { new ControlInfo(FieldTypes.Check, 0) }, new OperationInfo[] { _CheckOperations[0] }, ProcessPersonNomailing));

            // Interests depend on the same "allow-bulk-interests" right as for contacts, here on
            // the "PersInt" list.
            if (FunctionRightCache.GetCurrent().HasFunctionRight("allow-bulk-interests"))
            {
                fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddInterests, T, "ADDINTERESTS", I, true, new ControlInfo[] { new ControlInfo(FieldTypes.AddInterests, "PersInt") },
                    new OperationInfo[] { new OperationInfo(OperationTypes.AddItems, "[SR_BULKUPDATE_OPERATION_ADDITEMS]") }, ProcessPersonInterests));
                fieldInfos.Add(NewStdField(PersonFieldValueKeys.RemoveInterest, T, "REMOVEINTERESTS", I, true, new ControlInfo[] { new ControlInfo(FieldTypes.RemoveInterests, "PersInt") },
                    new OperationInfo[] { new OperationInfo(OperationTypes.RemoveItems, "[SR_BULKUPDATE_OPERATION_REMOVEITEMS]") }, ProcessPersonUninterests));
            }
            // Subscribing to a shipment type removes the person's reservation against it, and
            // unsubscribing adds one.
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddSubscriptions, T, "ADDSUBSCRIPTIONS", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.AddSubscriptions, "ShipmentType") },
                new OperationInfo[] { new OperationInfo(OperationTypes.AddItems, "[SR_BULKUPDATE_OPERATION_ADDITEMS]") }, ProcessPersonCloseShipmentType));
            // Removing subscriptions runs ProcessPersonOpenShipmentType on the "ShipmentType"
            // list.
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.RemoveSubscriptions, T, "REMOVESUBSCRIPTIONS", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.RemoveSubscriptions, "ShipmentType") },
                new OperationInfo[] { new OperationInfo(OperationTypes.RemoveItems, "[SR_BULKUPDATE_OPERATION_REMOVEITEMS]") }, ProcessPersonOpenShipmentType));
            // Legal basis offers set, remove and clear over the "ConsentPurpose" list.
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.LegalBasis, T, "LEGALBASIS", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.LegalBasis, "ConsentPurpose") },
                new OperationInfo[] { new OperationInfo(OperationTypes.Set, "[SR_BULKUPDATE_OPERATION_SET]"), new OperationInfo(OperationTypes.Remove, "[SR_BULKUPDATE_OPERATION_REMOVE]"), new OperationInfo(OperationTypes.Clear, "[SR_BULKUPDATE_OPERATION_CLEAR]") },
                ProcessPersonConsent));
            // Use as mailing address allows both check and toggle, whereas retired below allows
            // check only.
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.UseAsMailingAddress, T, "USEASMAILINGADDRESS", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.Check, 0) }, _CheckOperations, ProcessPersonUsepersonaddress));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.Retired, T, "RETIRED", I, true, new ControlInfo[] { new ControlInfo(FieldTypes.Check, 0) }, new OperationInfo[] { _CheckOperations[0] }, ProcessPersonRetired));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.MrMrs, T, "MRMRS", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, personTableInfo.Mrmrs.Size) }, _StdTextOperations, ProcessPersonMrmrs));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.Salutation, T, "SALUTATION", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, personTableInfo.Salutation.Size) }, _StdTextOperations, ProcessPersonSalutation));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.FirstName, T, "FIRSTNAME", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, personTableInfo.Firstname.Size) }, _StdTextOperations, ProcessPersonFirstname));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.MiddleName, T, "MIDDLENAME", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, personTableInfo.MiddleName.Size) }, _StdTextOperations, ProcessPersonMiddleName));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.LastName, T, "LASTNAME", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, personTableInfo.Lastname.Size) }, _StdTextOperations, ProcessPersonLastname));
            // The birth date uses the unlimited date control and, unlike NewDateField, can be
            // cleared.
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.BirthDate, T, "BIRTHDATE", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.UnlimitedDate, 0) }, _SetOrClearOperations, ProcessPersonBirthDay));
            fieldInfos.Add(NewListField(PersonFieldValueKeys.PersonCountry, T, "COUNTRY", I, false, "country", false, ProcessPersonOppositeCountryId));
            fieldInfos.Add(NewUrlField(T, I, m => ((Person)m).Urls));
            fieldInfos.Add(NewEmailField(T, I, m => ((Person)m).Emails));
            fieldInfos.Add(NewPhoneField(PersonFieldValueKeys.MobilePhone, T, "MOBILEPHONE", I, m => ((Person)m).MobilePhones));
            fieldInfos.Add(NewPhoneField(PersonFieldValueKeys.DirectPhone, T, "DIRECTPHONE", I, m => ((Person)m).OfficePhones));
            fieldInfos.Add(NewPhoneField(PersonFieldValueKeys.PrivatePhone, T, "PRIVATEPHONE", I, m => ((Person)m).PrivatePhones));
            // The other phone is the person's pager number in this version.
            fieldInfos.Add(NewPhoneField(PersonFieldValueKeys.OtherPhone, T, "OTHERPHONE", I, m => ((Person)m).Pagers));
            fieldInfos.Add(NewPhoneField(PersonFieldValueKeys.DirectFax, T, "DIRECTFAX", I, m => ((Person)m).Faxes));

            AddressTableInfo addressTableInfo = TablesInfo.GetAddressTableInfo();
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddressAddress1, T, "ADDRESS_ADDRESS1", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, addressTableInfo.Address1.Size) }, _StdTextOperations, ProcessPersonAddress1));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddressAddress2, T, "ADDRESS_ADDRESS2", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, addressTableInfo.Address2.Size) }, _StdTextOperations, ProcessPersonAddress2));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddressAddress3, T, "ADDRESS_ADDRESS3", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, addressTableInfo.Address3.Size) }, _StdTextOperations, updaters.UpdatePersonAddress3));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddressZipCode, T, "ADDRESS_ZIPCODE", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, addressTableInfo.Zipcode.Size) }, _StdTextOperations, updaters.UpdatePersonZipCode));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddressZipCity, T, "ADDRESS_CITY", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, addressTableInfo.City.Size) }, _StdTextOperations, updaters.UpdatePersonCity));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddressState, T, "ADDRESS_STATE", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, addressTableInfo.State.Size) }, _StdTextOperations, updaters.UpdatePersonState));
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.AddressCounty, T, "ADDRESS_COUNTY", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, addressTableInfo.County.Size) }, _StdTextOperations, updaters.UpdatePersonCounty));
            // The portrait entry offers clear only; the string control gets size 0.
            fieldInfos.Add(NewStdField(PersonFieldValueKeys.Portrait, T, "PORTRAIT", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.String, 0) },
                new OperationInfo[] { new OperationInfo(OperationTypes.Clear, "[SR_BULKUPDATE_OPERATION_CLEAR]") }, updaters.UpdatePersonPortrait));

            // Disconnecting needs both the preference to be off and the "allow-manage-entities"
            // right.
            if (!personsMandatoryContact && FunctionRightCache.GetCurrent().HasFunctionRight("allow-manage-entities"))
                fieldInfos.Add(NewStdField(PersonFieldValueKeys.DisconnectFromContact, T, "DISCONNECTFROMCONTACT", I, false, new ControlInfo[] { new ControlInfo(FieldTypes.DisconnectFromContact, 0) },
                    _SetOperations, updaters.DisconnectPersonFromContact));

            AddUdefFields(UDefType.Person, I, ref fieldInfos);
            AddExtraFields("person", I, ref fieldInfos);
            return fieldInfos.ToArray();
        }

        #endregion

        #region Project

        public static FieldValueInfo[] GetAvailableProjectFields()
        {
            // The model is cast to Project inside each updater.
            List<FieldValueInfo> fieldInfos = new List<FieldValueInfo>();
            ProjectTableInfo projectTableInfo = TablesInfo.GetProjectTableInfo();
            const string T = "PROJECT";
            const string I = "Project";
            Func<object, ProjectRow> row = m => ((Project)m).Row;

            // The responsible associate cannot be cleared, and unlike sale, document and
            // selection, the user group is left unchanged.
            fieldInfos.Add(NewListField(ProjectFieldValueKeys.Responsible, T, "RESPONSIBLE", I, true, "associate", false, (m, f) => row(m).AssociateId = GetIntValue(f)));
            // Type and status are chosen together, one value each.
            fieldInfos.Add(NewStdField(ProjectFieldValueKeys.TypeAndStatus, T, "TYPESTATUS", I, true,
                new ControlInfo[] { new ControlInfo(FieldTypes.Dropdownlist, "ProjectType"), new ControlInfo(FieldTypes.Dropdownlist, "ProjectStatus") },
                _SelectOneOperations,
                (m, f) =>
                {
                    // Fewer than two values fail. Values[0] is the type and Values[1] is the
                    // status; a third value is ignored.
                    if (f.Values == null || f.Values.Length < 2)
                        ThrowInvalidValue(f);
                    row(m).TypeIdx = CultureDataFormatter.ParseEncodedInt(f.Values[0]);
                    row(m).StatusIdx = CultureDataFormatter.ParseEncodedInt(f.Values[1]);
                }));
            // Completed is stored as a short 1 or 0 in the Done column.
            fieldInfos.Add(NewCheckField(ProjectFieldValueKeys.Done, T, "COMPLETED", I, true, m => row(m).Done != 0, (m, v) => row(m).Done = (short)(v ? 1 : 0)));
            fieldInfos.Add(NewTextField(ProjectFieldValueKeys.Number, T, "NUMBER", I, false, projectTableInfo.ProjectNumber.Size, m => row(m).ProjectNumber, (m, v) => row(m).ProjectNumber = v));
            fieldInfos.Add(NewUrlField(T, I, m => ((Project)m).Urls));
            fieldInfos.Add(NewTextField(ProjectFieldValueKeys.Name, T, "NAME", I, false, projectTableInfo.Name.Size, m => row(m).Name, (m, v) => row(m).Name = v));
            fieldInfos.Add(NewDescriptionField(T, I, m => ((Project)m).ProjectText));
            fieldInfos.Add(NewDateField(ProjectFieldValueKeys.EndDate, T, "ENDDATE", I, false, (m, v) => row(m).EndDate = v));
            // "project" is the key looked up in the current dictionary to find the table number of
            // the links.
            fieldInfos.Add(NewActivityLinkField("project", T, I, m => ((Project)m).LinksHelper));
            fieldInfos.Add(NewPublishedField(T, I, m => ((Project)m).PublishHelper));

            AddUdefFields(UDefType.Project, I, ref fieldInfos);
            AddExtraFields("project", I, ref fieldInfos);
            return fieldInfos.ToArray();
        }

        #endregion

        #region Sale

        public static FieldValueInfo[] GetAvailableSaleFields()
        {
            // The model is cast to the Sale entity through the alias at the top of the file.
            List<FieldValueInfo> fieldInfos = new List<FieldValueInfo>();
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
            const string T = "SALE";
            const string I = "Sale";
            Func<object, SaleRow> row = m => ((Sale)m).Row;

            fieldInfos.Add(NewListField(SaleFieldValueKeys.Owner, T, "USERID", I, true, "associate", false, (m, f) =>
            {
                int associateId = GetIntValue(f);
                row(m).AssociateId = associateId;
                // A new owner brings the owner's default user group, as for appointments.
                row(m).GroupIdx = UserGroupCache.GetCurrent().GetDefaultUserGroup(associateId);
            }));
            // The project can be cleared, which stores 0.
            fieldInfos.Add(NewListField(SaleFieldValueKeys.ProjectId, T, "PROJECTID", I, false, "project", true, (m, f) => row(m).ProjectId = GetIntValueOrZeroOnClear(f)));
            // Sale type and stage are chosen together, one value each.
            fieldInfos.Add(NewStdField(SaleFieldValueKeys.TypeAndStage, T, "TYPESTAGE", I, true,
                new ControlInfo[] { new ControlInfo(FieldTypes.Dropdownlist, "SaleType"), new ControlInfo(FieldTypes.Dropdownlist, "SaleStage") },
                _SelectOneOperations,
                (m, f) =>
                {
                    // The first value is the sale type and the second is stored in ProbabilityIdx
                    // as the stage.
                    if (f.Values == null || f.Values.Length < 2)
                        ThrowInvalidValue(f);
                    row(m).SaleTypeId = CultureDataFormatter.ParseEncodedInt(f.Values[0]);
                    row(m).ProbabilityIdx = CultureDataFormatter.ParseEncodedInt(f.Values[1]);
                }));
            fieldInfos.Add(NewDateField(SaleFieldValueKeys.Date, T, "DATE", I, true, (m, v) => row(m).Saledate = v));
            fieldInfos.Add(NewTextField(SaleFieldValueKeys.Heading, T, "HEADING", I, false, saleTableInfo.Heading.Size, m => row(m).Heading, (m, v) => row(m).Heading = v));
            fieldInfos.Add(NewDescriptionField(T, I, m => ((Sale)m).SaleText));
            fieldInfos.Add(NewTextField(SaleFieldValueKeys.Number1, T, "NUMBER", I, false, saleTableInfo.Number1.Size, m => row(m).Number1, (m, v) => row(m).Number1 = v));
            fieldInfos.Add(NewDecimalField(SaleFieldValueKeys.EarningAmount, T, "EARNING", I, false, (m, v) => row(m).Earning = v));
            fieldInfos.Add(NewDecimalField(SaleFieldValueKeys.EarningPercent, T, "EARNINGPERCENT", I, false, (m, v) => row(m).EarningPercent = v));
            fieldInfos.Add(NewDecimalField(SaleFieldValueKeys.Amount, T, "AMOUNT", I, true, (m, v) => row(m).Amount = v));
            // Probability is a plain int control and is cast to short before it is stored.
            fieldInfos.Add(NewStdField(SaleFieldValueKeys.Probability, T, "PROBABILITY", I, false,
                new ControlInfo[] { new ControlInfo(FieldTypes.Int, 0) }, _SetOperations, (m, f) => row(m).Probability = (short)GetIntValue(f)));
            // Source, competitor, the three reasons and credited can all be cleared to 0.
            fieldInfos.Add(NewListField(SaleFieldValueKeys.Source, T, "SOURCE", I, false, "Source", true, (m, f) => row(m).SourceId = GetIntValueOrZeroOnClear(f)));
            fieldInfos.Add(NewListField(SaleFieldValueKeys.Competitor, T, "COMPETITOR", I, false, "Comptr", true, (m, f) => row(m).ComptrId = GetIntValueOrZeroOnClear(f)));
            fieldInfos.Add(NewListField(SaleFieldValueKeys.ReasonSold, T, "REASONSOLD", I, false, "ReasonSold", true, (m, f) => row(m).ReasonSoldId = GetIntValueOrZeroOnClear(f)));
            fieldInfos.Add(NewListField(SaleFieldValueKeys.ReasonLost, T, "REASONLOST", I, false, "Reason", true, (m, f) => row(m).ReasonId = GetIntValueOrZeroOnClear(f)));
            fieldInfos.Add(NewListField(SaleFieldValueKeys.ReasonStalled, T, "REASONSTALLED", I, false, "ReasonStalled", true, (m, f) => row(m).ReasonStalledId = GetIntValueOrZeroOnClear(f)));
            fieldInfos.Add(NewListField(SaleFieldValueKeys.Credited, T, "CREDITED", I, false, "Credited", true, (m, f) => row(m).CreditedId = GetIntValueOrZeroOnClear(f)));
            // Currency, unlike the lists above it, cannot be cleared.
            fieldInfos.Add(NewListField(SaleFieldValueKeys.Currency, T, "CURRENCY", I, false, "Currency", false, (m, f) => row(m).CurrencyId = GetIntValue(f)));
            fieldInfos.Add(NewVisibleForField(T, I, m => ((Sale)m).VisibleForHelper));
            fieldInfos.Add(NewActivityLinkField("sale", T, I, m => ((Sale)m).LinksHelper));
            fieldInfos.Add(NewPublishedField(T, I, m => ((Sale)m).PublishHelper));

            AddUdefFields(UDefType.Sale, I, ref fieldInfos);
            AddExtraFields("sale", I, ref fieldInfos);
            return fieldInfos.ToArray();
        }

        #endregion

        #region Document

        /// <summary>
        /// A document's owner, project, sale, date, done state and visibility are those of the
        /// appointment row the document stands in.
        /// </summary>
        public static FieldValueInfo[] GetAvailableDocumentFields()
        {
            // Most updaters here go through the DocumentAppointment of the document. Subject,
            // references and description are set on the document itself.
            List<FieldValueInfo> fieldInfos = new List<FieldValueInfo>();
            DocumentTableInfo documentTableInfo = TablesInfo.GetDocumentTableInfo();
            const string T = "DOCUMENT";
            const string I = "Document";
            Func<object, Appointment> appointment = m => ((Document)m).DocumentAppointment;

            // Any status other than Completed counts as unchecked, so toggle on such a document
            // sets Completed. Unchecking always sets NotStarted.
            fieldInfos.Add(NewCheckField(DocumentFieldValueKeys.Done, T, "COMPLETED", I, true,
                m => appointment(m).Status == AppointmentStatus.Completed,
                (m, v) => appointment(m).Status = v ? AppointmentStatus.Completed : AppointmentStatus.NotStarted));
            fieldInfos.Add(NewListField(DocumentFieldValueKeys.Owner, T, "USERID", I, true, "associate", false, (m, f) =>
            {
                int associateId = GetIntValue(f);
                appointment(m).Row.AssociateId = associateId;
                appointment(m).Row.GroupIdx = UserGroupCache.GetCurrent().GetDefaultUserGroup(associateId);
            }));
            // Project and sale can each be cleared to 0 on the appointment row.
            fieldInfos.Add(NewListField(DocumentFieldValueKeys.ProjectId, T, "PROJECTID", I, false, "project", true, (m, f) => appointment(m).Row.ProjectId = GetIntValueOrZeroOnClear(f)));
            fieldInfos.Add(NewListField(DocumentFieldValueKeys.SaleId, T, "SALEID", I, false, "sale", true, (m, f) => appointment(m).Row.SaleId = GetIntValueOrZeroOnClear(f)));
            fieldInfos.Add(NewDateField(DocumentFieldValueKeys.Date, T, "DATE", I, true, (m, v) =>
            {
                // The date moves the whole document activity, keeping its length.
                TimeSpan length = appointment(m).EndDate - appointment(m).DoBy;
                // The length is taken before DoBy changes, since EndDate is derived from it.
                // Example: DoBy 09:00 and EndDate 10:30 with a new date of 14:00 give an EndDate
                // of 15:30.
                appointment(m).DoBy = v;
                appointment(m).EndDate = v + length;
            }));
            // The subject is the document Header, sized by its column.
            fieldInfos.Add(NewTextField(DocumentFieldValueKeys.Subject, T, "SUBJECT", I, false, documentTableInfo.Header.Size, m => ((Document)m).Header, (m, v) => ((Document)m).Header = v));
            fieldInfos.Add(NewDescriptionField(T, I, m => ((Document)m).DocumentText));
            fieldInfos.Add(NewTextField(DocumentFieldValueKeys.OurRef, T, "OURREF", I, false, documentTableInfo.OurRef.Size, m => ((Document)m).OurRef, (m, v) => ((Document)m).OurRef = v));
            fieldInfos.Add(NewTextField(DocumentFieldValueKeys.YourRef, T, "YOURREF", I, false, documentTableInfo.YourRef.Size, m => ((Document)m).YourRef, (m, v) => ((Document)m).YourRef = v));
            fieldInfos.Add(NewVisibleForField(T, I, m => appointment(m).VisibleForHelper));
            // The links helper is got by blocking on GetLinksHelperAsync each time the update
            // runs.
            fieldInfos.Add(NewActivityLinkField("document", T, I, m => ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => ((Document)m).GetLinksHelperAsync())));
            fieldInfos.Add(NewPublishedField(T, I, m => ((Document)m).PublishHelper));

            AddUdefFields(UDefType.Document, I, ref fieldInfos);
            AddExtraFields("document", I, ref fieldInfos);
            return fieldInfos.ToArray();
        }

        #endregion

        #region Selection

        public static FieldValueInfo[] GetAvailableSelectionFields()
        {
            // Selections get no user-defined or extra fields, no activity link and no published
            // entry.
            List<FieldValueInfo> fieldInfos = new List<FieldValueInfo>();
            SelectionTableInfo selectionTableInfo = TablesInfo.GetSelectionTableInfo();
            const string T = "SELECTION";
            const string I = "Selection";
            Func<object, SelectionRow> row = m => ((Selection)m).Row;

            fieldInfos.Add(NewCheckField(SelectionFieldValueKeys.Done, T, "COMPLETED", I, true, m => row(m).Done != 0, (m, v) => row(m).Done = (short)(v ? 1 : 0)));
            // The category comes from the "SearchCat" list and clears to 0.
            fieldInfos.Add(NewListField(SelectionFieldValueKeys.Category, T, "CATEGORY", I, true, "SearchCat", true, (m, f) => row(m).SearchCatId = GetIntValueOrZeroOnClear(f)));
            // The owner sets the associate and then the default user group of that associate, as
            // for sales and documents.
            fieldInfos.Add(NewListField(SelectionFieldValueKeys.Owner, T, "USERID", I, true, "associate", false, (m, f) =>
            {
                int associateId = GetIntValue(f);
                row(m).AssociateId = associateId;
                row(m).GroupIdx = UserGroupCache.GetCurrent().GetDefaultUserGroup(associateId);
            }));
            fieldInfos.Add(NewTextField(SelectionFieldValueKeys.Name, T, "NAME", I, false, selectionTableInfo.Name.Size, m => row(m).Name, (m, v) => row(m).Name = v));
            // SelectionText may be null, and then the description update leaves the selection
            // alone.
            fieldInfos.Add(NewDescriptionField(T, I, m => ((Selection)m).SelectionText));
            fieldInfos.Add(NewVisibleForField(T, I, m => ((Selection)m).VisibleForHelper));

            return fieldInfos.ToArray();
        }

        #endregion
    }
}
