/*
 * Adds preference-editing dialogs to a configuration XML document. DoParse fetches preference
 * descriptions per card id from PreferencesInfoCache and, for each matching card element, handles
 * every section in order. For each section it builds a view holding a two-column grid of label and
 * control rows, then adds a viewref for that view to the card's tabbed views, then records the
 * section name in the PreferencesDataHandler config of a page. Value types pick the control kind,
 * ids come from section and key with dots turned into underscores, and license-rights nodes are
 * attached where a section or key maps to a license identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    [ConfigurationParserPlugin("Edit preferences parser", 100)]
    public sealed class EditPreferencesParser : ConfigurationParserBase
    {
        /// <summary>
        /// List names passed to GenerateMDOListControl for preferences whose value type is a
        /// contact, project or selection id.
        /// </summary>
        const string _contactTableName = "contact";
        const string _personTableName = "person";
        const string _projectTableName = "project";
        const string _selectionTableName = "selection";

        /// <summary>
        /// Maps a preference key, or a section name, to the license identifier that
        /// AppendLicensesNode writes into a license-rights node. It is filled once by the static
        /// constructor and only read afterwards.
        /// </summary>
        private static Dictionary<string, string> _licenseCheckDictionary;

        /// <summary>
        /// Runs once before the type is first used, so the dictionary is filled before any parse
        /// reads it.
        /// </summary>
        static EditPreferencesParser()
        {
            // we need a dictionary with key being the preference key name and value is the license identifier needed to see the preference
            _licenseCheckDictionary = new Dictionary<string, string>
            {
                {"DefaultSaleRememberVisibleFor", "zenretix.sale-cal"},
                { "DefaultSaleType", "zenretix.sale-cal"}, 
                { "DefaultProjectType", "zenretix.project-cal" },
                { "DefaultSelectionCategory", "zenretix.selection-cal" },
                { "DefaultSelectionVisibleFor", "zenretix.selection-cal" },
                { "EnableCurrency", "zenretix.sale-cal" },
                { "OurCurrencyId", "zenretix.sale-cal" },
                { "DefaultAppointmentQuoteApprovedTaskId", "zenretix.sale-cal" },
                { "DefaultAppointmentQuoteTaskId", "zenretix.sale-cal" },
                { "DefaultQuoteDocumentType", "zenretix.sale-cal" }
            };
        }

        /// <summary>
        /// Preference info is looked up for the provider, application and instance values held by
        /// the base class. Ids that have no matching card in the document are skipped without any
        /// output.
        /// </summary>
        protected override void DoParse(XmlDocument configuration)
        {
            var configurations = PreferencesInfoCache.GetCurrent().GetInfo(_provider, _application, _instance);

            foreach (var id in configurations.Keys)
            {
                // The XPath starts with "//", so the whole document is searched and only the first
                // card with that id is used.
                var card = configuration.SelectSingleNode("//card[@id='" + id + "']");
                if (card != null)
                    GenerateEditPreferencesConfig(card, configurations[id]);
            }
        }

        /// <summary>
        /// Sections are handled in the order config.Sections yields them, which is also the order
        /// of the generated views and viewrefs.
        /// </summary>
        private void GenerateEditPreferencesConfig(XmlNode target, PreferencesInfoCache.PreferencesConfigurationInfo config)
        {
            foreach (var section in config.Sections)
                GenerateSection(target, config, section);
        }

        /// <summary>
        /// All three steps use the same section string, so the view id written by
        /// GenerateSectionView matches the viewref text from GenerateViewReference. Each step
        /// checks for its own anchor node, so one can be skipped while the others still run.
        /// </summary>
        private void GenerateSection(XmlNode target, PreferencesInfoCache.PreferencesConfigurationInfo config, string section)
        {
            GenerateSectionView(target, config, section);
            GenerateViewReference(target, section);
            GenerateDataHandlerSection(target, config, section);            
        }

        private void GenerateDataHandlerSection(XmlNode target, PreferencesInfoCache.PreferencesConfigurationInfo config, string section)
        {
            // The path begins with "//", so it searches the whole owner document rather than only
            // this card. If no PreferencesDataHandler datahandler exists on that page, the section
            // is not registered.
            var page = target.SelectSingleNode("//page[@id='" + config._dataHandlerPage + "']/data/datahandlers/datahandler[@type='PreferencesDataHandler']");
            if (page != null)
            {
                // The config and sections containers are created only on first use. Later calls
                // reuse them, so each section adds one more section element, and a repeated
                // section name gives a repeated entry.
                var node = page.SelectSingleNode("config");
                if (node == null)
                {
                    node = target.OwnerDocument.CreateElement("config");
                    page.AppendChild(node);
                }
                
                var sections = node.SelectSingleNode("sections");
                if (sections == null)
                {
                    sections = target.OwnerDocument.CreateElement("sections");
                    node.AppendChild(sections);
                }

                var s = target.OwnerDocument.CreateElement("section");
                s.AppendChild(target.OwnerDocument.CreateTextNode(section));
                sections.AppendChild(s);
            }
        }

        private void GenerateSectionView(XmlNode target, PreferencesInfoCache.PreferencesConfigurationInfo config, string section)
        {
            // The views are searched within this card only.
            var views = target.SelectSingleNode(".//views");
            // When the card has no views element, no view or controls are built for the section,
            // although the viewref and data handler steps still run.
            if (views != null)
            {
                var controls = GenerateViewControlGroup(views, config, section);

                var prefs = config.GetSectionDescription(section);

                // Rows are numbered in Prefkey order. The "." entry is skipped before the counter
                // moves, so keys ".", "A", "B" give A row 0 and B row 1.
                int rowNo = 0;
                foreach (var key in prefs.Values.OrderBy(r => r.Prefkey))
                {
                    if (key.Prefkey == ".")
                        continue; // "." means the section itself is found - don't add it

                    GenerateLabelControlPair(controls, key, rowNo++);
                }
            }
        }

        private XmlElement GenerateViewControlGroup(XmlNode target, PreferencesInfoCache.PreferencesConfigurationInfo config, string section)
        {
            PrefDescRecordData prefDesc;
            if (!config.GetSectionDescription(section).TryGetValue(".", out prefDesc))
            {
                // no information exists for this, make a dummy object
                prefDesc = new PrefDescRecordData()
                {
                    AccessFlags = PrefDescAccessFlags.adminGUI | PrefDescAccessFlags.CRMGUI,
                    IsBuiltin = 1,
                    MaxLevel = PreferenceLevel.Individual,
                    Name = section,
                    Prefsection = section,
                    Prefkey = "."
                };
            }

            var view = target.OwnerDocument.CreateElement("view");
            view.SafeSetAttribute("id", ViewId(section));
            // The protocol is the section lowered and with dots replaced, for example "Sale.Extra"
            // becomes "sale_extra".
            view.SafeSetAttribute("soprotocol", RemoveDot(section.ToLowerInvariant()));
            view.SafeSetAttribute("type", "SoDialogView");

            if (prefDesc != null)
            {
                view.SafeSetChildNodeText("caption", prefDesc.Name).SafeSetAttribute("binding", "multilanguagestring");
                view.SafeSetChildNodeText("tooltip", prefDesc.Description).SafeSetAttribute("binding", "multilanguagestring");
                view.SafeSetChildNodeText("iconhint", config.GetIconForSection(section));
            }

            SafeSetConfigNode(view, "nopadding", "true");

            // add controlgroup
            var controlGroups = target.OwnerDocument.CreateElement("controlgroups");
            var controlGroup = target.OwnerDocument.CreateElement("controlgroup");
            controlGroup.SafeSetAttribute("id", ControlGroupId(section));
            controlGroup.SafeSetAttribute("type", "SoControlGroup", XmlUtil.Override.Override);
            SafeSetConfigNode(controlGroup, "grouptype", "grid");
            SafeSetConfigNode(controlGroup, "cssclass", "preferencegroup");

            // set the first column of the grid to 1%, the second to the rest of the space
            var cellWidths = target.OwnerDocument.CreateElement("cellwidths");
            var cell1 = target.OwnerDocument.CreateElement("cellwidth");
            var cell2 = target.OwnerDocument.CreateElement("cellwidth");
            cell1.AppendChild(target.OwnerDocument.CreateTextNode("1%"));
            cell2.AppendChild(target.OwnerDocument.CreateTextNode("99%"));
            cellWidths.AppendChild(cell1);
            cellWidths.AppendChild(cell2);

            // The border flag and the 1%/99% widths go into the control group's config child,
            // which is expected to exist after the grouptype and cssclass settings above. The two
            // widths match the label in column 0 and the control in column 1.
            var config2 = controlGroup.SelectSingleNode("config");
            var border = target.OwnerDocument.CreateElement("border");
            border.AppendChild(target.OwnerDocument.CreateTextNode("true"));
            config2.AppendChild(border);

            config2.AppendChild(cellWidths);

            var controls = target.OwnerDocument.CreateElement("controls");

            // The view goes into the card's views element, and controlgroups is appended before
            // the license node, so license-rights follows controlgroups inside the view. The empty
            // controls element is returned for the caller to fill with rows.
            target.AppendChild(view);
            view.AppendChild(controlGroups);
            AppendLicensesNode(section, view);

            controlGroups.AppendChild(controlGroup);
            controlGroup.AppendChild(controls);

            return controls;
        }

        /// <summary>
        /// Called with a section name for views and with a preference key for labels and controls.
        /// "Sale" is handled before the dictionary lookup. For any other string without an entry,
        /// nothing is appended.
        /// </summary>
        private static void AppendLicensesNode(string matchString, XmlNode nodeToAppendTo)
        {
            string reqPluginName = string.Empty;

            if (matchString == "Sale")
                reqPluginName = "zenretix.sale-cal";
            else if (_licenseCheckDictionary.ContainsKey(matchString))
                reqPluginName = _licenseCheckDictionary[matchString];

            // The result looks like <license-rights><license-right type="hide"
            // reason="">id</license-right></license-rights>. For example, key "DefaultSaleType"
            // gives id zenretix.sale-cal on both its label and its control, so both are hidden
            // together.
            if (!reqPluginName.IsNullOrEmpty())
            {
                var licenseRights = nodeToAppendTo.OwnerDocument.CreateElement("license-rights");
                var licenseRight = nodeToAppendTo.OwnerDocument.CreateElement("license-right");
                var typeAttr = nodeToAppendTo.OwnerDocument.CreateAttribute("type");
                var reasonAttr = nodeToAppendTo.OwnerDocument.CreateAttribute("reason");

                typeAttr.InnerText = "hide";
                reasonAttr.InnerText = string.Empty;
                if (licenseRight.Attributes != null)
                {
                    licenseRight.Attributes.Append(typeAttr);
                    licenseRight.Attributes.Append(reasonAttr);
                }

                licenseRights.AppendChild(licenseRight);
                licenseRight.AppendChild(nodeToAppendTo.OwnerDocument.CreateTextNode(reqPluginName));
                nodeToAppendTo.AppendChild(licenseRights);
            }
        }

        /// <summary>
        /// The label and the control share one row number, with the label in column 0 and the
        /// control in column 1.
        /// </summary>
        private void GenerateLabelControlPair(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            GenerateLabel(controls, key, rowNo);
            GenerateControl(controls, key, rowNo);
        }

        private void GenerateControl(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            // A value type with no case here leaves the row with only its label. ListTableRef
            // derives its list name from the MaxValue and MinValue fields, while the id types use
            // fixed list names.
            switch (key.ValueType)
            {
                case PrefDescValueType.Number:
                    GenerateNumberControl(controls, key, rowNo);
                    break;
                case PrefDescValueType.Text:
                    GenerateTextControl(controls, key, rowNo);
                    break;
                case PrefDescValueType.Bool:
                    GenerateBoolControl(controls, key, rowNo);
                    break;
                case PrefDescValueType.ListOfValues:
                    GeneratePrefDescLineListControl(controls, key, rowNo);
                    break;
                case PrefDescValueType.ListTableRef:
                    GenerateListControl(controls, key, rowNo, PrefDescRowHelper.TableNameFromSpec(key.MaxValue, key.MinValue));
                    break;
                case PrefDescValueType.ContactID:
                    GenerateListControl(controls, key, rowNo, _contactTableName);
                    break;
                case PrefDescValueType.Time:
                    GenerateTimeListControl(controls, key, rowNo);
                    break;
                case PrefDescValueType.ProjectID:
                    GenerateListControl(controls, key, rowNo, _projectTableName);
                    break;
                case PrefDescValueType.SelectionID:
                    GenerateListControl(controls, key, rowNo, _selectionTableName);
                    break;
                case PrefDescValueType.TimeZone:
                    GenerateTimeZoneListControl(controls, key, rowNo);
                    break;
            }
        }

        private void GenerateNumberControl(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            var control = GenerateControlNode(controls, key, rowNo, "SoTextBox");
            control.SafeSetAttribute("width", "187px");
            SafeSetConfigNode(control, "type", "integer");

            // A min and max that are both 0 mean no range, so the bounds become Int32.MinValue and
            // Int32.MaxValue. For example, min 0 and max 10 gives a 0 to 10 range. allowblank lets
            // the field be left empty.
            var hasMinMax = key.MaxValue != 0 || key.MinValue != 0;
            var validationNode = AddValidation(control, "RangeValidation");
            SafeSetConfigNode(validationNode, "min-value", hasMinMax ? key.MinValue.ToString() : Int32.MinValue.ToString());
            SafeSetConfigNode(validationNode, "max-value", hasMinMax ? key.MaxValue.ToString() : Int32.MaxValue.ToString());
            SafeSetConfigNode(validationNode, "datatype", "integer");
            SafeSetConfigNode(validationNode, "allowblank", "true");
        }

        private void GenerateTextControl(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            // A single-row alphanumeric box that accepts at most 1023 characters.
            var control = GenerateControlNode(controls, key, rowNo, "SoTextBox");
            control.SafeSetAttribute("width", "187px");
            SafeSetConfigNode(control, "type", "alphanumeric");
            SafeSetConfigNode(control, "max-length", "1023");
            SafeSetConfigNode(control, "rows", "1");
        }

        private void GenerateBoolControl(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            // A horizontal radio list whose Yes and No items store "1" and "0". The bracketed
            // names are resource tokens. The items element is added to the config child of the
            // control.
            var config = GenerateControlNode(controls, key, rowNo, "SoRadioButtonList");
            SafeSetConfigNode(config, "repeatdirection", "Horizontal");
            SafeSetConfigNode(config, "repeatlayout", "table");
            SafeSetConfigNode(config, "allowblank", "true");

            var itemYes = config.OwnerDocument.CreateElement("item");
            itemYes.SafeSetAttribute("name", "[SR_YES]", XmlUtil.Override.Override);
            itemYes.SafeSetAttribute("value", "1", XmlUtil.Override.Override);
            itemYes.SafeSetAttribute("onclick", string.Empty, XmlUtil.Override.Override);

            var itemNo = config.OwnerDocument.CreateElement("item");
            itemNo.SafeSetAttribute("name", "[SR_NO]", XmlUtil.Override.Override);
            itemNo.SafeSetAttribute("value", "0", XmlUtil.Override.Override);
            itemNo.SafeSetAttribute("onclick", string.Empty, XmlUtil.Override.Override);

            var items = config.OwnerDocument.CreateElement("items");
            items.AppendChild(itemYes);
            items.AppendChild(itemNo);

            var c = config.SelectSingleNode("config");
            c.AppendChild(items);
        }

        private void GeneratePrefDescLineListControl(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            // The list's extra info is built from the section and key, and "type" is passed as the
            // property key, so this is the only path that sets propertykey.
            GenerateMDOListControl(controls, key, rowNo, "PreferenceLineItem",
                    PreferenceLineItemProvider.CreateAdditionalInfo(key.Prefsection, key.Prefkey),
                    "type");
        }

        private void GenerateTimeZoneListControl(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            // Uses the fixed TimeZone list with a fetcher attribute on the listname node instead
            // of GenerateMDOListControl. It always shows icons from the flag path and allows
            // search.
            var control = GenerateControlNode(controls, key, rowNo, "SoMDOControl");
            control.SafeSetAttribute("width", "200px");
            XmlUtil.SafeSetAttribute(SafeSetConfigNode(control, "listname", "TimeZone"), "fetcher", "SoTimeZoneMDOControlDataFetcher");
            // The tooltip is bound to data at the data handler path plus the tooltip suffix, in
            // place of the plain description text set by GenerateControlNode.
            control.SafeSetChildNodeText("tooltip", GetDataHandler(key) + ZenreTix.CRM.Entities.EntityUdefHelper.DisplayTooltipSuffix).SafeSetAttribute("binding", "data");
            SafeSetConfigNode(control, "globalsort", "true");
            SafeSetConfigNode(control, "customiconpath", "Images/SmallFlag/");
            SafeSetConfigNode(control, "useheadingname", "true");

            SafeSetConfigNode(control, "onlyhistorywithemptysearch", "false");
            var id = control.SafeGetRequiredAttribute("id");
            SafeSetConfigNode(control, "searchable", "true");
            SafeSetConfigNode(control, "showicons", "true");
            // data source is bound to data handler
            SafeSetConfigNode(control, "displaytext-datasource", GetDataHandler(key) + ZenreTix.CRM.Entities.EntityUdefHelper.DisplayTextSuffix);
            SafeSetConfigNode(control, "mode", "normal");
        }

        private void GenerateTimeListControl(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            // Time preferences use the fixed "Time" list and pass no extra info or property key.
            GenerateMDOListControl(controls, key, rowNo, "Time", null, null);
        }

        private void GenerateListControl(XmlElement controls, PrefDescRecordData key, int rowNo, string listName)
        {
            // Covers table references and the contact, project and selection ids, with no extra
            // info or property key.
            GenerateMDOListControl(controls, key, rowNo, listName, null, null);
        }


        /// <param name="extraInfo">if supplied, will set the extrainfo attribute on the control's listname config node</param>
        private void GenerateMDOListControl(XmlElement controls, PrefDescRecordData key, int rowNo, string listName, string extraInfo, string keyField)
        {
            var control = GenerateControlNode(controls, key, rowNo, "SoMDOControl");
            control.SafeSetAttribute("width", "200px");
            var withNoSelectionSuffix = ListWithNoSelectionProvider.Suffix;

            // Only the System/OwnCountry preference gets the flag icon path; the comparison
            // ignores case.
            if (StringComparer.InvariantCultureIgnoreCase.Equals(key.Prefsection, "System")
                && StringComparer.InvariantCultureIgnoreCase.Equals(key.Prefkey, "OwnCountry"))
            {
                SafeSetConfigNode(control, "customiconpath", "Images/SmallFlag/");
            }

            // Any ListWithNoSelectionProvider suffix is first stripped from the list name and then
            // added back unless MinValue is -1. So a MinValue of -1 selects the plain list, and
            // any other value selects the with-no-selection variant. "ticketStatusWithNoSelection"
            // is renamed before the strip.
            if (key.MinValue == -1)
                withNoSelectionSuffix = (string.Empty);
            if (listName == "ticketStatusWithNoSelection")
                listName = "ticketTicketStatusWithNoSelection";
            if (listName.EndsWith(ListWithNoSelectionProvider.Suffix))
                listName = listName.Substring(0, listName.Length - (ListWithNoSelectionProvider.Suffix.Length));
            var listNode = SafeSetConfigNode(control, "listname", listName + withNoSelectionSuffix);

            // The extrainfo attribute is written only when the caller supplied extra info.
            if (!string.IsNullOrEmpty(extraInfo))
                listNode.SafeSetAttribute("extrainfo", extraInfo);
            else if (key.MinValue != 0)
                extraInfo = key.MinValue.ToString();

            control.SafeSetChildNodeText("tooltip", GetDataHandler(key) + ZenreTix.CRM.Entities.EntityUdefHelper.DisplayTooltipSuffix).SafeSetAttribute("binding", "data");

            // The lookup uses the list name after the suffix is stripped. A name that is a table
            // in the dictionary and not an MDO list gives a searchable control without icons. A
            // name that is not a table, or is an MDO list, gives icons and no search.
            var dict = QuadaDor.GetCurrent().Dictionary;

            if (dict.HasTable(listName) && !dict[listName].IsMDOList)
            {
                SafeSetConfigNode(control, "onlyhistorywithemptysearch", "true");
                var id = control.SafeGetRequiredAttribute("id");
                SafeSetConfigNode(control, "searchable", "true");
                SafeSetConfigNode(control, "showicons", "false");
            }   
            else
            {
                SafeSetConfigNode(control, "showicons", "true");
                SafeSetConfigNode(control, "searchable", "false");
            }
            // data source is bound to data handler
            SafeSetConfigNode(control, "displaytext-datasource", GetDataHandler(key) + ZenreTix.CRM.Entities.EntityUdefHelper.DisplayTextSuffix);
            SafeSetConfigNode(control, "mode", "normal");

            if (!string.IsNullOrEmpty(keyField))
                SafeSetConfigNode(control, "propertykey", keyField);
        }

        /// <summary>
        /// Builds the shared control element in column 1 with its datasource bound to the data
        /// handler path, and the caller then adds type-specific settings. For example, a number
        /// with description "Max rows", min 1 and max 100 gets the tooltip "Max rows" followed,
        /// after Environment.NewLine, by "[SR_PREFERENCE_MIN] 1, [SR_PREFERENCE_MAX] 100".
        /// </summary>
        private XmlElement GenerateControlNode(XmlElement controls, PrefDescRecordData key, int rowNo, string type)
        {
            var control = controls.OwnerDocument.CreateElement("control");
            control.SafeSetAttribute("id", ControlId(key.Prefsection, key.Prefkey));
            control.SafeSetAttribute("type", type);
            control.SafeSetAttribute("row", rowNo.ToString());
            control.SafeSetAttribute("column", "1");
            control.SafeSetChildNodeText("datasource", GetDataHandler(key));
            
            // build a tooltip that include Description plus Min/Max if it is a number preference with those set
            var tooltipBuilder = new ParameterBuilder(Environment.NewLine);
            tooltipBuilder.Add(key.Description);
            
            if (key.ValueType == PrefDescValueType.Number &&  (key.MinValue != 0 || key.MaxValue != 0))
                tooltipBuilder.Add("[SR_PREFERENCE_MIN] " + key.MinValue.ToString() + ", [SR_PREFERENCE_MAX] " + key.MaxValue.ToString());

            control.SafeSetChildNodeText("tooltip", tooltipBuilder.ToString());


            // The control is attached before its license node is added, so the returned element
            // already sits in controls.
            controls.AppendChild(control);
            AppendLicensesNode(key.Prefkey, control);
            return control;
        }

        /// <summary>
        /// For example, section "System" and key "OwnCountry" give "Preference.System.OwnCountry",
        /// while section "A.B" with key "C" gives "Preference.A$!|B.C". This keeps the dots between
        /// the parts as the only separators.
        /// </summary>
        private static string GetDataHandler(PrefDescRecordData key)
        {
            // replace "dot" in the sections by a special token "$!|" to account for the old kanban seetings, that has been inserted under a dot in the sections
            return "Preference." + key.Prefsection.Replace(".", "$!|") + "." + key.Prefkey.Replace(".", "$!|"); 
        }

        private XmlNode AddValidation(XmlNode control, string validationType)
        {
            // When the validation returned here already has a type, a new validation is appended
            // instead, so repeated calls add validations rather than overwrite the first one.
            var validations = control.SafeSetChildNodeText("validations", null);
            var validation = validations.SafeSetChildNodeText("validation", null);
            if (!string.IsNullOrEmpty(validation.SafeGetAttribute("type")))
            {
                // ops, we already have a validation node, insert a new one
                validation = control.OwnerDocument.CreateElement("validation");
                validations.AppendChild(validation);
            }
            validation.SafeSetAttribute("type", validationType);

            return validation;
        }

        /// <summary>
        /// The caption and tooltip are multilanguage strings, and the license node uses the
        /// preference key, the same as for the paired control.
        /// </summary>
        private void GenerateLabel(XmlElement controls, PrefDescRecordData key, int rowNo)
        {
            var control = controls.OwnerDocument.CreateElement("control");
            control.SafeSetAttribute("id", LabelId(key.Prefsection, key.Prefkey));
            control.SafeSetAttribute("type", "SoPlainLabel");
            control.SafeSetAttribute("row", rowNo.ToString());
            control.SafeSetAttribute("column", "0");
            control.SafeSetChildNodeText("caption", key.Name).SafeSetAttribute("binding", "multilanguagestring");
            control.SafeSetChildNodeText("tooltip", key.Description).SafeSetAttribute("binding", "multilanguagestring");

            controls.AppendChild(control);
            AppendLicensesNode(key.Prefkey, control);
        }

        private void GenerateViewReference(XmlNode target, string section)
        {
            // Only tabbedviews under this card's config are used. If there is none, the view is
            // built but no viewref points to it.
            var views = target.SelectSingleNode(".//config/tabbedviews");
            if (views != null)
            {
                var reference = target.OwnerDocument.CreateElement("viewref");
                reference.AppendChild(target.OwnerDocument.CreateTextNode(ViewId(section)));
                views.AppendChild(reference);
            }
        }

        #region IDs

        /// <summary>
        /// Every id replaces dots with underscores through RemoveDot, so section "A.B" and key
        /// "c.d" give "prefsection_A_B" for the view and "pref_A_B_c_d_control" for the control.
        /// </summary>
        private string ViewId(string section)
        {
            return "prefsection_" + RemoveDot(section);
        }

        private string ControlGroupId(string section)
        {
            return "prefsection_cg_" + RemoveDot(section);
        }

        private string LabelId(string section, string key)
        {
            return "pref_" + RemoveDot(section) + "_" + RemoveDot(key) + "_label";
        }

        private string ControlId(string section, string key)
        {
            return "pref_" + RemoveDot(section) + "_" + RemoveDot(key) + "_control";
        }

        private string RemoveDot(string str)
        {
            // Replaces every dot, not only the first.
            return str.Replace(".", "_");
        }

        #endregion
    }
}
