/*
 * Small string helpers: formatting that yields empty text for a null or empty format, and
 * whitespace-aware content checks used to join lines.
 */
using System;

namespace ZenreTix.ErpSync
{
    static class StringExt
    {
        public static string FormatWith(this string format, params object[] values)
        {
            if (!string.IsNullOrEmpty(format))
                return string.Format(format, values);
            return string.Empty;
        }
        public static bool IsNullOrEmpty(this string me)
        {
            return string.IsNullOrEmpty(me);
        }
        public static bool HasContent(this string me)
        {
            // Whitespace-only text counts as empty, so "  " gives false.
            return !string.IsNullOrEmpty(me) && me.Trim().Length != 0;
        }
        /// <summary>
        /// "a" plus "b" gives "a\nb"; a null or blank start gets no newline.
        /// </summary>
        public static string AddLine(this string me, string textToAdd)
        {
            if (me == null)
            {
                me = "";
            }
            if (me.HasContent())
            {
                me += "\n";
            }
            me += textToAdd;
            return me;
        }
    }
}
