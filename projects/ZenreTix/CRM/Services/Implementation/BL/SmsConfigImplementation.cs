/*
 * Reads and writes a fixed set of SMS settings stored as rows of the registry table, each
 * identified by the RegId given in smsSettings. Reads load the matching rows once and copy each
 * value into an SmsConfig, parsing the plugin configuration from key=value lines and masking any
 * password entries. Saves load the same rows and build one insert or update per setting, depending
 * on whether a row with that RegId already exists. They run these together in one batch and then
 * read the settings back. The Set and GetRow helpers change rows in memory only, adding a row when
 * its RegId is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Rows = ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.BL
{
public class SmsConfigImplementation
{
    /// <summary>
    /// Maps each setting name to the RegId its registry row carries. GetSmsRegistryRows searches on
    /// every value here, and GetRow looks up a name by its value.
    /// </summary>
    private static Dictionary<string, int> smsSettings = new Dictionary<string, int>
                                                             {
                                                                 {SmsSettingNames.DefaultSmsCountry, 94},
                                                                 {SmsSettingNames.SmsProvider, 169},
                                                                 {SmsSettingNames.NetServerSmsProvider, 258},
                                                                 {SmsSettingNames.NsPluginSender, 259},
                                                                 {SmsSettingNames.NsPluginConfig, 327}
                                                             };
    
    /// <summary>
    /// These are the keys of smsSettings, and the same strings are written to the Name column when
    /// a row is inserted or updated.
    /// </summary>
    private static class SmsSettingNames
    {
        public const string DefaultSmsCountry = "DefaultSmsCountry";
        public const string SmsProvider = "SmsProvider";
        public const string NetServerSmsProvider = "NetServerSmsProvider";
        public const string NsPluginSender = "NsPluginSender";
        public const string NsPluginConfig = "NsPluginConfig";
    }
    
    /// <summary>
    /// Creates a new instance of default settings.
    /// </summary>
    /// <returns>Default SMS Settings</returns>
    public static SmsConfig CreateDefaultSmsConfig()
    {
        SmsConfig result = new SmsConfig();
        // The default country is the phone prefix for the current principal's home country, and no
        // registry value is read.
        result.DefaultSmsCountry = ZenreTix.CRM.Globalization.PhoneFormatter.GetPrefix(ZenreTix.SoContext.CurrentPrincipal.HomeCountryId);
        return result;
    }

    /// <summary>
    /// Retrieve settings
    /// </summary>
    /// <returns>SMS Settings</returns>
    internal static SmsConfig GetSmsConfig()
    {
        // No rows are passed in, so GetSmsSettings loads them from the database.
        return GetSmsSettings();
    }

    /// <summary>
    /// Save settings. If the registry row for a setting does not exist, it is created; otherwise it is updated.
    /// </summary>
    /// <param name="smsConfig">SMS Config to store</param>
    /// <returns>The stored SMS settings</returns>
    public static SmsConfig SaveSmsConfig(SmsConfig smsConfig)
    {
        // Rows are read once before the batch, so every setting decides between insert and update
        // against this same snapshot.
        RegistryRows rows = GetSmsRegistryRows();
        RegistryTableInfo tableInfo = TablesInfo.GetRegistryTableInfo();

        BatchSave operations = new BatchSave();
        operations.Add(GetSaveOperation(tableInfo, rows, smsSettings[SmsSettingNames.DefaultSmsCountry], SmsSettingNames.DefaultSmsCountry, smsConfig.DefaultSmsCountry));
        operations.Add(GetSaveOperation(tableInfo, rows, smsSettings[SmsSettingNames.NetServerSmsProvider], SmsSettingNames.NetServerSmsProvider, smsConfig.NetServerSmsProvider));
        operations.Add(GetSaveOperation(tableInfo, rows, smsSettings[SmsSettingNames.NsPluginConfig], SmsSettingNames.NsPluginConfig, GetSmsConfigAsString(smsConfig.NsPluginConfig)));
        operations.Add(GetSaveOperation(tableInfo, rows, smsSettings[SmsSettingNames.NsPluginSender], SmsSettingNames.NsPluginSender, smsConfig.NsPluginSender));

        // The provider setting is always saved with this fixed value, whatever smsConfig holds.
        operations.Add(GetSaveOperation(tableInfo, rows, smsSettings[SmsSettingNames.SmsProvider], SmsSettingNames.SmsProvider, "4"));
        // All five operations run together here, and nothing is written before this call.
        operations.ExecuteNonQuery();

        // Reloads from the database, so the result shows the stored values with password entries
        // masked, not the object passed in.
        return GetSmsSettings();
    }


    private static PrivateSave GetSaveOperation(RegistryTableInfo ti, RegistryRows rows, int registryId, string registryName, string registryValue)
    {
        // A result of 0 means no loaded row has this RegId, so a new row is inserted. Any other
        // value is the primary key of the row to update.
        int pkValue = GetRegistryIdByKey(rows, registryId);
        if (pkValue == 0)
            return GetInsert(ti, registryId, registryName, registryValue);

        return GetUpdate(ti, registryId, registryName, registryValue, pkValue);
    }

    private static PrivateSave GetUpdate(RegistryTableInfo ti, Int32 registryId, string registryName, string registryValue, Int32 primaryKey)
    {
        ZenreTix.Data.SQL.Update update = S.NewUpdate("Update SmsConfig");
        // The row is found by its primary key. RegId, Name and RegValue are all rewritten, so Name
        // is reset to the setting name.
        update.SetPrimaryKey(ti.RegistryId);
        update.SetPrimaryKeyValue(S.Parameter(primaryKey));
        update.FieldValuePairs.Add(ti.RegId, S.Parameter(registryId));
        update.FieldValuePairs.Add(ti.Name, S.Parameter(registryName));
        update.FieldValuePairs.Add(ti.RegValue, S.Parameter(registryValue));
        return update;
    }

    private static Insert GetInsert(RegistryTableInfo rti, Int32 registryId, string registryName, string registryValue)
    {
        Insert insert = S.NewInsert("Insert new Registry record.");
        // The first column in rti.All gets the next value from Sequence.GetNext, and that value is
        // taken when the operation is built, not when the batch runs.
        insert.FieldValuePairs.Add(rti.All[0],
                                   S.Parameter(Sequence.GetNext(rti)));
        insert.FieldValuePairs.Add(rti.RegId, S.Parameter(registryId));
        insert.FieldValuePairs.Add(rti.Name, S.Parameter(registryName));
        insert.FieldValuePairs.Add(rti.RegValue, S.Parameter(registryValue));
        return insert;
    }

    /// <summary>
    /// Retrieve the primary key for the Registry row for the given RegId
    /// </summary>
    /// <param name="rows">Registry table entries to be searched</param>
    /// <param name="regId">The value of the column RegId that defines the type of information the record is holding</param>
    /// <returns>Registry table primary key</returns>
    private static int GetRegistryIdByKey(RegistryRows rows, int regId)
    {
        // Find returns the first row with this RegId, so if several rows share it, only that one
        // is updated.
        RegistryRow existing = rows.Find(rr => rr.RegId == regId);
        return existing == null ? 0 : existing.RegistryId;
    }

    private static string GetSmsConfigAsString(StringDictionary stringDictionary)
    {
        StringBuilder newValue = new StringBuilder();
        // Each entry becomes one key=value line ended by Environment.NewLine, the separator
        // GetSmsConfiguration splits on. For entries User=abc and Port=25 the result is two lines,
        // User=abc and Port=25. An empty dictionary gives an empty string.
        foreach (KeyValuePair<string, string> kvp in stringDictionary)
        {
            newValue.AppendLine(kvp.Key + "=" + kvp.Value);
        }

        return newValue.ToString();
    }

    /// <summary>
    /// Retrieve Sms settings
    /// </summary>
    /// <param name="rows">Initialized Registry rows to be used instead of retrieving it from the database</param>
    /// <returns>SMS Config</returns>
    private static SmsConfig GetSmsSettings(RegistryRows rows = null)
    {
        SmsConfig result = new SmsConfig();
        // Callers may pass rows already loaded; otherwise one query fetches all SMS rows.
        if (rows == null)
            rows = GetSmsRegistryRows();

        result.DefaultSmsCountry = GetRegistryRowValue(rows, smsSettings[SmsSettingNames.DefaultSmsCountry]);
        result.NetServerSmsProvider = GetRegistryRowValue(rows, smsSettings[SmsSettingNames.NetServerSmsProvider]);
        result.NsPluginSender = GetRegistryRowValue(rows, smsSettings[SmsSettingNames.NsPluginSender]);
        // A setting with no registry row comes back as an empty string, while the plugin
        // configuration comes back as an empty dictionary.
        result.NsPluginConfig = GetSmsConfiguration(rows, smsSettings[SmsSettingNames.NsPluginConfig]);

        return result;
    }

    private static StringDictionary GetSmsConfiguration(RegistryRows rows, int regId)
    {
        StringDictionary result = new StringDictionary();
        RegistryRow existing = rows.Find(rr => rr.RegId == regId);
        if (existing != null)
        {
            // RemoveEmptyEntries drops blank lines, including the one after the final line break.
            string[] linesInConfig = existing.RegValue.Split(new []{Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries);
            foreach (string setting in linesInConfig)
            {
                List<string> s = new List<string>(setting.Split(new[] {'='}, StringSplitOptions.RemoveEmptyEntries));
                // A key containing PASSWORD in any case keeps its key but gets **** as its value.
                // Any other line is kept only if it splits into exactly two non-empty parts:
                // Port=25 is kept, but Port= (one part) and Url=a=b (three parts) are dropped.
                if (s.Count > 0 && s[0].ToUpper().Contains("PASSWORD"))
                    result.Add(s[0], "****");
                else if (s.Count == 2)
                    result.Add(s[0], s[1]);
            }
        }

        return result;
    }

    private static RegistryRows GetSmsRegistryRows()
    {
        RegistryRows.CustomSearch search = new RegistryRows.CustomSearch();
        // Only rows whose RegId is one of the values in smsSettings are loaded.
        search.Restriction = search.TableInfo.RegId.In(smsSettings.Select(r => r.Value));

        return search.ToRegistryRows();
    }

    private static string GetRegistryRowValue(RegistryRows rows, int regId, bool containsPassword = false)
    {
        RegistryRow existing = rows.Find(rr => rr.RegId == regId);
        // A missing row reads as an empty string.
        return existing != null ? existing.RegValue : string.Empty;
    }

    private static void SetSmsSettings(RegistryRows rows, int key, string value)
    {
        RegistryRow row = GetRow(rows, key);
        // This changes only the in-memory row; nothing here saves it.
        row.RegValue = value;
    }

    private static void SetSmsConfiguration(RegistryRows rows, int key, StringDictionary value)
    {
        RegistryRow row = GetRow(rows, key);
        StringBuilder newValue = new StringBuilder();
        foreach (KeyValuePair<string, string> kvp in value)
        {
            // Uses the same key=value line format as GetSmsConfigAsString, so the value parses
            // back through GetSmsConfiguration.
            newValue.AppendLine(kvp.Key + "=" + kvp.Value);
        }

        row.RegValue = newValue.ToString();
    }

    private static RegistryRow GetRow(RegistryRows rows, int key)
    {
        RegistryRow row = rows.Find(r => r.RegId == key);
        if (row == null)
        {
            row = rows.AddNew();
            row.SetDefaults();
            // A new row takes its Name from the smsSettings entry whose value equals the key.
            // First throws InvalidOperationException if the key is not one of the listed RegIds.
            row.Name = smsSettings.First(kv => kv.Value == key).Key; // Set the registry name equal to the dictionary key
            row.RegId = key;
        }

        return row;
    }
}
}
