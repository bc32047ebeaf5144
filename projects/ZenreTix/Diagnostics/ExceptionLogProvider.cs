/*
 * Keeps extra key/value details for exceptions. Generic pairs apply to any exception type, while
 * pairs added for a given exception type apply only to that exact type. GetExceptionInfo copies
 * the generic pairs and lets the type's own pairs override them. For example, generic User=a
 * together with User=b added for ArgumentException gives User=b for ArgumentException but User=a
 * for ArgumentNullException, because the type lookup is exact.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.Factory;

namespace ZenreTix.Diagnostics;

public static class ExceptionLoggingContextExtensions
{
    public static IExceptionLoggingContext GetExceptionLoggingContext(this ISoRequestItemsAccessor accessor)
    {
        return accessor.GetOrCreate<IExceptionLoggingContext, ExceptionLoggingContext>();
    }
}

class ExceptionLoggingContext : IExceptionLoggingContext
{
    readonly Dictionary<string, string> _genericInfo = new();
    readonly Dictionary<Type, Dictionary<string, string>> _explicitInfo = new();

    public void AddExceptionInfo<TException>(string key, string value) where TException : Exception
    {
        AddExceptionInfo<TException>(new Dictionary<string, string> { { key, value } });
    }

    /// <summary>
    /// The first call for a type creates that type's dictionary; later calls overwrite values under
    /// keys that already exist.
    /// </summary>
    public void AddExceptionInfo<TException>(IDictionary<string, string> args) where TException : Exception
    {
        lock (_explicitInfo)
        {
            if (!_explicitInfo.TryGetValue(typeof(TException), out Dictionary<string, string> dict))
            {
                dict = new Dictionary<string, string>();
                _explicitInfo.Add(typeof(TException), dict);
            }

            foreach (var kvp in args)
                dict[kvp.Key] = kvp.Value;
        }
    }

    public void AddExceptionInfo(IDictionary<string, string> args)
    {
        foreach (var kvp in args)
            _genericInfo[kvp.Key] = kvp.Value;
    }


    /// <summary>
    /// Returns a new dictionary, so a caller can change it without touching the stored pairs.
    /// </summary>
    public IDictionary<string, string> GetExceptionInfo(Type exceptionType)
    {
        var ret = _genericInfo.ToDictionary(d => d.Key, d => d.Value);
        if (_explicitInfo.TryGetValue(exceptionType, out Dictionary<string, string> dict))
            foreach (var kvp in dict)
                ret[kvp.Key] = kvp.Value;

        return ret;
    }
}
