/*
 * Reads and writes an entity's udef field values by prog id, where the values live in two
 * container rows: a small and a large udef table that must share one udef type. Field definitions
 * come from UDefFieldCache filtered by that type. Each definition's ColumnId yields a table number
 * and a column index, which route every read and write to whichever row owns that table. A
 * display-text dictionary is filled during construction and refreshed after writes. It answers the
 * derived ":DisplayText" and ":DisplayTooltip" prog ids for checkbox and list fields. Writes raise
 * OnUdefValueChange with old and new values converted to the field's specific type before the row
 * is changed.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data.Util;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Entities;

public sealed class EntityUdefHelper : UdefValueHelper {
    /// <summary>
    /// Signature of the notification raised by SetFieldContent; both values arrive already
    /// converted from database form to the field's specific type.
    /// </summary>
    public delegate void UdefValueChange(string progId, object? oldValue, object? newValue);

    private readonly IEntityUdefHelperContainer _container;
    /// <summary>
    /// Udef type shared by both tables, used as the filter for every UDefFieldCache lookup in this
    /// class.
    /// </summary>
    private readonly UDefType _type;
    /// <summary>
    /// Keys are a prog id plus DisplayTextSuffix or DisplayTooltipSuffix; created by the first
    /// UpdateDisplayTextsAsync call that receives a non-null list.
    /// </summary>
    private Dictionary<string, string> _displayTexts = default!;
    /// <summary>
    /// Built on the first GetProgIdsAsync call and then reused as is, so definitions added to the
    /// cache later are not reflected in this instance.
    /// </summary>
    private List<string>? _progIds;
    /// <summary>
    /// Compared by reference with a list field's table in UpdateDisplayTextsAsync to decide whether
    /// the field needs an item lookup for its display text.
    /// </summary>
    private readonly SoTable _userGroup;
    private readonly SoTable _shipmentType;
    /// <summary>
    /// Backing value for DoNotWriteTraveltransactionLog, which SetValueAsync passes on to the
    /// definition it writes.
    /// </summary>
    private bool _doNotWriteTravelTransactionLog;

    /// <summary>
    /// A prog id carrying either suffix names a derived, read-only value; SetValueAsync returns
    /// without doing anything when either suffix appears anywhere in the prog id.
    /// </summary>
    public static string DisplayTextSuffix => ":DisplayText";
    public static string DisplayTooltipSuffix => ":DisplayTooltip";

    private event UdefValueChange? _onUdefValueChange;

    /// <summary>
    /// Throws if the two container tables resolve to different udef types, because a single _type
    /// drives all lookups. Otherwise it loads display texts for every definition before returning.
    /// </summary>
    public EntityUdefHelper(IEntityUdefHelperContainer container) {
        _container = container;

        _userGroup = TablesInfo.GetUserGroupTableInfo().Definition;
        _shipmentType = TablesInfo.GetShipmentTypeTableInfo().Definition;

        var smallUdefType = ClassFactory.CreateRequired<IUdefHelper>()
            .GetUdefType(_container.UDefSmall.TableInfo);
        var largeUdefType = ClassFactory.CreateRequired<IUdefHelper>()
            .GetUdefType(_container.UDefLarge.TableInfo);
        if (smallUdefType != largeUdefType)
            throw new SoIllegalOperationException("Udef small and large table is not the same type", true);

        _type = smallUdefType;

        FetchAllDisplayTexts();
    }


    /// <summary>
    /// Blocks the calling thread until the cache is loaded and the display texts for all
    /// definitions of _type are computed.
    /// </summary>
    private void FetchAllDisplayTexts() {
        SafeBlockingTasks.SafeBlock(
            async () => {
                var udefs = (await ClassFactory
                    .CreateRequired<ICacheManager>()
                    .GetOrCreateAsync<UDefFieldCache>().ConfigureAwait(false))
                    .GetFromType(_type);

                await UpdateDisplayTextsAsync(udefs).ConfigureAwait(false);
            }
        );
    }


    /// <summary>
    /// Synchronous cache lookup; returns null when no definition of this udef type has the given
    /// label.
    /// </summary>
    public string? GetProgIdFromFieldLabel(string fieldLabel) {
        var udefFieldRow = ClassFactory.CreateRequired<ICacheManager>()
            .GetOrCreate<UDefFieldCache>()
            .GetFromFieldLabel(fieldLabel, _type);

        return udefFieldRow?.ProgId;
    }

    /// <summary>
    /// Returns an empty list whenever the publish event is active for this type; that check runs on
    /// every call, before the cached list is consulted.
    /// </summary>
    public async Task<List<string>> GetProgIdsAsync() {
        if (await ClassFactory.CreateRequired<ISystemEventHelper>()
            .IsPublishEventActiveAsync(_type).ConfigureAwait(false)) {
            return new List<string>();
        }

        var definitions = (await ClassFactory.CreateRequired<ICacheManager>()
            .GetOrCreateAsync<UDefFieldCache>().ConfigureAwait(false))
            .GetFromType(_type);

        // The list is built once. A checkbox field "x" contributes "x" and "x:DisplayText". A list
        // field contributes also "x:DisplayTooltip". The HashSet drops any duplicate ids.
        if (_progIds == null) {
            HashSet<string> progIds = new();
            foreach (UDefFieldRow definition in definitions) {
                _ = progIds.Add(definition.ProgId);

                UDefFieldType fieldType = (UDefFieldType)definition.FieldType;

                switch (fieldType) {
                    case UDefFieldType.Checkbox:
                        _ = progIds.Add($"{definition.ProgId}{DisplayTextSuffix}");
                        break;
                    case UDefFieldType.List:
                        _ = progIds.Add($"{definition.ProgId}{DisplayTextSuffix}");
                        _ = progIds.Add($"{definition.ProgId}{DisplayTooltipSuffix}");
                        break;
                    default:
                        // No extra fields for these field types
                        break;
                }
            }
            _progIds = progIds.ToList();
        }

        return _progIds;
    }

    /// <summary>
    /// Delegates row-level validation to both container rows in turn.
    /// </summary>
    internal void Validate(RowValidator rowValidator) {
        _container?.UDefSmall?.Validate(rowValidator);
        _container?.UDefLarge?.Validate(rowValidator);
    }

    /// <summary>
    /// Walks every prog id, derived ones included, and applies only a required-value check. The
    /// check runs for prog ids whose definition is found with Mandatory above zero, and findings
    /// are recorded in the validator dictionary.
    /// </summary>
    internal async Task ValidateAsync(Dictionary<string, string> validator) {
        var progIds = await GetProgIdsAsync().ConfigureAwait(false);

        foreach (var progId in progIds) {
            var udefFieldRow = (await ClassFactory.CreateRequired<ICacheManager>()
                .GetOrCreateAsync<UDefFieldCache>().ConfigureAwait(false))
                .GetFromProgId(progId, _type);
            var value = GetValue(progId);

            // NOTE: Currently only a simple required check is implemented.
            if (udefFieldRow != null && udefFieldRow.Mandatory > 0)
                ValidatorHelper.ValidateRequiredFieldValue(progId, value!, validator);
        }
    }

    /// <summary>
    /// Derived prog ids are answered first from the display-text dictionary. A prog id with no
    /// definition yields null. Otherwise the raw row content is converted from database form to the
    /// field's specific type.
    /// </summary>
    public object? GetValue(string progId) {
        if (_displayTexts.TryGetValue(progId, out string? val))
            return val;

        var udefFieldRow = ClassFactory.CreateRequired<ICacheManager>()
            .GetOrCreate<UDefFieldCache>()
            .GetFromProgId(progId, _type);
        if (udefFieldRow == null)
            return null;

        return ConvertDbToSpecificType(udefFieldRow, GetFieldContent(udefFieldRow));
    }

    /// <summary>
    /// Any exception from SetValueAsync, including the one for an unknown prog id, becomes a false
    /// result.
    /// </summary>
    public async Task<bool> TrySetValueAsync(string progId, object? value) {
        try {
            await SetValueAsync(progId, value).ConfigureAwait(false);
            return true;
        } catch (Exception) {
            return false;
        }
    }

    /// <summary>
    /// Synchronous wrapper that blocks on the async write.
    /// </summary>
    public void SetValue(string progId, object? value) => SetValueAsync(progId, value).GetAwaiter().GetResult();

    public async Task SetValueAsync(string progId, object? value) {
        if (progId.IndexOf(DisplayTextSuffix) != -1
            || progId.IndexOf(DisplayTooltipSuffix) != -1) {
            return;
        }

        var udefFieldRow = (await ClassFactory.CreateRequired<ICacheManager>()
            .GetOrCreateAsync<UDefFieldCache>().ConfigureAwait(false))
            .GetFromProgId(progId, _type);
        // Unlike GetValue, which returns null, writing an unknown prog id is an error.
        if (udefFieldRow == null) {
            throw new SoException(string.Format("Field with progid {0} not found in {1} udef and cannot be updated", progId, _type), true);
        }

        // Pass on the flag if DoNotWriteTraveltransactionLog has been explicitly set
        if (DoNotWriteTraveltransactionLog)
            udefFieldRow.DoNotWriteTraveltransactionLog = true;

        // The value is converted to database form before storing. SetFieldContent raises the
        // change event. Recomputing display texts for just this definition keeps its
        // ":DisplayText" entry in step with the new value.
        var convertedValue = ConvertSpecificToDbType(udefFieldRow, value);
        SetFieldContent(udefFieldRow, convertedValue);

        var list = UDefFieldRows.CreateNew();
        list.Add(udefFieldRow);

        await UpdateDisplayTextsAsync(list).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns null for an unknown prog id. For a known one, the Read bit is first added when the
    /// field is mandatory. If the principal holds "allow-readonly-override", the Read bit is
    /// cleared, even one added for a mandatory field. Otherwise a ReadOnly value of 1 adds it. A
    /// right that HasNone is left unchanged by both of these branches.
    /// </summary>
    public FieldRight GetFieldRight(string progId) {
        var udefFieldRow = ClassFactory.CreateRequired<ICacheManager>()
            .GetOrCreate<UDefFieldCache>()
            .GetFromProgId(progId, _type);
        if (udefFieldRow == null) {
            return null!;
        } else {
            var right = GetFieldRight(udefFieldRow)!;

            if (Convert.ToBoolean(udefFieldRow.Mandatory))
                right = RightsFactory.Get(right.Mask | EFieldRight.Read, "[SR_ACCESS_MANDATORY]");

            bool allowReadOnlyOverride = SoContext.CurrentPrincipal.HasFunctionRight("allow-readonly-override");

            if (!right.HasNone && allowReadOnlyOverride) {
                right = RightsFactory.Get(right.Mask & ~EFieldRight.Read, "");
            } else if (!right.HasNone && udefFieldRow.ReadOnly == 1) {
                right = RightsFactory.Get(right.Mask | EFieldRight.Read, "");
            }

            return right;
        }
    }

    /// <summary>
    /// An unknown prog id is ignored. The default is written without checking field rights, and
    /// only list fields get their display texts refreshed here.
    /// </summary>
    public async Task SetDefaultAsync(string progId) {
        var udefFieldRow = (await ClassFactory.CreateRequired<ICacheManager>()
            .GetOrCreateAsync<UDefFieldCache>().ConfigureAwait(false))
            .GetFromProgId(progId, _type);
        if (udefFieldRow == null)
            return;

        var defaultValue = ClassFactory.CreateRequired<IUdefHelper>()
            .GetDefaultValue(udefFieldRow);
        SetFieldContent(udefFieldRow, ConvertSpecificToDbType(udefFieldRow, defaultValue));

        if (udefFieldRow.FieldType == (short)UDefFieldType.List) {
            var udefs = UDefFieldRows.CreateNew();
            udefs.Add(udefFieldRow);
            await UpdateDisplayTextsAsync(udefs).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Writes each default only where the field right passes CanDo(EFieldRight.Read). List fields
    /// are collected whether or not their default was written, so their display texts are refreshed
    /// in one batch at the end.
    /// </summary>
    public async Task SetDefaultsAsync() {
        var udefs = (await ClassFactory.CreateRequired<ICacheManager>()
                .GetOrCreateAsync<UDefFieldCache>().ConfigureAwait(false))
            .GetFromType(_type);
        UDefFieldRows refTypes = UDefFieldRows.CreateNew();

        foreach (UDefFieldRow definition in udefs) {
            // If writable, set the default value
            var defaultValue = ClassFactory.CreateRequired<IUdefHelper>()
                .GetDefaultValue(definition);
            var convertedToDockValue = ConvertSpecificToDbType(definition, defaultValue);
            FieldRight fieldRight = GetFieldRight(definition)!;
            if (fieldRight.CanDo(EFieldRight.Read)) {
                SetFieldContent(definition, convertedToDockValue);
            }

            if (definition.FieldType == (short)UDefFieldType.List) {
                refTypes.Add(definition);
            }
        }

        await UpdateDisplayTextsAsync(refTypes).ConfigureAwait(false);
    }

    /// <summary>
    /// Works in two passes. Checkboxes and most list fields get their texts at once. List fields
    /// backed by an MDO list, the user group table or the shipment type table are first collected
    /// with their current value, then resolved through item lookups.
    /// </summary>
    private async Task UpdateDisplayTextsAsync(UDefFieldRows definitions) {
        if (definitions == null)
            return;

        // Keyed by the (prog id, table) pair; Dictionary.Add throws if the same definition occurs
        // twice in one call.
        Dictionary<KeyValuePair<string, SoTable>, int> udefListTypes = new();

        _displayTexts ??= new Dictionary<string, string>();

        foreach (UDefFieldRow definition in definitions) {
            UDefFieldType fieldType = (UDefFieldType)definition.FieldType;

            switch (fieldType) {
                case UDefFieldType.List:
                    SoTable? table = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(definition.ListTableId);
                    if (table != null) {
                        if (table.IsMDOList || table == _userGroup || table == _shipmentType) {
                            // The field content is cast to int as the selected item id, and the
                            // deferred entry is resolved in the second pass.
                            udefListTypes.Add(new KeyValuePair<string, SoTable>(definition.ProgId, table), (int)GetFieldContent(definition)!);
                            continue;
                        }
                    }

                     // Default behaviour
                    AddDisplayText($"{definition.ProgId}{DisplayTextSuffix}", string.Empty);
                    AddDisplayText($"{definition.ProgId}{DisplayTooltipSuffix}", string.Empty);
                    break;
                case UDefFieldType.Checkbox:
                    bool value = Convert.ToBoolean(GetFieldContent(definition));
                    // Stores the resource tokens "[SR_YES]" or "[SR_NO]" rather than translated
                    // text.
                    AddDisplayText($"{definition.ProgId}{DisplayTextSuffix}", value ? "[SR_YES]" : "[SR_NO]");
                    break;
            }
        }

        // The associate cache is only fetched when at least one list field is waiting for a
        // lookup.
        if (udefListTypes.Count > 0) {
            var associateCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<AssociateCache>().ConfigureAwait(false);

            foreach (KeyValuePair<KeyValuePair<string, SoTable>, int> udefList in udefListTypes) {
                string progId = udefList.Key.Key;
                SoTable table = udefList.Key.Value;

                string progIdDisplayText = $"{progId}{DisplayTextSuffix}";
                string progIdDisplayTooltip = $"{progId}{DisplayTooltipSuffix}";

                // An id of 0 is treated as no selection, so both texts become empty and no lookup
                // is made.
                if (udefList.Value == 0) {
                    AddDisplayText(progIdDisplayText, string.Empty);
                    AddDisplayText(progIdDisplayTooltip, string.Empty);
                    continue;
                }

                ISoListItem listItem = await ListItemLookupHelper.GetCurrent().LookupItemAsync(table.TableNumber, udefList.Value).ConfigureAwait(false);
                // For the associate table, when the associate type is some kind of person, the
                // text is the full name from the associate cache; the tooltip always comes from
                // the list item.
                if (table.Name == "associate" && associateCache.IsAssociateTypeSomeKindOfPerson(udefList.Value))
                    AddDisplayText(progIdDisplayText, associateCache.GetAssociateFullName(udefList.Value));
                else
                    AddDisplayText(progIdDisplayText, listItem.Name);
                AddDisplayText(progIdDisplayTooltip, listItem.Tooltip);
            }
        }
    }

    /// <summary>
    /// Upsert, so each refresh replaces the text left by an earlier one.
    /// </summary>
    private void AddDisplayText(string key, string text) {
        if (_displayTexts.ContainsKey(key))
            _displayTexts[key] = text;
        else
            _displayTexts.Add(key, text);
    }


    private SoField? GetFieldInfo(UDefFieldRow udefFieldRow) {
        return QuadaDor.GetCurrent().Dictionary.GetFromFieldNumber(udefFieldRow.ColumnId);
    }

    /// <summary>
    /// Column index and table number are both derived from the same ColumnId, so the two helpers
    /// below always describe one column.
    /// </summary>
    private int GetColumnIndex(UDefFieldRow udefFieldRow) {
        return global::ZenreTix.Data.Dictionary.SoDictionary.GetColumnIndex(udefFieldRow.ColumnId);
    }

    private int GetTableNumber(UDefFieldRow udefFieldRow) {
        return global::ZenreTix.Data.Dictionary.SoDictionary.GetTableNumber(udefFieldRow.ColumnId);
    }

    /// <summary>
    /// Asks the owning row's Sentries for the right on that column, then adds the Read bit when the
    /// definition is ReadOnly. Returns null when the column belongs to neither table.
    /// </summary>
    private FieldRight? GetFieldRight(UDefFieldRow definition) {
        FieldRight? right = null;
        var columnIndex = GetColumnIndex(definition);
        var tableNumber = GetTableNumber(definition);
        if (_container.UDefSmall.TableInfo.Definition.TableNumber == tableNumber) {
            right = _container.UDefSmall.Sentries.FieldRight(_container.UDefSmall.TableInfo.All[columnIndex]);
        } else if (_container.UDefLarge.TableInfo.Definition.TableNumber == tableNumber) {
            right = _container.UDefLarge.Sentries.FieldRight(_container.UDefLarge.TableInfo.All[columnIndex]);
        } else {
            return null;                // None of the containers has the definition table, so return.
        }

        if (Convert.ToBoolean(definition.ReadOnly)) {
            right = RightsFactory.Get(right.Mask | EFieldRight.Read, "");
        }

        return right;
    }

    /// <summary>
    /// Returns the current in-memory value from whichever row owns the column, or null when neither
    /// does.
    /// </summary>
    private object? GetFieldContent(UDefFieldRow definition) {
        var columnIndex = GetColumnIndex(definition);
        var tableNumber = GetTableNumber(definition);

        if (_container.UDefSmall.TableInfo.Definition.TableNumber == tableNumber)
            return _container.UDefSmall[columnIndex];
        if (_container.UDefLarge.TableInfo.Definition.TableNumber == tableNumber)
            return _container.UDefLarge[columnIndex];

        return null;
    }

    /// <summary>
    /// Resolves the column by field name through the data dictionary instead of by index, and
    /// returns the value as last persisted rather than the current edit.
    /// </summary>
    private object? GetPersistedFieldContent(UDefFieldRow definition) {
        SoField? fieldInfo = QuadaDor.GetCurrent().Dictionary.GetFromFieldNumber(definition.ColumnId);
        if (_container.UDefSmall.TableInfo.Definition.TableNumber == fieldInfo.Table.TableNumber) {
            FieldInfo? field = _container.UDefSmall.TableInfo.FindField(fieldInfo.Name);
            return _container.UDefSmall.GetPersistedFieldValue(field);
        } else if (_container.UDefLarge.TableInfo.Definition.TableNumber == fieldInfo.Table.TableNumber) {
            FieldInfo? field = _container.UDefLarge.TableInfo.FindField(fieldInfo.Name);
            return _container.UDefLarge.GetPersistedFieldValue(field);
        }

        return null;
    }

    /// <summary>
    /// The event fires before the assignment, with the row's old value and the new value both
    /// converted. If neither table matches, nothing is written and no event is raised.
    /// </summary>
    private void SetFieldContent(UDefFieldRow definition, object? value) {
        int columnIndex = GetColumnIndex(definition);
        int tableNumber = GetTableNumber(definition);

        if (_container.UDefSmall.TableInfo.Definition.TableNumber == tableNumber) {
            _onUdefValueChange?.Invoke(definition.ProgId,
                ConvertDbToSpecificType(definition, _container.UDefSmall[columnIndex]),
                ConvertDbToSpecificType(definition, value));
            _container.UDefSmall[columnIndex] = value;
        } else if (_container.UDefLarge.TableInfo.Definition.TableNumber == tableNumber) {
            _onUdefValueChange?.Invoke(definition.ProgId,
                ConvertDbToSpecificType(definition, _container.UDefLarge[columnIndex]),
                ConvertDbToSpecificType(definition, value));
            _container.UDefLarge[columnIndex] = value;
        }
    }

    /// <summary>
    /// Resolves the definition by prog id, then delegates to the base-class overload that takes a
    /// definition.
    /// </summary>
    public string? ConvertDbTypeToString(string progId, object? value)
        => ConvertDbTypeToString(
            ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UDefFieldCache>().GetFromProgId(progId, _type),
            value);

    public string? ConvertSpecificTypeToString(string progId, object? value)
        => ConvertSpecificTypeToString(
            ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UDefFieldCache>().GetFromProgId(progId, _type),
            value);

    /// <summary>
    /// Synchronous wrapper that blocks on CopyToAsync.
    /// </summary>
    public void CopyTo(EntityUdefHelper otherUdefHelper) => CopyToAsync(otherUdefHelper).GetAwaiter().GetResult();

    /// <summary>
    /// Derived prog ids are passed too, but the target's SetValueAsync ignores them and recomputes
    /// its own display texts. A prog id missing from the target's udef type makes the target throw,
    /// which ends the copy.
    /// </summary>
    public async Task CopyToAsync(EntityUdefHelper otherUdefHelper) {
        List<string> progIds = await GetProgIdsAsync().ConfigureAwait(false);
        foreach (string progId in progIds)
            await otherUdefHelper.SetValueAsync(progId, GetValue(progId)).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns false for an unknown prog id. Otherwise it compares the current value, the persisted
    /// value and the definition's FieldDefault through ExtraFieldsHelper.AreDifferent.
    /// </summary>
    internal bool IsChanged(string progId) {
        UDefFieldRow? def = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UDefFieldCache>().GetFromProgId(progId, _type);
        if (def == null) {
            return false;
        }

        object? currentValue = GetFieldContent(def);

        // Current DB value
        object? dbValue = GetPersistedFieldContent(def);

        string defaultValue = def.FieldDefault;

        return ExtraFieldsHelper.AreDifferent(currentValue, dbValue, defaultValue);
    }

    /// <summary>
    /// Blocks on GetProgIdsAsync, so it shares its caching and its empty result while the publish
    /// event is active.
    /// </summary>
    public List<string> ProgIds => SafeBlockingTasks.SafeBlock(() => GetProgIdsAsync());

    public object? this[string progId] {
        get => GetValue(progId);
        // The setter blocks on SetValueAsync, so an unknown prog id throws here, while a derived
        // prog id is ignored.
        set => SafeBlockingTasks.SafeBlock(() => SetValueAsync(progId, value));
    }

    /// <summary>
    /// Exposes the private event so handlers are invoked by SetFieldContent for every write that
    /// reaches a row.
    /// </summary>
    public event UdefValueChange? OnUdefValueChange {
        add => _onUdefValueChange += value;
        remove => _onUdefValueChange -= value;
    }

    /// <summary>
    /// When true, SetValueAsync marks each definition it writes so that no travel transaction log
    /// entry is written for the change.
    /// </summary>
    internal bool DoNotWriteTraveltransactionLog {
        get => _doNotWriteTravelTransactionLog;
        set => _doNotWriteTravelTransactionLog = value;
    }
}
