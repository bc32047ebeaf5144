/*
 * Formats a DateTime using the framework's own formatting, except that DateTime.MinValue becomes
 * an empty string when the caller's flag is true.
 */
using System;

namespace ZenreTix.CRM;

public static class DateTimeExtensions
{
    /// <summary>
    /// The inner call has no bool argument, so it binds to the instance method rather than
    /// recursing into this extension; an unassigned default(DateTime) equals MinValue and so prints
    /// empty when the flag is set.
    /// </summary>
    public static string ToLongDateString(this DateTime dateTime, bool replaceMinValueWithEmptyString) => (dateTime == DateTime.MinValue & replaceMinValueWithEmptyString) ? string.Empty : dateTime.ToLongDateString();

    public static string ToShortDateString(this DateTime dateTime, bool replaceMinValueWithEmptyString) => (dateTime == DateTime.MinValue & replaceMinValueWithEmptyString) ? string.Empty : dateTime.ToShortDateString();

    public static string ToShortTimeString(this DateTime dateTime, bool replaceMinValueWithEmptyString) => (dateTime == DateTime.MinValue & replaceMinValueWithEmptyString) ? string.Empty : dateTime.ToShortTimeString();

    public static string ToLongTimeString(this DateTime dateTime, bool replaceMinValueWithEmptyString) => (dateTime == DateTime.MinValue & replaceMinValueWithEmptyString) ? string.Empty : dateTime.ToLongTimeString();

    public static string ToString(this DateTime dateTime, string format, bool replaceMinValueWithEmptyString) => (dateTime == DateTime.MinValue & replaceMinValueWithEmptyString) ? string.Empty : dateTime.ToString(format);

    /// <summary>
    /// With the flag false, MinValue is formatted like any other date.
    /// </summary>
    public static string ToString(this DateTime dateTime, bool replaceMinValueWithEmptyString) => (dateTime == DateTime.MinValue & replaceMinValueWithEmptyString) ? string.Empty : dateTime.ToString();
}
