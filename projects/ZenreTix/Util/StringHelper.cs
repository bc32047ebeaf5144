using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ZenreTix.Util;

/// <summary>
/// String utilities for ZenreTix internal use
/// </summary>
public static class StringHelper
{
    /// <summary>
    /// Check if two non-empty strings match (case ignored). <c>false</c> if either or both are empty.
    /// </summary>
    public static bool IsNonEmptyStringMatch(string a, string b)
    {
        // Whitespace-only strings count as empty, so two blank strings never match.
        if (string.IsNullOrWhiteSpace(a))
        {
            return false;
        }

        if (string.IsNullOrWhiteSpace(b))
        {
            return false;
        }

        // This uses the current thread culture, so the result can differ between threads with
        // different cultures.
        return a.Equals(b, StringComparison.CurrentCultureIgnoreCase);
    }

    public static String ConvertDoubledQuotesToBackslashQuote(string restrictions)
    {
        if (restrictions.IsNullOrEmpty())
        {
            return restrictions;
        }

        // Adapted from code in 5.5 to convert doubled to back slash
        StringBuilder withBackslash = new StringBuilder(restrictions);
        bool insideString = false;
        bool prevIsQuote = false;
        bool prevIsBackslash = false;

        // The builder never changes length, so index i means the same position in restrictions and
        // in withBackslash. For example, 'it''s' becomes 'it\'s'.
        for (int i = 0; i < restrictions.Length; i++)
        {
            char c = withBackslash[i];
            bool isQuote = c == '\'';
            bool isBackslash = c == '\\';

            if (insideString)
            {
                if (prevIsQuote && isQuote)
                {
                    // Replace the prev quote with a backslash
                    withBackslash[i - 1] = '\\';
                    // Clearing isQuote keeps the second quote of a pair from pairing with a third.
                    // With four quotes in a row, the first two become one escaped quote and the
                    // next two become another.
                    isQuote = false;
                }
                else if (prevIsBackslash)
                {
                    // Ignore quote after a back-slash
                    isQuote = false;
                }
                else if (isQuote)
                {
                    // Assume it is literal if we find a character other than quote after a quote
                    char nextChar = (i >= restrictions.Length - 1) ? ' ' : withBackslash[i + 1];

                    if (nextChar != '\'')
                    {
                        insideString = false;
                        isQuote = false; //Ignore this quote completely
                    }
                }
            }
            else
            {
                if (isQuote)
                {
                    insideString = true;
                    isQuote = false;
                }
            }

            prevIsQuote = isQuote;
            prevIsBackslash = isBackslash;
        }

        return withBackslash.ToString();
    }

    /// <summary>
    /// Creates a string with all characters that are diacritics, other markings and anything not ASCII replaced with their invariant English equivalent or removed.
    /// This implementation is optimized for FormC, but FormD is also OK.
    /// Thank you, https://stackoverflow.com/a/249126/2258.
    /// </summary>
    public static string Deinternationalize(string source)
    {
        // Blank input is returned as is, not trimmed.
        if (string.IsNullOrWhiteSpace(source))
        {
            return source;
        }

        // These letters have no decomposition, so normalization leaves them whole. They are
        // replaced by hand, and æ becomes the single letter a.
        return RemoveDiacriticsEnum(source)
            // https://stackoverflow.com/a/20078118/2258 - but this does not work for aa, Aa, ae, Ae, oe, Oe
            // https://stackoverflow.com/a/554264/2258 mentions some, plus this does not transliterate ch, ck, qu
            // https://en.wikipedia.org/wiki/Nordic_unified_21-key_primer https://en.wikipedia.org/wiki/Swedish_orthography#German
            .Replace("ø", "o")
            .Replace("Ø", "O")
            .Replace("æ", "a")
            .Replace("Æ", "A")
            .Replace("ß", "ss")
            .Replace("ł", "l")
            .Replace("Ł", "L")
        ;
    }

    private static string RemoveDiacriticsEnum(string src)
    {
        var builder = new StringBuilder();
        // FormKD splits é into e plus a combining mark, which the category test drops. It also
        // folds compatibility forms, for example the ligature ﬁ into fi.
        string formKD = src.Normalize(NormalizationForm.FormKD);
        for (int index = 0; index < formKD.Length; ++index)
        {
            char c = formKD[index];
            var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
            if (unicodeCategory != UnicodeCategory.NonSpacingMark
                && unicodeCategory != UnicodeCategory.SpacingCombiningMark
                && unicodeCategory != UnicodeCategory.EnclosingMark
            )
            {
                builder.Append(c);
            }
        }

        return builder.ToString();
    }

    /// <summary>
    /// Bring string source into the preferred form, with '\r\n' as the newline character. This ensures
    /// searches work as intended.
    /// </summary>
    public static string NewlineNormalized(this string source)
    {
        if (source == null)
        {
            return null;
        }

        // The order matters. If CR were turned into LF first, "a\r\nb" would become "a\n\nb" and
        // then gain two line breaks.
        return source
            .Replace("\r\n", "\n") // first bring CR+LF to just LF, so we don't double up newlines ...
            .Replace("\r", "\n")   // plain CR to LF
            .Replace("\n", "\r\n")  // then LF to CR+LF - the official result
        ;
    }

    /// <summary>
    /// Returns a string shortened up to maximum the specified number. If maxLength is <= 0, the entire string is returned.
    /// </summary>
    public static String PrettyChop(String s, int maxLength)
    {
        // 5947337
        if (maxLength <= 0 || string.IsNullOrEmpty(s) || s.Length <= maxLength)
        {
            return s;
        }

        // The result can be up to maxLength + 3 characters long. For example, PrettyChop("Hello
        // world", 6) gives "Hello...", because the trailing space is trimmed before the dots.
        return s.Substring(0, maxLength).Trim() + "...";
    }

    /// <summary>
    /// Normalize whitespace in the input string. The following changes are made:
    /// <list type="bullet">
    ///   <item>Remove all leading and trailing whitespace</item>
    ///   <item>All whitespace-sequences are replaced by a single space</item>
    /// <item>Whitespace between a colon and a quoted value, and inside the quotes around the value, is removed, e.g.
    /// <list type="bullet">
    /// <item><c>key:    "   value  "</c> becomes <c>key:"value"</c>.</item>
    /// <item><c>'key   :   "   value   "'</c> becomes <c>key :"value"</c>.</item></list></item></list>
    /// Note, this is not a replacement for the methods in the objects where they are implemented. But, for
    /// hashing, this is quite good.
    /// </summary>
    /// <param name="value">The string to cleanse</param>
    /// <returns>A cleansed string, empty if input was null or empty</returns>
    public static string CleanseString(string value)
    {
        // Null, empty and whitespace-only input all give an empty string.
        if (string.IsNullOrWhiteSpace(value))
        {
            return string.Empty;
        }

        value = value.Trim();

        // Whitespace is collapsed first, so the next pattern only ever meets single spaces.
        value = Regex.Replace(value, @"\s+", " ");
        // The lazy (.*?) stops at the first closing quote, so each key is handled on its own: a:"
        // x " b:" y " becomes a:"x" b:"y".
        value = Regex.Replace(value, @":\s*""\s*(.*?)\s*""", @":""$1""");
        return value;
    }
}
