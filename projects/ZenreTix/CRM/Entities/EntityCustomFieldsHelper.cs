#nullable enable
using System.Globalization;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using Task = System.Threading.Tasks.Task;

namespace ZenreTix.CRM.Entities;

public class EntityCustomFieldsHelper
{
    protected TableRowBase _row;

    protected EntityUdefHelper? _udefHelper;
    protected EntityExtraFieldsHelper? _extraHelper;

    public EntityCustomFieldsHelper(TableRowBase row, EntityExtraFieldsHelper? extraHelper, EntityUdefHelper? udefHelper = null)
    {
        _row = row;
        _extraHelper = extraHelper;
        _udefHelper = udefHelper;
    }


    public StringDictionary ToStringDictionary()
    {
        StringDictionary retVal = [];

        foreach (string name in SafeBlockingTasks.SafeBlock(() => GetNamesAsync()))
            retVal[name] = EncodeToString(GetValue(name));

        return retVal;
    }

    public object? GetValue(string fieldName)
    {
        // With no row there is no value, even if the helpers hold one.
        if (_row == null) { return null; }

        // Extra fields take precedence over user-defined fields with the same name.
        if (_extraHelper != null && _extraHelper.Names.Contains(fieldName))
            return _extraHelper[fieldName];

        if (_udefHelper != null)
        {
            return _udefHelper.GetValue(fieldName);
        }
        return null;
    }

    public async Task SetValueAsync(string fieldName, object? value, bool ifChanged = true)
    {
        if (_extraHelper != null)
        {
            // When ifChanged is true, a field already changed is left alone so a stale value does
            // not overwrite a user edit.
            if (!(ifChanged && _extraHelper.IsChanged(fieldName))
                && _extraHelper.Names.Contains(fieldName))
                _extraHelper[fieldName] = value;
        }

        if (_udefHelper != null)
        {
            bool needsToSet = !(ifChanged && _udefHelper.IsChanged(fieldName));

            if (needsToSet)
                needsToSet = (await _udefHelper.GetProgIdsAsync()).Contains(fieldName);

            if (needsToSet)
                await _udefHelper.SetValueAsync(fieldName, value);
        }
    }

    public async Task<string[]> GetNamesAsync(CancellationToken cancellationToken = default)
    {
        List<string> names = [];

        if (_extraHelper != null)
            names.AddRange(_extraHelper.Names);

        if (_udefHelper != null)
            names.AddRange(await _udefHelper.GetProgIdsAsync());

        return names.ToArray();
    }

    public string[] Names => SafeBlockingTasks.SafeBlock(() => GetNamesAsync());

    /// <summary>
    /// The display entry (key and text) an extra field adds besides its value; user-defined fields add none here.
    /// </summary>
    public (string? displayValueKey, string? displayValue) GetExtraInfo(string fieldName)
    {
        if (_extraHelper != null && _extraHelper.Names.Contains(fieldName))
            return _extraHelper.GetExtraInfo(fieldName);
        return (null, null);
    }

    public void Parse(StringDictionary values, string fieldName) => SafeBlockingTasks.SafeBlock(() => ParseAsync(values, fieldName));

    public string Encode(string fieldName)
    {
        object? value = GetValue(fieldName);
        return EncodeToString(value);
    }

    public async Task ParseAsync(StringDictionary values, string fieldName)
    {
        string encodedValue = values[fieldName];

        // The value is applied only when no ":org" value came with it or it differs from that
        // value, so fields the client did not change are not written. For example "5" against an
        // original "5" is skipped, "6" against "5" is set.
        if (!values.TryGetValue(fieldName + ":org", out string? originalValue)
           || ((originalValue == null && encodedValue != null) || (originalValue != null && !originalValue.Equals(encodedValue))))
        {
            object? value = ParseEncodedString(encodedValue);
            // ifChanged is false because the client's edit wins over a change already made on the
            // server.
            await SetValueAsync(fieldName, value, false);
        }
    }

    /// <summary>
    /// Encode a field value to string.
    /// </summary>
    /// <param name="o"></param>
    /// <returns></returns>
    internal string? EncodeToString(object o)
    {
        // Null stays null rather than an encoded empty value.
        if (o == null)
        {
            return null;
        }

        //The CultureDataFormatter only supports int and double types from numeric types.
        //We therefore need to convert shorts and ushorts (which are always integers) to ints.
        //Ditto for decimals and floats (which are always doubles).
        if (o is short || o is ushort)
            o = Convert.ToInt32(o, CultureInfo.InvariantCulture);
        // A float goes through double, so its encoded text can show the extra digits of the
        // widened binary value.
        if (o is float || o is decimal)
            o = Convert.ToDouble(o, CultureInfo.InvariantCulture);

        return CultureDataFormatter.Encode(o);
    }

    /// <summary>
    /// Decode a string to a datatype.
    /// </summary>
    internal object? ParseEncodedString(string? s)
    {
        if (s == null)
            return null;
        return CultureDataFormatter.ParseEncoded(s);
    }

    /// <summary>
    /// Check that wrong data is not written to the database.
    /// This may happen when forced migrations instruct us to set a field not written in /widgets or /webservice.
    /// </summary>
    /// <param name="rowValidator"></param>
    internal void Validate(RowValidator rowValidator)
    {
        _extraHelper?.Validate(rowValidator);
        _udefHelper?.Validate(rowValidator);
    }

    internal async Task ValidateAsync(Dictionary<string, string> validator)
    {
        _extraHelper?.Validate(validator);
        if (_udefHelper != null)
            await _udefHelper.ValidateAsync(validator);
    }

}
