/*
 * Stores per-element XML configuration as files named "So" + element name + element type +
 * ".config" under root/application/instance folders, and expands user-defined field (udef)
 * definitions into control markup. SimpleFileConfigurationProvider fixes its roots once in the
 * static constructor. Reads and listings walk any custom paths before the base path, while writes
 * and erasures touch only the base path. UdefParser asks its provider for the
 * "Udef"/"Configuration" element and parses each <udef> entry into a UdefConfigurationInfo once
 * per parser instance. On every DoParse it appends label and input <control> nodes to the matching
 * controlgroup's <controls> node: page-one fields as grid rows after the existing ones, "more"
 * fields with absolute pixel positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using static ZenreTix.Configuration.ConfigFile;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    using Data = ZenreTix.Data; // the Data.X names of this file stand in ZenreTix.Data, not ZenreTix.CRM.Data

    /// <summary>
    /// Configuration provider implementation for reading file based configuration (from disk).
    /// </summary>
    [ConfigurationProviderPlugin("File provider", 100)]
    public class SimpleFileConfigurationProvider : ConfigurationProviderBase, IConfigurationSaver
    {
        /// <summary>
        /// Root folder for reads, writes and erasures; set once by the static constructor,
        /// defaulting to App_Data under the application base directory.
        /// </summary>
        private static string _basePath;
        /// <summary>
        /// Extra roots searched before _basePath when reading and listing;
        /// SetRawElementConfiguration and EraseElements never use them.
        /// </summary>
        private static List<String> _alternatePaths;

        /// <summary>
        /// Together with _prefix this gives file names of the form prefix + capitalized element
        /// name + capitalized element type + extension, e.g. "SoGridControl.config".
        /// </summary>
        private static string _extension = ".config";
        private static string _prefix = "So";
        /// <summary>
        /// Sentinel element name: ConstructFileName maps it to an empty name part, and
        /// ListConfigurationElements returns it for files whose name part is empty.
        /// </summary>
        private static string _defaultElementName = "<default>";

        /// <summary>
        /// Runs once per AppDomain. A configured FilePath replaces the App_Data default only when
        /// that directory exists; otherwise a warning is logged and the default stays in use.
        /// </summary>
        static SimpleFileConfigurationProvider()
        {
            _basePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            string basePath = ClientConfigurationProvider.FilePath;
            if (!string.IsNullOrEmpty(basePath))
            {
                if (Directory.Exists(basePath))
                    _basePath = basePath;
                else
                {
                    SoLogger.LogWarning<SimpleFileConfigurationProvider>(
                        "Invalid configuration directory: {confPath}\r\n" +
                        "The NetServer configuration file specifies a path for Web Client configuration XML files (" +
                        basePath + "), but that path does not exist. The default path will be used instead: {basePath}",
                         basePath, _basePath);
                }
            }

            // Taken as given, with no existence check. Folders that don't exist yield nothing
            // later, through DirSearch's empty result or the DirectoryNotFoundException handler in
            // ListConfigurationElements.
            _alternatePaths = ClientConfigurationProvider.CustomPaths;

            SoLogger.LogInformation<SimpleFileConfigurationProvider>("Using Web Client configuration base path: {confPath}", basePath);
        }

        /// <summary>
        /// Resolves an existing file under the base path only, and returns an empty string when
        /// none is found.
        /// </summary>
        private string ConstructFullPath(string application, string instance, string fileName)
        {
            return ConstructFullPathFromBase(_basePath, application, instance, fileName);
        }

        /// <summary>
        /// Searches basePath/application/instance and, depth-first, its subdirectories for the
        /// exact file name, so a file in a nested folder is found too; e.g. fileName "GridControl"
        /// looks for "SoGridControl.config".
        /// </summary>
        private string ConstructFullPathFromBase(string basePath, string application, string instance, string fileName)
        {
            string Path = System.IO.Path.Combine(System.IO.Path.Combine(basePath, application), instance);
            String File = (_prefix + fileName) + _extension;
            return DirSearch(Path, File);
        }

        /// <summary>
        /// Both parts are lowercased and then get an uppercase first letter, so ("myGrid",
        /// "CONTROL") gives "MygridControl" and ("&lt;default&gt;", "control") gives "Control".
        /// Empty parts stay empty, and null arguments throw on ToLowerInvariant. The uppercase
        /// first letter of the type is what ListConfigurationElements splits on.
        /// </summary>
        private string ConstructFileName(string elementName, string elementType)
        {
            String eName = elementName.ToLowerInvariant();
            String eType = elementType.ToLowerInvariant();
            // The comparison happens after lowercasing, so "<DEFAULT>" or "<Default>" also select
            // the empty name part.
            if (eName == _defaultElementName)
                eName = string.Empty;
            if (eName != string.Empty)
                eName = eName.Substring(0, 1).ToUpperInvariant() + eName.Substring(1);
            if (eType != string.Empty)
                eType = eType.Substring(0, 1).ToUpperInvariant() + eType.Substring(1);
            return eName + eType;
        }

        /// <summary>
        /// Custom paths are yielded first and the base path last, so a file held by a custom path
        /// is the one found first by InnerGetRawElementConfiguration.
        /// </summary>
        private IEnumerable<String> GetPaths()
        {
            foreach (var path in _alternatePaths)
                yield return path;
            yield return _basePath;
        }

        /// <summary>
        /// Reads the raw configuration of an element from the first configuration path that holds it.
        /// </summary>
        /// <param name="application">The application to get configuration for.</param>
        /// <param name="instance">The instance to create controls for.</param>
        /// <param name="elementName">Element name (normally derived from control ID).</param>
        /// <param name="elementType">Controltype (cast to String).</param>
        /// <returns>The contents of the configuration file, or null if none was found.</returns>
        protected override string InnerGetRawElementConfiguration (
                string application, string instance, string elementName, string elementType)
        {
            // The first path holding a readable file wins. A read failure is swallowed and the
            // next path is tried, and null results when no path yields content.
            foreach (var basePath in GetPaths())
            {
                string fullPathFileName = ConstructFullPathFromBase(basePath, application, instance, ConstructFileName(elementName, elementType));
                // DirSearch returns an empty string on a miss, and File.Exists is false for it.
                if (File.Exists(fullPathFileName))
                {
                    try
                    {
                        // Read as UTF-8, matching the UTF-8 without byte order mark that
                        // SetRawElementConfiguration writes.
                        return File.ReadAllText(fullPathFileName, new UTF8Encoding());
                    } catch { }
                }
            }
            return null;
        }

        /// <summary>
        /// Files directly in sDir are checked before any subdirectory, and subdirectories are
        /// visited in the order GetDirectories returns them. The first match's full path is
        /// returned, or an empty string when sDir doesn't exist or holds no match at any depth.
        /// </summary>
        private string DirSearch(string sDir, string filename)
        {
            string ret = "";
            if (!Directory.Exists(sDir))
                return ret;
            String[] DirectoryFiles = System.IO.Directory.GetFiles(sDir, filename);
            // Returns on the first entry, so only the first match in this folder is used.
            foreach (string f in DirectoryFiles)
            {
                return f;
            }
            //Then we search through subdirectories
            foreach (string d in Directory.GetDirectories(sDir))
            {
                ret = DirSearch(d, filename);
                if (!string.IsNullOrEmpty(ret))
                    break;
            }
            return ret;
        }


        /// <summary>
        /// Lists the configuration elements found in all configuration paths.
        /// </summary>
        /// <returns>List of (elementName, elementType) pairs.</returns>
        public override List<System.Collections.Generic.KeyValuePair<String, String>> ListConfigurationElements (
                String application, String instance)
        {
            // Pairs from all paths are merged here.
            var result = new List<System.Collections.Generic.KeyValuePair<String, String>>();

            foreach (var basePath in GetPaths())
            {
                // Only files directly in application/instance are listed, while reads also search
                // subdirectories.
                DirectoryInfo dir = new DirectoryInfo(System.IO.Path.Combine(System.IO.Path.Combine(basePath, application), instance));
                try
                {
                    // The pattern "So*.config" matches every element file in the folder, including
                    // the udef configuration file, which lists as ("Udef", "Configuration").
                    foreach (FileInfo fi in dir.GetFiles(_prefix + "*" + _extension))
                    {
                        // Strips prefix and extension: "SoMygridControl.config" has 22 characters,
                        // so Substring(2, 22 - 7 - 2) gives "MygridControl".
                        String fileNameWoPrefix = fi.Name.Substring(_prefix.Length, fi.Name.Length - _extension.Length - _prefix.Length);

                        // Eliminate extension and prefix to recover the element name & element type pair.
                        // Locate the last uppercased character - this is where we will split the element name from the element type.
                        int uppercaseIndex = fileNameWoPrefix.Length - 1;
                        // Walks back from the last character until one equals its uppercase form;
                        // digits and symbols also count as uppercase here. For "MygridControl" it
                        // stops at index 6, the "C". Index 0 is never tested.
                        while (uppercaseIndex > 0 && fileNameWoPrefix.Substring(uppercaseIndex, 1) != fileNameWoPrefix.Substring(uppercaseIndex, 1).ToUpperInvariant())
                        {
                            uppercaseIndex--;
                        }

                        // Index 0 means no split after the first letter, e.g. "Control" alone,
                        // which maps back to the default element and mirrors ConstructFileName
                        // dropping "<default>". Names come back in the capitalized form stored in
                        // the file name, e.g. "Mygrid" rather than "myGrid".
                        String elementName = uppercaseIndex > 0 ? fileNameWoPrefix.Substring(0, uppercaseIndex) : _defaultElementName;
                        String elementType = fileNameWoPrefix.Substring(uppercaseIndex);
                        var item = new System.Collections.Generic.KeyValuePair<String, String>(elementName, elementType);
                        // The same pair found under several paths is listed once.
                        if (!result.Contains(item))
                            result.Add(item);
                    }
                }
                catch (DirectoryNotFoundException)
                {
                    // acceptable exception - probably misspelled something, but our job is to list what there is,
                    // not validating what shoudln't be there
                }
            }
            // Returns null, not an empty list, when no file was found in any path.
            return (result.Count > 0) ? result : null;
        }

        /// <summary>
        /// Writes or deletes the configuration file of an element.
        /// </summary>
        /// <param name="application">The application to get configuration for.</param>
        /// <param name="instance">The instance to create controls for.</param>
        /// <param name="elementName">Element name (normally derived from control ID).</param>
        /// <param name="elementType">Controltype (cast to String).</param>
        /// <param name="configXML">Contents of XML file declaration; use null to delete an XML file declaration.</param>
        public void SetRawElementConfiguration (String application, String instance, String elementName, String elementType, String configXML)
        {
            // An existing file anywhere below the base application/instance folder is overwritten
            // or deleted in place. When there is none, the file is placed directly in that folder.
            // Custom paths aren't considered.
            String FilePath = ConstructFullPath(application, instance, ConstructFileName(elementName, elementType));
            if (string.IsNullOrEmpty(FilePath))
                FilePath = System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(_basePath, application), instance), (_prefix + ConstructFileName(elementName, elementType)) + _extension);

            // null is a special "magic" value; it means delete the config file.
            if (configXML == null)
            {
                // File.Delete does nothing when the file doesn't exist, but throws when its folder
                // doesn't exist.
                File.Delete(FilePath);
                return;
            }

            // cleanup of whitespace and encoding terminator
            String cleanedConfigXML = ConfigurationSaverHelper.CleanRawElementConfiguration(configXML);

            // Written as UTF-8 without a byte order mark.
            File.WriteAllText(FilePath, cleanedConfigXML, new UTF8Encoding(false));
        }

        /// <summary>
        /// Deletes the configuration files of the selected elements.
        /// </summary>
        /// <param name="application">Applicaton to erase from. Mandatory.</param>
        /// <param name="instance">Instance to erase from. Mandatory.</param>
        /// <param name="elementName">Selects which element name to remove. Use null for "all".</param>
        /// <param name="elementType">Selects which element type to remove. Use null for "all".</param>
        public void EraseElements (String application, String instance, String elementName, String elementType)
        {
            // Works only in the base path's application/instance folder, not its subdirectories or
            // custom paths. GetFiles throws DirectoryNotFoundException when the folder is missing.
            DirectoryInfo dir = new DirectoryInfo(System.IO.Path.Combine(System.IO.Path.Combine(_basePath, application), instance));
            // A null or empty part becomes "*", which ConstructFileName leaves unchanged. With
            // both parts null the pattern is "So**.config" (every element file); name "grid" with
            // a null type gives "SoGrid*.config". A name of "<default>" becomes empty and matches
            // files holding only that type.
            String s = ConstructFileName(String.IsNullOrEmpty(elementName) ? "*" : elementName, String.IsNullOrEmpty(elementType) ? "*" : elementType);
            foreach (FileInfo fi in dir.GetFiles(_prefix + s + _extension))
            {
                fi.Delete();
            }
        }
    }

    /// <summary>
    /// Contains all control customizations from XML.
    /// </summary>
    [ConfigurationParserPlugin("Udef parser", 500)]
    public sealed class UdefParser : ConfigurationParserBase
    {
        /// <summary>
        /// Null until the first DoParse, then filled once from the udef configuration and reused by
        /// later calls on this instance.
        /// </summary>
        List<UdefConfigurationInfo> _udefConfigurations;
        /// <summary>
        /// Line number that marks the "more" view. Controls then get absolute pixel positions, ids
        /// containing "more_", no trailing colon and the field's own justification instead of grid
        /// rows.
        /// </summary>
        private const int PageMoreLineNumber = -1;

        internal UdefParser()
        {
        }

        /// <summary>
        /// Applies this configuration to the XmlDocument given to it. This method
        /// will find the appropriate nodes an insert new nodes at there rightful
        /// place.
        /// </summary>
        /// <param name="configuration">Control configuration markup from controls.config.</param>
        protected override void DoParse(XmlDocument configuration)
        {
            // InitializeConfigurations assigns the list before reading, so a missing or empty
            // configuration isn't read again on later calls.
            if (_udefConfigurations == null)
            {
                InitializeConfigurations();
            }

            // for each udef that was defined to be added to the xml we will just grab
            // the controlgroup and then use XmlUtil to get the appropriate place to add
            foreach (UdefConfigurationInfo uci in _udefConfigurations)
            {
                // get the controlgroup where this udef type has been specified to go
                // The xml, E.G. <controlgroup id="more" ../> it matches @id with
                // whatever you specify here in "targetControlGroup", E.G."more"
                XmlNode target = configuration.SelectSingleNode("//controlgroup[@id='" + uci._targetControlGroup + "']/controls");
                // A udef whose control group is absent from this document is skipped without a
                // warning.
                if (target != null)
                {
                    GenerateUdefConfig(target, uci);
                }
            }
        }

        /// <summary>
        /// Values other than More and PageOne fall through the switch and add nothing.
        /// </summary>
        private void GenerateUdefConfig(XmlNode target, UdefConfigurationInfo uci)
        {
            switch (uci._viewType)
            {
                case ViewType.More:
                    GenerateUdefMore(target, uci);
                    break;
                case ViewType.PageOne:
                    GenerateUdefPageOne(target, uci);
                    break;
            }
        }

        /// <summary>
        /// Adds at most one control per field id, placing line numbers 1 to 3 after the last
        /// existing grid row. While a publish event is active for the type, nothing is added here.
        /// </summary>
        private void GenerateUdefPageOne(XmlNode target, UdefConfigurationInfo uci)
        {
            if (Data.SystemEventHelper.IsPublishEventActive(uci._type))
            {
                return;	// display a picture instead of page one fields and return during udef defining
            }
            // Page-one fields are looked up for the current user's group; a null result adds
            // nothing.
            List<global::ZenreTix.Data.Cache.UDefFieldCache.PageOneFieldInfo> pageOneFieldInfos = global::ZenreTix.Data.Cache.UDefFieldCache.GetCurrent().GetPageOneFieldsFromType(uci._type, SoContext.CurrentPrincipal.GroupId);

            if (pageOneFieldInfos == null)
            {
                return;
            }

            Dictionary<int, object> addedUdefs = new Dictionary<int, object>(pageOneFieldInfos.Count);
            int rowCount = RowCount(target) + 1; // we want to append

            foreach (global::ZenreTix.Data.Cache.UDefFieldCache.PageOneFieldInfo pofi in pageOneFieldInfos)
            {
                // Entries without a field row, with a line number outside 1..3, or with a field id
                // already added are skipped, so the first entry for an id wins.
                if (pofi.FieldRow != null && pofi.LineNumber > 0 && pofi.LineNumber < 4 && !addedUdefs.ContainsKey(pofi.FieldRow.UDefFieldId))
                {
                    GenerateUdefControl(target, pofi.FieldRow, pofi.LineNumber + rowCount, uci);
                    addedUdefs[pofi.FieldRow.UDefFieldId] = null;
                }
            }
        }

        /// <summary>
        /// Returns the largest positive integer row attribute among the direct control children, or
        /// 0 when there are none or none parse.
        /// </summary>
        private int RowCount(XmlNode target)
        {
            int maxRow = 0;

            foreach (XmlNode node in target.SelectNodes("control/@row"))
            {
                int parsedRowValue = 0;
                if (int.TryParse(node.Value, out parsedRowValue) && parsedRowValue > maxRow)
                {
                    maxRow = parsedRowValue;
                }
            }

            return maxRow;
        }

        /// <summary>
        /// While a publish event is active for the type, a single placeholder label replaces all
        /// fields. Otherwise one control set per field id is built from the published or admin
        /// cache.
        /// </summary>
        private void GenerateUdefMore(XmlNode target, UdefConfigurationInfo uci)
        {
            if (Data.SystemEventHelper.IsPublishEventActive(uci._type))
            {
                XmlNode label = target.OwnerDocument.CreateElement("control");
                target.AppendChild(label);

                XmlUtil.SafeSetAttribute(label, "type", "SoLabel");
                // Follows the "udef_more_<type>_<field>_l" id pattern of CreateControlAndLabel,
                // with field part 0.
                String id = "udef_more_" + uci._type.ToString() + "_0_l";

                XmlUtil.SafeSetAttribute(label, "id", id);
                // With the More line number, SetNodePosition writes top 0 (0 scaled), left 0 and
                // the 250x20 size as given.
                SetNodePosition(label, PageMoreLineNumber, 0, new System.Drawing.Point(0, 0), new System.Drawing.Size(250, 20));

                SafeSetConfigNode(label, "TrailingColon", "false");
                SafeSetConfigNode(label, "text-align", "left");

                XmlNode caption = XmlUtil.SafeSetChildNodeText(label, "caption", "[SR_FIELDS_PUBLISHING_CHANGES]");
                XmlUtil.SafeSetAttribute(caption, "binding", "multilanguagestring");

                target.AppendChild(label);
                return; // no more information in this UdefControl
            }

            Rows.UDefFieldRows udefFieldRows;
            // published="false" in the udef entry reads definitions from the admin cache. The same
            // flag later decides whether range and date validations are added.
            if (uci._published)
            {
                udefFieldRows = global::ZenreTix.Data.Cache.UDefFieldCache.GetCurrent().GetFromType(uci._type);
            }
            else
            {
                udefFieldRows = global::ZenreTix.Data.Cache.UDefFieldAdminCache.GetCurrent().GetFromType(uci._type);
            }

            if (udefFieldRows == null)
                return;

            // Only add one visual component per UDEF field id.
            Dictionary<int, object> addedUdefs = new Dictionary<int, object>(udefFieldRows.Count);

            // Fields are added in the cache's order, and a repeated field id keeps only its first
            // row.
            foreach (Rows.UDefFieldRow udefFieldRow in udefFieldRows)
            {
                if (!addedUdefs.ContainsKey(udefFieldRow.UDefFieldId))
                {
                    GenerateUdefControl(target, udefFieldRow, PageMoreLineNumber, uci);
                    addedUdefs[udefFieldRow.UDefFieldId] = null;
                }
            }
        }

        /// <summary>
        /// Any other field type value produces no control. Short and long text share the same text
        /// box.
        /// </summary>
        private void GenerateUdefControl(XmlNode target, Rows.UDefFieldRow udefRow, int pageOneLineNo, UdefConfigurationInfo uci)
        {
            switch ((Data.UDefFieldType)udefRow.FieldType)
            {
                case Data.UDefFieldType.Number:
                    AddNumberControl(target, udefRow, pageOneLineNo, uci);
                    break;

                case Data.UDefFieldType.ShortText:
                    AddTextControl(target, udefRow, pageOneLineNo, uci);
                    break;

                case Data.UDefFieldType.LongText:
                    AddTextControl(target, udefRow, pageOneLineNo, uci);
                    break;

                case Data.UDefFieldType.Date:
                    AddDateSelectorControl(target, udefRow, pageOneLineNo, uci);
                    break;

                case Data.UDefFieldType.UnlimitedDate:
                    AddDateControl(target, udefRow, pageOneLineNo, uci);
                    break;

                case Data.UDefFieldType.Checkbox:
                    AddCheckBoxControl(target, udefRow, pageOneLineNo, uci);
                    break;

                case Data.UDefFieldType.List:
                    AddListControl(target, udefRow, pageOneLineNo, uci);
                    break;

                case Data.UDefFieldType.Decimal:
                    AddDecimalControl(target, udefRow, pageOneLineNo, uci);
                    break;
            }
        }

        /// <summary>
        /// Float text box with the field's mask. Published fields get a range check spanning all
        /// double values, written with invariant number formatting so the decimal separator is a
        /// period.
        /// </summary>
        private void AddDecimalControl(XmlNode target, Rows.UDefFieldRow uDefFieldRow, int lineNo, UdefConfigurationInfo uci)
        {
            XmlNode control = CreateControlAndLabel(target, "SoTextBox", uDefFieldRow, lineNo, uci);
            // CreateControlAndLabel returns null when the field has no width or height, and then
            // no further settings are added.
            if (control == null) return;

            SafeSetConfigNode(control, "type", "float");
            SafeSetConfigNode(control, "mask", uDefFieldRow.FormatMask);

            // Page-one controls are always left aligned; the More view leaves alignment unset.
            if (lineNo != PageMoreLineNumber)
            {
                SafeSetConfigNode(control, "text-align", "left");
            }

            if (uci._published)
            {
                XmlNode validation = AddValidation(control, "RangeValidation", (Data.UDefFieldType)uDefFieldRow.FieldType);
                SafeSetConfigNode(validation, "min-value", double.MinValue.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                SafeSetConfigNode(validation, "max-value", double.MaxValue.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                SafeSetConfigNode(validation, "datatype", "double");
            }
        }

        private void AddListControl(XmlNode target, Rows.UDefFieldRow uDefFieldRow, int lineNo, UdefConfigurationInfo uci)
        {
            XmlNode control = CreateControlAndLabel(target, "SoMDOControl", uDefFieldRow, lineNo, uci);
            if (control == null)
                return;

            // The list definition id is carried as the extrainfo attribute of the listname node.
            string listName = global::ZenreTix.Data.Cache.UDefFieldCache.GetListName(uDefFieldRow);
            XmlUtil.SafeSetAttribute(SafeSetConfigNode(control, "listname", listName), "extrainfo", uDefFieldRow.UDListDefinitionId.ToString());
            SafeSetConfigNode(control, "searchable", "true");
            SafeSetConfigNode(control, "showicons", "false");
            SafeSetConfigNode(control, "mode", "normal");
            SafeSetConfigNode(control, "setcurrent", "false");
            // Display text and tooltip bind to the value data source plus fixed suffixes, so they
            // follow the same handler and ProgId as the value itself.
            SafeSetConfigNode(control, "displaytext-datasource", GetDataHandler(uDefFieldRow, uci) + Entities.EntityUdefHelper.DisplayTextSuffix);

            XmlNode tooltip = XmlUtil.SafeSetChildNodeText(control, "tooltip", GetDataHandler(uDefFieldRow, uci) + Entities.EntityUdefHelper.DisplayTooltipSuffix);
            XmlUtil.SafeSetAttribute(tooltip, "binding", "data");
        }

        private void AddCheckBoxControl(XmlNode target, Rows.UDefFieldRow uDefFieldRow, int lineNo, UdefConfigurationInfo uci)
        {
            // Only the common label and control settings apply, so the returned node isn't needed.
            CreateControlAndLabel(target, "SoCheckBox", uDefFieldRow, lineNo, uci);
        }

        /// <summary>
        /// Used for Date fields. Validation is added only for published definitions, after any
        /// mandatory validation that CreateControlAndLabel already added.
        /// </summary>
        private void AddDateSelectorControl(XmlNode target, Rows.UDefFieldRow uDefFieldRow, int lineNo, UdefConfigurationInfo uci)
        {
            XmlNode control = CreateControlAndLabel(target, "SoDateSelector", uDefFieldRow, lineNo, uci);
            if (control == null) return;

            if (uci._published)
            {
                short udefType = uDefFieldRow.FieldType;

                // This method is reached only for Date fields, so the TimeConverter limits
                // always apply here.
                DateTime minDate = udefType == (short)Data.UDefFieldType.Date ?
                    ZenreTix.Util.TimeConverter.MinDate : DateTime.MinValue;
                DateTime maxDate = udefType == (short)Data.UDefFieldType.Date ?
                    ZenreTix.Util.TimeConverter.MaxDate : DateTime.MaxValue;

                AddValidation(control, "DateValidation", (Data.UDefFieldType)uDefFieldRow.FieldType);
                XmlNode rangeValidation = AddValidation(control, "RangeValidation", (Data.UDefFieldType)uDefFieldRow.FieldType);
                // Invariant date formatting keeps the bounds independent of the server culture.
                SafeSetConfigNode(rangeValidation, "min-value", minDate.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                SafeSetConfigNode(rangeValidation, "max-value", maxDate.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                SafeSetConfigNode(rangeValidation, "datatype", "date");
            }
        }

        /// <summary>
        /// Used for UnlimitedDate fields: the Date test fails, so the full DateTime range is used.
        /// Only published definitions get the checks.
        /// </summary>
        private void AddDateControl(XmlNode target, Rows.UDefFieldRow uDefFieldRow, int lineNo, UdefConfigurationInfo uci)
        {
            XmlNode control = CreateControlAndLabel(target, "SoDate", uDefFieldRow, lineNo, uci);
            if (control == null) return;

            short udefType = uDefFieldRow.FieldType;

            // This method is reached only for UnlimitedDate fields, so the DateTime limits apply here.
            DateTime minDate = udefType == (short)Data.UDefFieldType.Date ?
                ZenreTix.Util.TimeConverter.MinDate : DateTime.MinValue;
            DateTime maxDate = udefType == (short)Data.UDefFieldType.Date ?
                ZenreTix.Util.TimeConverter.MaxDate : DateTime.MaxValue;

            if (uci._published)
            {
                AddValidation(control, "DateValidation", (Data.UDefFieldType)uDefFieldRow.FieldType);
                XmlNode rangeValidation = AddValidation(control, "RangeValidation", (Data.UDefFieldType)uDefFieldRow.FieldType);
                SafeSetConfigNode(rangeValidation, "min-value", minDate.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                SafeSetConfigNode(rangeValidation, "max-value", maxDate.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                SafeSetConfigNode(rangeValidation, "datatype", "date");
            }
        }

        /// <summary>
        /// Single-line alphanumeric text box for both short and long text, capped at the field's
        /// TextLength.
        /// </summary>
        private void AddTextControl(XmlNode target, Rows.UDefFieldRow uDefFieldRow, int lineNo, UdefConfigurationInfo uci)
        {
            XmlNode control = CreateControlAndLabel(target, "SoTextBox", uDefFieldRow, lineNo, uci);
            if (control == null) return;

            SafeSetConfigNode(control, "type", "alphanumeric");
            SafeSetConfigNode(control, "mask", uDefFieldRow.FormatMask);
            SafeSetConfigNode(control, "max-length", uDefFieldRow.TextLength.ToString());
            SafeSetConfigNode(control, "rows", "1");

            if (lineNo != PageMoreLineNumber)
            {
                SafeSetConfigNode(control, "text-align", "left");
            }
        }

        /// <summary>
        /// Integer text box. Published fields get a range check over the whole int range,
        /// -2147483648 to 2147483647.
        /// </summary>
        private void AddNumberControl(XmlNode target, Rows.UDefFieldRow uDefFieldRow, int lineNo, UdefConfigurationInfo uci)
        {
            XmlNode control = CreateControlAndLabel(target, "SoTextBox", uDefFieldRow, lineNo, uci);
            if (control == null) return;

            SafeSetConfigNode(control, "type", "integer");
            SafeSetConfigNode(control, "mask", uDefFieldRow.FormatMask);

            if (lineNo != PageMoreLineNumber)
            {
                SafeSetConfigNode(control, "text-align", "left");
            }

            if (uci._published)
            {
                XmlNode validation = AddValidation(control, "RangeValidation", (Data.UDefFieldType)uDefFieldRow.FieldType);
                SafeSetConfigNode(validation, "min-value", int.MinValue.ToString());
                SafeSetConfigNode(validation, "max-value", int.MaxValue.ToString());
                SafeSetConfigNode(validation, "datatype", "integer");
            }
        }

        /// <summary>
        /// Maps the field's justification to the text-align value used for More-view labels; any
        /// other value gives an empty string.
        /// </summary>
        private string GetJustification(Rows.UDefFieldRow uDefFieldRow)
        {
            switch (uDefFieldRow.Justification)
            {
                case Data.UdefJustification.Left:
                    return "left";
                case Data.UdefJustification.Right:
                    return "right";
                case Data.UdefJustification.Center:
                    return "center";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Adds a validation of the given type under the control's validations node. For a
        /// mandatory published date selector the order becomes MandatoryValidation, DateValidation,
        /// RangeValidation, each in its own node.
        /// </summary>
        private XmlNode AddValidation(XmlNode control, string validationType, Data.UDefFieldType udefFieldType)
        {
            XmlNode validations = XmlUtil.SafeSetChildNodeText(control, "validations", null);
            XmlNode validation = XmlUtil.SafeSetChildNodeText(validations, "validation", null);
            // A node that already has a type holds an earlier validation, so a new sibling is
            // created to keep it.
            if (!string.IsNullOrEmpty(XmlUtil.SafeGetAttribute(validation, "type")))
            {
                validation = control.OwnerDocument.CreateElement("validation");
                validations.AppendChild(validation);
            }
            XmlUtil.SafeSetAttribute(validation, "type", validationType);
            // Mandatory list fields get an inner type setting of "int" on the validation.
            if (validationType == "MandatoryValidation" && udefFieldType == Data.UDefFieldType.List)
            {
                SafeSetConfigNode(validation, "type", "int");
            }
            return validation;
        }

        /// <summary>
        /// Builds the label (column 0) and the input control (column 1) for one field, and returns
        /// the input node or null when the field has no size. Ids are "udef_" + "more_" or
        /// "pageone_" + type name + "_" + ProgId with ":" turned into "__", ending in "_l" or "_c";
        /// e.g. ProgId "a:7" gives an id ending "_a__7_c".
        /// </summary>
        private XmlNode CreateControlAndLabel(XmlNode target, string typeAttribute, Rows.UDefFieldRow uDefFieldRow, int lineNo, UdefConfigurationInfo uci)
        {
            string baseControlName = "udef_" + ((lineNo == PageMoreLineNumber) ? "more_" : "pageone_") + uci._type.ToString() + "_" + generateUdefId(uDefFieldRow);

            // No matter if it's all zeroes or set by the user, as long as it has been setup,
            // this udef has label-settings.
            // We test against 0 to look for the deprecated UdefHideLabel as well.
            // UdefHideLabel will override all!
            if (uDefFieldRow.HideLabel == 0 && uDefFieldRow.LabelWidth != 0 && uDefFieldRow.LabelHeight != 0)
            {
                string labelControlType = "SoLabel";
                XmlNode label = CreateControlNode(target, labelControlType, uDefFieldRow);

                XmlUtil.SafeSetAttribute(label, "id", baseControlName + "_l");
                // Heights are scaled by the fixed factor while widths are not: a height of 17
                // becomes Convert.ToInt32(17 * 1.2352941176470588) = 21.
                SetNodePosition(label, lineNo, 0, new System.Drawing.Point(uDefFieldRow.LabelLeft, uDefFieldRow.LabelTop), new System.Drawing.Size(uDefFieldRow.LabelWidth, Convert.ToInt32(uDefFieldRow.LabelHeight * 1.2352941176470588)));

                // Page-one labels get a trailing colon and left alignment. More labels get
                // neither, and use the field's justification.
                SafeSetConfigNode(label, "TrailingColon", (lineNo == PageMoreLineNumber) ? "false" : "true");
                SafeSetConfigNode(label, "text-align", (lineNo == PageMoreLineNumber) ? GetJustification(uDefFieldRow) : "left");
                XmlNode labelCaption = XmlUtil.SafeSetChildNodeText(label, "caption", uDefFieldRow.FieldLabel);
                XmlUtil.SafeSetAttribute(labelCaption, "binding", "multilanguagestring");
                XmlNode labelTooltip = XmlUtil.SafeSetChildNodeText(label, "tooltip", uDefFieldRow.Tooltip);
                XmlUtil.SafeSetAttribute(labelTooltip, "binding", "multilanguagestring");

                target.AppendChild(label);
            }

            // No matter if it's all zeroes or set by the user, as long as it has been setup,
            // this udef has control-dimensions.
            if (uDefFieldRow.FieldWidth != 0 && uDefFieldRow.FieldHeight != 0)
            {
                // A label can exist without a control when only the field size is zero.
                XmlNode control = CreateControlNode(target, typeAttribute, uDefFieldRow);

                XmlUtil.SafeSetAttribute(control, "id", baseControlName + "_c");
                SetNodePosition(control, lineNo, 1, new System.Drawing.Point(uDefFieldRow.FieldLeft, uDefFieldRow.FieldTop), new System.Drawing.Size(uDefFieldRow.FieldWidth, Convert.ToInt32(uDefFieldRow.FieldHeight * 1.2352941176470588)));
                XmlUtil.SafeSetChildNodeText(control, "tooltip", uDefFieldRow.Tooltip);

                XmlUtil.SafeSetChildNodeText(control, "datasource", GetDataHandler(uDefFieldRow, uci));

                // Holders of this function right keep read-only fields editable.
                bool allowReadOnlyOverride = global::ZenreTix.CRM.Security.FunctionRightCache.GetCurrent().HasFunctionRight("allow-readonly-override");

                if (uDefFieldRow.ReadOnly == 1 && !allowReadOnlyOverride)
                {
                    SafeSetConfigNode(control, "ReadOnly", "true");
                }

                if (uDefFieldRow.Mandatory == 1)
                {
                    // Added first, so the type-specific validations from the Add*Control methods
                    // become later siblings.
                    AddValidation(control, "MandatoryValidation", (Data.UDefFieldType)uDefFieldRow.FieldType);
                }

                // Appending a node that is already a child moves it to the end of target, after
                // the label.
                target.AppendChild(control);
                return control;
            }
            return null;
        }

        /// <summary>
        /// Turns each ":" into "__", e.g. "ab:12" becomes "ab__12".
        /// </summary>
        private string generateUdefId(Rows.UDefFieldRow uDefFieldRow)
        {
            return uDefFieldRow.ProgId.Replace(":", "__");
        }

        /// <summary>
        /// The data source is the configured handler followed by the ProgId. When the ProgId is
        /// empty, "ZenreTix:" and the udef identity are used instead.
        /// </summary>
        private string GetDataHandler(Rows.UDefFieldRow uDefFieldRow, UdefConfigurationInfo uci)
        {
            // The handler is used verbatim as a prefix, e.g. handler "h." with ProgId "p:5" gives
            // "h.p:5".
            string valueExpression = uci._dataHandler;
            if (!String.IsNullOrEmpty(uDefFieldRow.ProgId))
            {
                valueExpression += uDefFieldRow.ProgId;
            }
            else
            {
                // Support for legacy UDEF2's.
                valueExpression = valueExpression + "ZenreTix:" + uDefFieldRow.UdefIdentity.ToString();
            }

            return valueExpression;
        }

        /// <summary>
        /// Creates a &lt;control&gt; element with the given type and appends it to target at once.
        /// Callers append it again once configured, which moves it to the end.
        /// </summary>
        private XmlNode CreateControlNode(XmlNode target, string typeAttribute, Rows.UDefFieldRow uDefFieldRow)
        {
            XmlNode label = target.OwnerDocument.CreateElement("control");
            target.AppendChild(label);

            XmlUtil.SafeSetAttribute(label, "type", typeAttribute);

            return label;
        }

        private void SetNodePosition(XmlNode node, int pageOneLineNo, int pageOneColumn, System.Drawing.Point origin, System.Drawing.Size size)
        {
            if (pageOneLineNo != PageMoreLineNumber)
            {
                XmlUtil.SafeSetAttribute(node, "column", pageOneColumn.ToString());
                XmlUtil.SafeSetAttribute(node, "row", (pageOneLineNo - 1).ToString()); // line number vs row number (0-indexed)
            }
            else
            {
                XmlUtil.SafeSetAttribute(node, "position", "absolute");
                XmlUtil.SafeSetAttribute(node, "top", Convert.ToInt32(origin.Y * 1.2352941176470588).ToString() + "px");
                XmlUtil.SafeSetAttribute(node, "left", origin.X.ToString() + "px");
                XmlUtil.SafeSetAttribute(node, "width", size.Width.ToString() + "px");
                XmlUtil.SafeSetAttribute(node, "height", size.Height.ToString() + "px");
            }
        }

        /// <summary>
        /// Reads element "Udef" of type "Configuration", which the file provider above maps to
        /// "SoUdefConfiguration.config".
        /// </summary>
        private void InitializeConfigurations()
        {
            _udefConfigurations = new List<UdefConfigurationInfo>();

            string configuration = _provider.GetRawElementConfiguration(_application, _instance, "Udef", "Configuration");

            // No configuration leaves the list empty, so DoParse adds nothing.
            if (string.IsNullOrEmpty(configuration))
            {
                return;
            }

            XmlDocument udefConfigDoc = new XmlDocument();
            // Malformed XML throws here. The list is already assigned, so later DoParse calls
            // don't retry.
            udefConfigDoc.LoadXml(configuration);
            // A wrong or empty root only logs a warning; the descendant search below still runs.
            if (udefConfigDoc.DocumentElement.Name != "udefs" || udefConfigDoc.DocumentElement.ChildNodes.Count == 0)
            {
                string message = string.Format("Illegal Udef Configuration xml encountered: {0}; document node: {1}",
                    "Missing <udef> root element, or empty set of child elements", udefConfigDoc.OuterXml);

                SoLogger.LogWarning<UdefConfigurationInfo>("Illegal udef configuration, line ignored. One or more udef views will be missing in your GUI." + message);
            }

            // Get a list of all the udefs that we are going to add
            foreach (System.Xml.XmlNode node in udefConfigDoc.SelectNodes(".//udef"))
            {
                // Invalid entries come back null after a logged warning and are left out, so one
                // bad entry doesn't drop the others.
                UdefConfigurationInfo uci = UdefConfigurationInfo.FromXml(node);

                if (uci != null)
                    _udefConfigurations.Add(uci);
            }
        }

        /// <summary>
        /// The viewtype attribute must match a name exactly, "More" or "PageOne", since Enum.Parse
        /// is called without ignoring case.
        /// </summary>
        internal enum ViewType
        {
            More,
            PageOne
        }

        /// <summary>
        /// One parsed &lt;udef&gt; entry: target control group id, view, udef type, data handler
        /// prefix, and whether published definitions are used.
        /// </summary>
        internal class UdefConfigurationInfo
        {
            internal string _targetControlGroup;
            internal ViewType _viewType;
            internal Data.UDefType _type;
            internal string _dataHandler;
            internal bool _published;

            /// <summary>
            /// Private, so instances come only from FromXml.
            /// </summary>
            private UdefConfigurationInfo() { }

            /// <summary>
            /// Reads controlgroup, viewtype, udeftype and datahandler through
            /// SafeGetRequiredAttribute, plus published, which defaults to "true" and accepts
            /// "true" or "false" in any case. Any exception, such as an unknown enum name or a
            /// non-boolean published value, is logged and gives null.
            /// </summary>
            internal static UdefConfigurationInfo FromXml(XmlNode node)
            {
                try
                {
                    return new UdefConfigurationInfo
                    {
                        _targetControlGroup = XmlUtil.SafeGetRequiredAttribute(node, "controlgroup"),
                        _viewType = (ViewType)Enum.Parse(typeof(ViewType), XmlUtil.SafeGetRequiredAttribute(node, "viewtype")),
                        _type = (Data.UDefType)Enum.Parse(typeof(Data.UDefType), XmlUtil.SafeGetRequiredAttribute(node, "udeftype")),
                        _dataHandler = XmlUtil.SafeGetRequiredAttribute(node, "datahandler"),
                        _published = Convert.ToBoolean(XmlUtil.SafeGetAttribute(node, "published", "true"))
                    };
                }
                catch (Exception ex)
                {
                    string message = string.Format("Illegal Udef Configuration xml encountered: {0}; parsed node: {1}",
                        ex.Message, node.OuterXml);

                    SoLogger.LogWarning<UdefConfigurationInfo>("Illegal udef configuration, line ignored. One or more udef views will be missing in your GUI." + message);

                    return null;
                }
            }
        }
    }
}
