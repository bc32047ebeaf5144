using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace ZenreTix;

/// <summary>
/// Extension methods on strings that the framework and the CRM use.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// The text as a readable UTF-8 stream, positioned at its start.
    /// </summary>
    public static Stream GenerateStreamFromString(this string value)
    {
        return new MemoryStream(Encoding.UTF8.GetBytes(value ?? string.Empty));
    }

    public static bool IsNullOrEmpty(this string value)
    {
        return string.IsNullOrEmpty(value);
    }

    /// <summary>
    /// string.Format with the string as the format; a null or empty format gives an empty string.
    /// </summary>
    public static string FormatWith(this string format, params object[] values)
    {
        if (string.IsNullOrEmpty(format))
            return string.Empty;
        return string.Format(format, values);
    }

    /// <summary>
    /// The string with <paramref name="textToAdd"/> on a new line (no new line when the string has
    /// no content yet).
    /// </summary>
    public static string AddLine(this string value, string textToAdd)
    {
        value = value ?? string.Empty;
        if (value.Trim().Length != 0)
            value += "\n";
        return value + textToAdd;
    }

    /// <summary>
    /// The string cut to at most <paramref name="maxLength"/> characters; when it is cut, it ends
    /// with <paramref name="ellipsis"/> (which counts toward the length). Null stays null.
    /// </summary>
    public static string LimitLength(this string value, int maxLength, string ellipsis = "")
    {
        if (value == null || value.Length <= maxLength)
            return value;
        ellipsis = ellipsis ?? string.Empty;
        if (ellipsis.Length >= maxLength)
            return value.Substring(0, maxLength);
        return value.Substring(0, maxLength - ellipsis.Length) + ellipsis;
    }

    /// <summary>
    /// The string with its first character in upper case.
    /// </summary>
    public static string FirstToUpper(this string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;
        return char.ToUpper(value[0], CultureInfo.CurrentCulture) + value.Substring(1);
    }

    /// <summary>
    /// The string with its first character in lower case.
    /// </summary>
    public static string FirstToLower(this string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;
        return char.ToLower(value[0], CultureInfo.CurrentCulture) + value.Substring(1);
    }

    /// <summary>
    /// An element name fit for an XPath step: every character that cannot stand in an XML name is
    /// dropped, so path parts such as "/" and ".." cannot get in.
    /// </summary>
    public static string XPathSanitize(this string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;
        var name = new string(value.Where(XmlConvert.IsNCNameChar).ToArray());
        return name.TrimStart('.', '-');
    }

    /// <summary>
    /// The string with accents and other diacritical marks removed ("é" becomes "e").
    /// </summary>
    public static string RemoveDiacritics(this string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;
        var builder = new StringBuilder(value.Length);
        foreach (char c in value.Normalize(NormalizationForm.FormD))
        {
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                builder.Append(c);
        }
        return builder.ToString().Normalize(NormalizationForm.FormC);
    }

    /// <summary>
    /// Null for a null or empty string, else the string itself.
    /// </summary>
    public static string EmptyToNull(this string value)
    {
        return string.IsNullOrEmpty(value) ? null : value;
    }

    /// <summary>
    /// An UPPER_CASE or lower_case name with underscores in camel case: "SALE_TYPE" becomes
    /// "saleType".
    /// </summary>
    public static string UcToCamelCase(this string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;
        var parts = value.ToLowerInvariant().Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
        return string.Concat(parts.Select((p, i) => i == 0 ? p : char.ToUpperInvariant(p[0]) + p.Substring(1)));
    }

    /// <summary>
    /// Splits a spec of the form "name(argument):detail,detail", such as
    /// "GroupBy(alternative/alternativeOrdering):Footer,2". False when the text has no
    /// parenthesised argument; the details are empty when there is no ':' part.
    /// </summary>
    public static bool ParseParenthesized(this string value, out string name, out string argument, out string[] details)
    {
        name = argument = string.Empty;
        details = new string[0];
        int open = value?.IndexOf('(') ?? -1;
        int close = open > 0 ? value.IndexOf(')', open) : -1;
        if (close < 0)
            return false;
        name = value.Substring(0, open).Trim();
        argument = value.Substring(open + 1, close - open - 1).Trim();
        string rest = value.Substring(close + 1).Trim();
        if (rest.StartsWith(":"))
            details = rest.Substring(1).Split(',').Select(d => d.Trim()).ToArray();
        return true;
    }

    /// <summary>
    /// As <see cref="ParseParenthesized(string, out string, out string, out string[])"/>, with the
    /// argument split into its columns at ';' (as the aggregation column specs list them).
    /// </summary>
    public static bool ParseParenthesized(this string value, out string name, out string[] arguments, out string[] details)
    {
        bool parsed = value.ParseParenthesized(out name, out string argument, out details);
        arguments = parsed ? argument.Split(';').Select(a => a.Trim()).ToArray() : new string[0];
        return parsed;
    }
}
