/*
 * Keeps an in-memory catalogue of database tables and fields, keyed by lower-case table name, by
 * table number and by packed field number. Load reads a database model, drops temp tables older
 * than a day and reads the model again. LoadFromDatabaseModel then checks the model against table
 * and field classes found by reflection, builds SoTable and SoField objects, links relations and
 * assigns sequence ids; list infos and replication preferences are applied after that. AddTables
 * and RemoveTables later grow or shrink the same maps under the same lock, and every change clears
 * the cached Tables array.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.SupportForNetstandard2_0;
using System.Reflection;
using System.Text;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.Data.Dictionary;

/// <summary>
/// Lookups, loading and table changes all lock on the instance itself, so external code that locks
/// the same SoDictionary object takes part in the same mutual exclusion.
/// </summary>
public class SoDictionary
{
    /// <summary>
    /// Set by Load only after LoadFromDatabaseModel has succeeded and the table-count check has
    /// run; it is never reset in this class.
    /// </summary>
    private bool _isLoaded;
    /// <summary>
    /// Set by Load right after ListInfo.CheckAndCreateListInfos returns, so it stays false if
    /// creating list infos throws.
    /// </summary>
    private bool _listInfoIsLoaded;
    /// <summary>
    /// Keys are always lower-cased table names; every writer and most readers lower-case the name
    /// first.
    /// </summary>
    private readonly Dictionary<string, SoTable> _tableFromName = new();
    private readonly Dictionary<int, SoTable> _tableFromNumber = [];
    /// <summary>
    /// Keyed by field number, which is the column index plus the table number shifted left by 8, so
    /// all fields of one table share the same high bits.
    /// </summary>
    private readonly Dictionary<int, SoField> _fromFieldNumber = [];
    /// <summary>
    /// IsSpecialDbPatchInstalled lower-cases the name it is given before looking it up, so only
    /// lower-case keys here can ever match.
    /// </summary>
    private readonly Dictionary<string, bool> _specialDbPatches = new(5);
    /// <summary>
    /// Null means stale; Tables rebuilds it from _tableFromNumber on the next read.
    /// </summary>
    private SoTable[] _tableArray;
    public bool IsDatabaseUnicode => _isDatabaseUnicode;
    private readonly bool _isDatabaseUnicode;
    private readonly ILogger<SoDictionary> _logger;
    /// <summary>
    /// Overwritten from the model on every LoadFromDatabaseModel call, including the partial loads
    /// done by AddTables.
    /// </summary>
    private int _nextTableNumber;

    
    /// <summary>
    /// Throws KeyNotFoundException for an unknown number, unlike GetFromTableNumber, which returns
    /// null.
    /// </summary>
    public SoTable this[int key] => _tableFromNumber[key];

    
    /// <summary>
    /// Lower-cases the name to match the stored keys; throws KeyNotFoundException if the table is
    /// absent.
    /// </summary>
    public SoTable this[string tableName] => _tableFromName[tableName.ToLowerInvariant()];

    /// <summary>
    /// Uses tableInfo.TableName as the key exactly as it is, without lower-casing it.
    /// </summary>
    public SoTable this[TableInfo tableInfo] => _tableFromName[tableInfo.TableName];

    /// <summary>
    /// Resolves the parent table first and then the field by name through SoTable's string indexer,
    /// so an unknown table or field throws.
    /// </summary>
    public SoField this[FieldInfo fieldInfo] => this[fieldInfo.Parent][fieldInfo.Name];

    

    
    /// <summary>
    /// The dictionary is empty until Load or AddTables fills it.
    /// </summary>
    internal SoDictionary(ILogger<SoDictionary> logger = null)
    {
        _logger = logger;
    }

    
    /// <summary>
    /// Returns false for any patch name that has no entry, because TryGetValue leaves the bool at
    /// its default.
    /// </summary>
    public bool IsSpecialDbPatchInstalled(string patchName)
    {
        _specialDbPatches.TryGetValue(patchName.ToLowerInvariant(), out bool v);
        return v;
    }

    /// <summary>
    /// Mixed-case constants; IsSpecialDbPatchInstalled lower-cases them before the lookup.
    /// </summary>
    public static class PatchNames
    {
        public const string TextSearchRewrite = "textSearchReWrite";
        public const string AppointmentVisibleForJoinRewrite = "appointmentVisibleForRewrite";
    }

    public bool HasTable(string tableName)
    {
        lock (this)
        {
            return _tableFromName.ContainsKey(tableName.ToLowerInvariant());
        }
    }

    ///<summary>An array of all tables</summary>
    public SoTable[] Tables
    {
        get
        {
            lock (this)
            {
                // Built lazily and cached until tables are added or removed; callers share the same
                // array instance.
                _tableArray ??= _tableFromNumber.Values.ToArray();
                return _tableArray;
            }
        }
    }

    ///<summary> Whether the dictionary has already been loaded.</summary>
    public bool IsLoaded => _isLoaded;

    ///<summary> Whether the list info has already been loaded.</summary>
    public bool ListInfoIsLoaded => _listInfoIsLoaded;


    
    /// <summary>
    /// Returns null when the number is unknown instead of throwing.
    /// </summary>
    public SoTable GetFromTableNumber(int tableNumber)
    {
        lock (this)
        {
            _tableFromNumber.TryGetValue(tableNumber, out SoTable sotable);
            return sotable;
        }
    }

    
    /// <summary>
    /// Case-insensitive in effect, because the name is lower-cased to match the keys; returns null
    /// when the table is not found.
    /// </summary>
    public SoTable GetFromTableName(string tableName)
    {
        lock (this)
        {
            _tableFromName.TryGetValue(tableName.ToLowerInvariant(), out SoTable sotable);
            return sotable;
        }
    }

    
    /// <summary>
    /// Returns null when no field has that packed number.
    /// </summary>
    public SoField GetFromFieldNumber(int fieldNumber)
    {
        lock (this)
        {
            _fromFieldNumber.TryGetValue(fieldNumber, out SoField sofield);
            return sofield;
        }
    }

    
    /// <summary>
    /// Keeps the low 8 bits; for a field number of 4611 (table 18 shifted left by 8, plus 3) this
    /// returns 3.
    /// </summary>
    public static int GetColumnIndex(int fieldId)
    {
        return fieldId & 0xFF;
    }

    
    /// <summary>
    /// Drops the low 8 bits; 4611 &gt;&gt; 8 gives table 18. This reverses the packing done in
    /// LoadFromDatabaseModel as long as the column index stays below 256.
    /// </summary>
    public static int GetTableNumber(int fieldId)
    {
        return fieldId >> 8;
    }

    ///<summary>
    /// Inspects the database this NetServer is adapted to and returns a list of steps found in the database.
    ///</summary>
    ///<returns>List of steps in the database</returns>
    public DictionaryStepInfo[] GetStepsInDatabase()
    {
        using SoConnection con = ConnectionFactory.GetConnection();

        using DatabaseManagement dbm = DatabaseManagement.CreateInstance(QuadaDor.GetCurrent().TablePrefix, con.InnerConnection);
        // The connection is opened after the management object has been created over it but before
        // the model is read, and each call reads the model from the database again.
        con.Open();
        return dbm.ReadDatabaseModel().DictionarySteps.ToArray();
    }

    
    ///<summary>
    /// Returns a list of all dictionary steps that the running netserver instance knows about, by
    /// way of the <see cref="DatabaseStepAttribute"/> attribute.
    ///</summary>
    ///<returns>List of steps found in .net code in this AppDomain</returns>
    public static DictionaryStepInfo[] GetStepsFromNetServerCode()
    {
        List<DictionaryStepInfo> steps = [];

        Type dictionaryStepType = typeof(DatabaseStepAttribute);

        // Assemblies that AssemblyHelper classifies as system assemblies are skipped. Any assembly
        // whose types cannot be enumerated is silently ignored by the empty catch.
        foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !AssemblyHelper.IsSystemAssembly(a)))
        {
            try
            {
                // Only attributes declared directly on class types are collected, because inherit
                // is false.
                steps.AddRange(asm.DefinedTypes
                    .Where(t => t.IsClass)
                    .SelectMany(t => t.GetCustomAttributes(dictionaryStepType, false))
                    .OfType<DatabaseStepAttribute>()
                    .Select(a => a.StepInfo));
            }
            catch { }
        }

        // When several steps share a name, only the one with the highest StepNumber is kept; for
        // example, steps named X with numbers 3 and 5 leave just the one numbered 5.
        return steps.GroupBy(i => i.Name).Select(g => g.OrderByDescending(o => o.StepNumber).First()).ToArray();
    }

    
    /// <summary>
    /// Order matters here: the model is read, stale temp tables are dropped, the tables are loaded,
    /// then list infos and logging preferences are applied. Any exception is logged and rethrown to
    /// the caller.
    /// </summary>
    internal void Load(SoConnection con)
    {
        try
        {
            var sodb = QuadaDor.GetCurrent();
            using DatabaseManagement dbm = DatabaseManagement.CreateInstance(sodb.DatabaseMajor, sodb.DatabaseMinor, sodb.TablePrefix, con.InnerConnection);
            DatabaseModel dbmodel = ReadDatabaseModelWithFallback(dbm);
            // A table counts as a stale temp table when its TempTable additional value parses to a
            // UTC stamp more than 24 hours old; a stamp from 30 hours ago qualifies, one from 10
            // hours ago does not.
            var oldTemptables = dbmodel.Tables
                .Where(t => t.AdditionalValues.GetAdditionalValue("TempTable") is string dateString && (DateTime.UtcNow - CultureDataFormatter.ParseEncodedDate(dateString)).TotalHours > 24)
                .Select(t => t.Name)
                .ToList();

            if (oldTemptables.Count > 0)
            {
                var ttman = ClassFactory.CreateRequired<ITempTableManager>();
                ttman.RemoveTempTables(oldTemptables, false);
                // The model is read again so that the tables just removed are not loaded into the
                // dictionary.
                dbmodel = ReadDatabaseModelWithFallback(dbm);
            }
           
            LoadFromDatabaseModel(dbmodel, dbm);

            // Falling below 350 tables only logs an error with the loaded table names; loading
            // still carries on.
            if (_tableFromNumber.Count < 350)
            {
                SoLogger.LogError(typeof(SoDictionary), "Sanity check: Only {tableFromNumberCount} tables in dictionary, too few!" + string.Join(", ", _tableFromNumber.Values.Select(t => t.Name)), _tableFromNumber.Count);
            }

            // _isLoaded becomes true before list infos are created, so it can already be true
            // while ListInfoIsLoaded is still false.
            _isLoaded = true;
            ListInfo.CheckAndCreateListInfos(_tableFromNumber.Values.ToList());
            _listInfoIsLoaded = true;

            // A missing contint table, or one without MDO list info, is only logged; it does not
            // stop the load.
            if (!_tableFromName.TryGetValue("contint", out var contactTable))
            {
                SoLogger.LogError(typeof(SoDictionary), "Sanity check: Table contint not found, {tableFromNumberCount} tables in dictionary" + string.Join(", ", _tableFromNumber.Values.Select(t => t.Name)), _tableFromNumber.Count);
            }
            else if (contactTable.MDOListInfo == null)
            {
                // Reference loops are ignored because each SoField points back to its SoTable, and
                // serializing that cycle would otherwise throw.
                SoLogger.LogError(typeof(SoDictionary), "Sanity check: Table contint does not have MDO info? {soTable}", JsonConvert.SerializeObject(contactTable, Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
            }

            // Runs last because it looks up tables by name, including selection and
            // selectionmember, which must already be loaded.
            GetLoggingPreferences(con);
        }
        catch (Exception e)
        {
            SoLogger.LogError(e);
            // A bare throw keeps the original stack trace after the error has been logged.
            throw;
        }
    }

    
    /// <summary>
    /// Loads only the named tables from the model into the existing maps and skips the
    /// compatibility check. A table whose name or number is already present makes Dictionary.Add
    /// throw, which surfaces as SoDbAccessException.
    /// </summary>
    internal void AddTables(DatabaseModel databaseModel, DatabaseManagement dbm, params string[] newTablesToLoad)
    {
        lock (this){
            // Table names are matched case-insensitively against the requested names.
            var subsetClone = databaseModel.Tables.Where(t => newTablesToLoad.Contains(t.Name, StringComparer.OrdinalIgnoreCase)).ToList();
            var oldTables = databaseModel.Tables;
            databaseModel.Tables = subsetClone;
            // Round-tripping through serialization gives a separate model, so the marking of
            // searchable fields in LoadFromDatabaseModel changes the copy and not the caller's
            // model.
            var dblClone = DatabaseModelExtensions.DeserializeDatabaseModel(DatabaseModelExtensions.Serialize(databaseModel));
            // Puts the caller's full table list back once the subset has been serialized.
            databaseModel.Tables = oldTables;

            LoadFromDatabaseModel(dblClone, dbm, false);
        }
    }

    
    internal void RemoveTables(List<string> tablesToRemove)
    {
        // Names are resolved before taking the lock; GetFromTableName locks on its own, and names
        // that are not in the dictionary are dropped.
        var toramove = tablesToRemove
            .Select(t => GetFromTableName(t))
            .Where(sot => sot != null)
            .ToList();

        lock (this)
        {
            foreach (var sot in toramove)
            {
                _tableFromName.Remove(sot.Name.ToLowerInvariant());
                _tableFromNumber.Remove(sot.TableNumber);
                // Picks every field number whose high bits equal the table number; for table 18
                // those are the keys 4608 to 4863.
                var ffkeyrm = _fromFieldNumber.Where(ff => (ff.Key >> 8) == sot.TableNumber)
                    .Select(ff => ff.Key)
                    .ToArray();
                foreach (var ff in ffkeyrm)
                {
                    _fromFieldNumber.Remove(ff);
                }
            }

            // Clears the cached array so the next read of Tables no longer includes the removed
            // tables.
            _tableArray = null;
        }
    }

    
    /// <summary>
    /// Runs entirely under the instance lock. Any failure, including the incompatibility exception
    /// thrown below, is wrapped in a single SoDbAccessException whose message points to prefix or
    /// version mismatch.
    /// </summary>
    private void LoadFromDatabaseModel(DatabaseModel databaseModel, DatabaseManagement dbm, bool checkCompatibility = true)
    {
        lock (this)
        {
            try
            {
                _nextTableNumber = databaseModel.NextTableNumber;

                // Maps each table name declared in code to its declared field names; it is used
                // both for the compatibility check and to set GenerationState.
                var generatedTableInfo = GetGeneratedTableInfo();
                if (checkCompatibility)
                {
                    // Every table and field declared in code must exist in the model. Gaps are
                    // gathered per table so that one exception can list all of them.
                    Dictionary<string, List<string>> missingTablesFields = [];
                    foreach (var generatedInfo in generatedTableInfo)
                    {
                        var table = databaseModel.FindTable(generatedInfo.Key);
                        if (table == null)
                            missingTablesFields.Add(generatedInfo.Key, new List<string> { "Table is missing" });
                        else
                        {
                            // Field names are compared case-insensitively against the model's
                            // physical fields.
                            var dynamicFields = table.PhysicalFields.Select(ph => ph.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);
                            foreach (var field in generatedInfo.Value)
                            {
                                if (!dynamicFields.Contains(field))
                                    missingTablesFields.AddToDictionaryList(generatedInfo.Key, field);
                            }
                        }
                    }

                    if (missingTablesFields.Count > 0)
                    {
                        StringBuilder sb = new();
                        sb.AppendLine("Incompatible database detected; perhaps you need a DB upgrade");
                        sb.AppendLine("Missing tables/fields in the database:");
                        foreach (var missing in missingTablesFields)
                            sb.AppendLine($"Table: {missing.Key}\n\t{string.Join("\n\t", missing.Value)}");

                        throw new SoDbException(sb.ToString());
                    }
                }

                foreach (TableModel tableModel in databaseModel.Tables)
                {
                    SoTable sotable = new();

                    string tableName = tableModel.Name;
                    sotable._conceptualName = tableName;
                    // The physical name is sanitized and then cut to its first 29 characters
                    // unless the table is an extra table; for example, a 35-character name keeps
                    // only its first 29.
                    sotable._physicalName = tableName.SqlIdentifierSanitize();

                    if (sotable._physicalName.Length > 29 && !DatabaseManagement.IsCsExtraTable(tableName))
                        sotable._physicalName = sotable._physicalName.Substring(0, 29);


                    var tempTableDateString = tableModel.AdditionalValues.GetAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyTempTable);
                    if (tempTableDateString != null)
                    {
                        sotable.TempTableCreationStamp = CultureDataFormatter.ParseEncodedDate(tempTableDateString);
                    }

                    // The checks run in a fixed order: the extra-table flag wins, then the owned
                    // flag, then a temp-table stamp, and anything else is treated as
                    // partner-defined.
                    if (tableModel.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyIsExtraTable))
                        sotable.Kind = SoTable.TableKind.CSExtraTable;
                    else if (tableModel.OwnedByZenreTix)
                        sotable.Kind = SoTable.TableKind.System;
                    else if (tempTableDateString != null)
                        sotable.Kind = SoTable.TableKind.TempTable;
                    else
                        sotable.Kind = SoTable.TableKind.PartnerDefined;

                    // This must run before _hasFreetextIndex is computed below, so an extra table
                    // with fields marked here reports a free-text index.
                    if (sotable.Kind == SoTable.TableKind.CSExtraTable) // Mark extra fields as searchable
                    {
                        foreach (var nf in tableModel.PhysicalFields)
                        {
                            if (nf.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyViewInSearch) || nf.CppName == tableModel.DisplayField)
                                nf.Search = SearchFlags.Freetext;
                        }
                    }


                    sotable._tableNumber = tableModel.TableNumber;
                    sotable._isSystemTable = tableModel.OwnedByZenreTix;
                    sotable._hasFreetextIndex = tableModel.PhysicalFields.Any(f => f.Search.HasFlag(SearchFlags.Freetext));
                    sotable._replicationFlags = tableModel.Replication;
                    // -1 marks the sequence id as not yet assigned; the sequence section at the
                    // end of this method may replace it.
                    sotable._sequenceId = -1;

                    var blockInfo = tableModel.AdditionalValues.GetAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyBlock);
                    // Any other non-empty block value leaves Block unchanged.
                    if (string.IsNullOrEmpty(blockInfo))
                    {
                        sotable.Block = SoTable.BlockKind.None;
                    }
                    else if (blockInfo == "blockdotsyntaxap")
                    {
                        sotable.Block = SoTable.BlockKind.BlockInDotSyntax;
                    }
                    else if (blockInfo == "blockanyap")
                    {
                        sotable.Block = SoTable.BlockKind.BlockInAnyProvider;
                    }
                    sotable.AdditionalValues = new Dictionary<string, string>(tableModel.AdditionalValues, StringComparer.OrdinalIgnoreCase);
                    // Privacy is a comma list; for example, "a, b" becomes the tags a and b,
                    // compared case-insensitively. A null value gives an empty set.
                    sotable.PrivacyTags = tableModel.Privacy != null ? new HashSet<string>(tableModel.Privacy.Split(',').Select(p => p.Trim()), StringComparer.OrdinalIgnoreCase) : new HashSet<string>();
                    sotable.DisplayName = tableModel.AdditionalValues.GetAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyNameProp) ?? "";
                    sotable.DisplayDescription = tableModel.AdditionalValues.GetAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyDescriptionProp) ?? "";
                    // Read from the copied, case-insensitive AdditionalValues rather than from the
                    // model.
                    sotable.HasSoftDelete = sotable.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeySoftDelete);

                    // Add throws if the name or number is already present; the outer catch turns
                    // that into SoDbAccessException.
                    _tableFromName.Add(tableName.ToLowerInvariant(), sotable);
                    _tableFromNumber.Add(sotable.TableNumber, sotable);
                    _tableArray = null;

                    // tableFields stays null for tables that are not declared in code, so every
                    // field of such a table ends up in AdditionalFields.
                    if (generatedTableInfo.TryGetValue(sotable.Name, out var tableFields))
                        sotable.GenerationState = CodeGenerationState.GeneratedAndInDatabase;
                    else
                        sotable.GenerationState = CodeGenerationState.InDatabaseButNotGenerated;

                    sotable.AdditionalFields = new(0);
                    var fulltextIndex = tableModel.Indexes.FirstOrDefault(t => t.IsFulltext);
                    // Counts only the fields that are loaded, so skipped virtual fields and fields
                    // with meta sub-fields do not use up an index.
                    int fieldIndex = 0;
                    // we don't fetch csmeta fields to become field info objects, they don't belong to this dictionary
                    // but we have custom code that opts in to do so.
                    foreach (var field in tableModel.PhysicalFields.Where(f => !f.IsCsVirtual && f.CsMetaSubFields == null))
                    {
                        string fieldName = field.Name;
                        SoField sofield = new()
                        {
                            _table = sotable,
                            _name = fieldName,
                            _dbName = fieldName.SqlIdentifierSanitize()
                        };

                        // Same 29-character cut as for table names, except for extra fields.
                        if (sofield._dbName.Length > 29 && !DatabaseManagement.IsCsExtraField(fieldName))
                            sofield._dbName = sofield._dbName.Substring(0, 29);


                        sofield._conceptualType = field.Type;
                        // Derived from the conceptual type; only memo types use the model's max
                        // length.
                        sofield._length = GetDictFieldTypeLength(field.Type, field.MaxLength);
                        sofield._fieldIndex = fieldIndex++;
                        sofield._searchFlags = field.Search;
                        sofield._hashFlags = field.Hash;
                        // Fields are marked only when the table has a full-text index and that
                        // index lists this field.
                        if (fulltextIndex != null)
                            sofield._partOfFulltextIndex = fulltextIndex.Fields.Contains(field);
                        else
                            sofield._partOfFulltextIndex = false;
                        sofield.IsNotNull = field.NotNull;
                        sofield.DefaultValue = field.DefaultValue;
                        sofield.DefaultNow = field.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyDefaultNow);
                        sofield.DefaultActiveUser = field.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyDefaultActiveUser);
                        sofield.DoNotTrimTrailingWhitespace = field.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyDoNotTrimTrailingWhitespace);
                        sofield.TimeZoneConvert = field.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyTimeZoneConvert);
                        sofield.IsEjournalExtraField = field.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyIsExtraField);
                        sofield.TimeZoneInterpretation = field.TimeZoneInterpretation;
                        sofield.DisplayName = field.AdditionalValues.GetAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyNameProp) ?? "";
                        sofield.DisplayDescription = field.AdditionalValues.GetAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyDescriptionProp) ?? "";
                        sofield.ViewInSearch = field.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyViewInSearch);
                        // Packs the table number into the high bits; field index 3 in table 18
                        // gives 3 + (18 << 8) = 4611.
                        sofield._fieldNumber = sofield._fieldIndex + (sotable.TableNumber << 8);
                        sotable._fields.Add(sofield);
                        sotable._fieldFromName.Add(fieldName.ToLowerInvariant(), sofield);
                        _fromFieldNumber.Add(sofield.FieldNumber, sofield);

                        sofield.AdditionalValues = new Dictionary<string, string>(field.AdditionalValues, StringComparer.OrdinalIgnoreCase);
                        sofield.PrivacyTags = field.Privacy != null ? new HashSet<string>(field.Privacy.Split(',').Select(p => p.Trim()), StringComparer.OrdinalIgnoreCase) : new HashSet<string>();
                        // Sets the field's flag and ORs it into the table's flag, so the table's
                        // AutoGenerateGuid is true if any of its fields has it.
                        sotable.AutoGenerateGuid |= sofield.AutoGenerateGuid = sofield.AdditionalValues.GetBoolAdditionalValue(DictionaryStepInfoExtensions.AdditionalKeyAutogenGuid);
                        // Fields that exist in the database but are not declared in code are
                        // collected in the table's AdditionalFields.
                        if (tableFields != null && tableFields.Contains(field.Name))
                            sofield.GenerationState = CodeGenerationState.GeneratedAndInDatabase;
                        else
                        {
                            sofield.GenerationState = CodeGenerationState.InDatabaseButNotGenerated;
                            sotable.AdditionalFields.Add(sofield);
                        }

                        // SoftDeletedDate is set only when the table has soft delete, the field
                        // has the deleted-date name, and its type is SpecialDate.
                        if (sotable.HasSoftDelete && sofield._name == SoSchema.DeletedDate_DictionaryName && field.Type == DictFieldType.SpecialDate)
                            sotable.SoftDeletedDate = sofield;
                    }
                }

                // hacky way to get relations in before we get rid of dictionary relations
                foreach (var relmod in databaseModel.Tables.SelectMany(t => t.PhysicalFields).Where(f => f.Relation != null).SelectMany(f => f.Relation.ExpandRelation()))
                {
                    try
                    {
                        // Relations are resolved only after every table in the model has been
                        // created, so a key may point to any table. The string indexers throw for
                        // unknown names, and the catch adds the relation text to the error.
                        SoField foreignKey = this[relmod.FromForeignKey.Table.Name][relmod.FromForeignKey.Name];
                        SoField primaryKey = this[relmod.ToPrimaryKey.Table.Name][relmod.ToPrimaryKey.Name];
                        // When a relation-type field is present, the relation carries it together
                        // with the value it must have.
                        if (relmod.RelationTypeField == null)
                            LinkRelation(new SoRelation(foreignKey, primaryKey, null));
                        else
                        {
                            var detail = new SoRelationDetail(this[relmod.RelationTypeField.Table.Name][relmod.RelationTypeField.Name], relmod.RelationTypeFieldValue);
                            LinkRelation(new SoRelation(foreignKey, primaryKey, detail));
                        }
                    }
                    catch (Exception e)
                    {
                        throw new SoDbException($"Relation linking failed for relation: {relmod}.", e);
                    }
                }

                // Sequence ids are assigned only when the sequence table exists; otherwise every
                // table keeps -1.
                if (databaseModel.FindTable(StepMetadataHolder.SequenceTableName) != null)
                {
                    if (databaseModel.FindField(StepMetadataHolder.SequenceTableName, SequenceTableConsts.TableNameField) != null)
                    {
                        // Ids are read from the database; names that are not in the dictionary are
                        // skipped, and each name is looked up exactly as returned.
                        foreach (var tnsid in dbm.GetSequenceIds())
                        {
                            if (_tableFromName.TryGetValue(tnsid.Key, out var soTable))
                            {
                                soTable._sequenceId = tnsid.Value.Item1;
                            }
                        }
                    }
                    else
                    {
                        // we need to populate the sequence ids for system and ej tables
                        foreach (var soTable in _tableFromNumber.Values)
                        {
                            // Covers every table loaded so far: a positive table number gets that
                            // number plus 10, so table 18 gets 28, and any other number gets 0.
                            soTable._sequenceId = soTable._tableNumber > 0 ? soTable._tableNumber + 10 : 0;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new SoDbAccessException("FAILED TO LOAD DICTIONARY; often caused by wrong table prefix; OR by NetServer and the database being incompatible. Please check that ALL installations/NetServers talking to the database are upgraded at the same time, to the same version as the database", e);
            }
        }
    }

    
    /// <summary>
    /// Scans non-system assemblies for non-abstract TableInfo subclasses that carry
    /// DatabaseTableAttribute. Classes naming the same table merge their field sets, and assemblies
    /// that fail to enumerate are skipped.
    /// </summary>
    private Dictionary<string, HashSet<string>> GetGeneratedTableInfo()
    {
        Dictionary<string, HashSet<string>> tables = new(StringComparer.OrdinalIgnoreCase);

        foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !AssemblyHelper.IsSystemAssembly(a)))
        {
            try
            {
                Type tableType = typeof(TableInfo);
                Type fieldType = typeof(FieldInfo);
                Type tableMarker = typeof(DatabaseTableAttribute);
                Type fieldMarker = typeof(DatabaseFieldAttribute);
                foreach (var type in asm.DefinedTypes)
                {
                    if (tableType.IsAssignableFrom(type) && !type.IsAbstract)
                    {
                        var tableAttr = type.GetCustomAttributes(tableMarker, false).OfType<DatabaseTableAttribute>().FirstOrDefault();

                        if (tableAttr != null)
                        {
                            if (!tables.TryGetValue(tableAttr.TableName, out var fields))
                            {
                                fields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                                tables.Add(tableAttr.TableName, fields);
                            }

                            // Only fields declared on the type itself, of a FieldInfo-derived type
                            // and carrying DatabaseFieldAttribute, contribute names.
                            foreach (var attr in type.DeclaredFields.Where(f => fieldType.IsAssignableFrom(f.FieldType))
                                .SelectMany(f => f.GetCustomAttributes(fieldMarker, false))
                                .OfType<DatabaseFieldAttribute>())
                                fields.Add(attr.FieldName);

                        }
                    }
                }
            }
            catch { }
        }

        return tables;
    }

    /// <summary>
    /// Accepts only partner and extra-journal databases and throws for empty or any other content.
    /// Both kinds get the extra commands applied at the end.
    /// </summary>
    private static DatabaseModel ReadDatabaseModelWithFallback(DatabaseManagement dbm)
    {
        DatabaseManagement.DatabaseContent cont = dbm.InspectDatabase();

        if (cont == DatabaseManagement.DatabaseContent.Nada)
        {
            throw new SoDbException("No ZenreTix database found?");
        }
        if (cont != DatabaseManagement.DatabaseContent.PartnerDatabase && cont != DatabaseManagement.DatabaseContent.ExtraJournalDatabase)
        {
            throw new SoDbException($"Reading DatabaseModel from {cont} not supported.");
        }

        DatabaseModel model;
        DatabaseModelApplicator applicator = new DatabaseModelApplicator(dbm.Log);
        // An extra-journal database is rebuilt in memory: the core schema is built from a step
        // definition, then the partner tables are read from the database and applied on top.
        if (cont == DatabaseManagement.DatabaseContent.ExtraJournalDatabase)
        {
            model = new DatabaseModel();
            var coreCommand = new CommandFromStepBuilder().BuildCommandList(new ZenreTix.CD.Database.ZenreTix80());
            applicator.Apply(coreCommand, model);
            var ejCommand = new CommandFromCrmDictionaryBuilder().BuildCommandList(dbm, "PartnerTables", false);
            applicator.Apply(ejCommand, model);
        }
        else
        {
            model = dbm.ReadDatabaseModel();
        }

        // Applied to both kinds of model, after the base model is complete.
        var ecommands = new CommandFromEjExtraBuilder().BuildCommandList(dbm, false);
        applicator.Apply(ecommands, model);
        return model;
    }

    
    /// <summary>
    /// The relation is registered on both tables, but only once when a table relates to itself.
    /// </summary>
    private void LinkRelation(SoRelation relation)
    {
        relation.PrimaryKey.Table.AddRelation(relation);
        if (relation.ForeignKey.Table != relation.PrimaryKey.Table)
        {
            relation.ForeignKey.Table.AddRelation(relation);
        }
    }

    
    /// <summary>
    /// Reuses one command for two queries. The first sets field-level logging per table, the second
    /// decides whether the selection tables replicate.
    /// </summary>
    private void GetLoggingPreferences(SoConnection con)
    {
        var supref = new UserPreferenceTableInfo();
        Select sel = S.NewSelect();
        sel.ReturnFields.Add([supref.Prefkey, supref.Prefvalue]);
        // Only system-wide rows in the field-replication section are read; each key is a table
        // name and the value "1" switches logging on.
        sel.Restriction = supref.Prefsection.Equal(S.Parameter(PreferenceSectionHelper.FIELDREPLICATION_TOKEN)).And(supref.Deflevel.Equal(S.Parameter(PreferenceLevel.SystemWide)));
        SoCommand cmd = con.CreateCommand();
        cmd.SqlCommand = sel;
        using (SoDataReader reader = cmd.ExecuteReader())
        {
            while (reader.Read())
            {
                // Lower-cased to match the stored keys; keys that match no table are ignored.
                _tableFromName.TryGetValue(reader.GetString(0).ToLower(), out SoTable sotable);
                if (sotable != null)
                {
                    sotable._fieldLevelLogging = reader.GetString(1) == "1";
                }
            }
        }

        Select sel2 = S.NewSelect();
        sel2.ReturnFields.Add(supref.Prefvalue);
        sel2.Restriction = supref.Prefsection.Equal(S.Parameter(PreferenceSectionHelper.SYSTEM_TOKEN)).And(supref.Deflevel.Equal(S.Parameter(PreferenceLevel.SystemWide))).And(supref.Prefkey.Equal(S.Parameter(UserPreferenceConstants.REPLICATE_SELECTION_KEY)));
        cmd.SqlCommand = sel2;
        // Stays false when no row exists, so the selection tables are marked as not replicating by
        // default.
        bool replicateSelection = false;
        using (SoDataReader reader = cmd.ExecuteReader())
        {
            if (reader.Read())
            {
                replicateSelection = reader.GetString(0) == "1";
            }
        }

        // The indexer throws if either selection table is missing, and the exception goes to
        // Load's catch.
        SoTable selection = _tableFromName["selection"];
        SoTable selectionmember = _tableFromName["selectionmember"];
        const ReplicationFlags ReplFlags = ReplicationFlags.InsertRepl | ReplicationFlags.UpdateRepl | ReplicationFlags.DeleteRepl;
        // The insert, update and delete flags and NoRepl are kept mutually exclusive: turning
        // replication on sets the three flags and clears NoRepl, and turning it off does the
        // reverse.
        if (replicateSelection)
        {
            selection._replicationFlags |= ReplFlags;
            selection._replicationFlags &= ~ReplicationFlags.NoRepl;
            selectionmember._replicationFlags |= ReplFlags;
            selectionmember._replicationFlags &= ~ReplicationFlags.NoRepl;
        }
        else
        {
            selection._replicationFlags &= ~ReplFlags;
            selection._replicationFlags |= ReplicationFlags.NoRepl;
            selectionmember._replicationFlags &= ~ReplFlags;
            selectionmember._replicationFlags |= ReplicationFlags.NoRepl;
        }
    }

    
    /// <summary>
    /// Reads the sequence id from the table definition rather than from this dictionary's maps.
    /// </summary>
    internal static int GetSequenceNumber(TableInfo tableInfo)
    {
        return tableInfo.Definition.SequenceId;
    }

    
    /// <summary>
    /// Fixed sizes are returned for most types. Memo types return the model's max length, Address
    /// and Phone return 0, and any other type throws, which LoadFromDatabaseModel wraps in
    /// SoDbAccessException.
    /// </summary>
    private static int GetDictFieldTypeLength(DictFieldType type, int maxLength)
    {
        switch (type)
        {
            case DictFieldType.MFByte:
            case DictFieldType.SpecialTristate:
            case DictFieldType.Byte:
            case DictFieldType.Bool:
            case DictFieldType.MFBit:
                return 2;

            case DictFieldType.Seconds:
            case DictFieldType.Integer:
            case DictFieldType.MFShort:
            case DictFieldType.MFInteger:
            case DictFieldType.SpecialIntDate:
            case DictFieldType.LocalizedText:
                return 4;

            case DictFieldType.TimeRange:
                return 4;

            case DictFieldType.SpecialGuid:
            case DictFieldType.SpecialDate:
            case DictFieldType.LocalizedMemo:
            case DictFieldType.SpecialTimeSpan:
                return 16;

            case DictFieldType.EjBigint:
                return 8;
            case DictFieldType.Memo:
            case DictFieldType.SpecialMemo:
                return maxLength;
            case DictFieldType.SpecialBinary:
                return 4000; // odd size for some reason
            case DictFieldType.Address:
                return 0;
            case DictFieldType.Phone:
                return 0;
            default:
                throw new ArgumentOutOfRangeException(nameof(type), type, "This signifies a breaking change between the version of the database, and this version of NetServer. Please ensure that ALL NetServers/installations talking to this database are upgraded at the same time, to the same version");
        }
    }
}
