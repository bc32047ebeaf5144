/*
 * Base class for tooltip plugins. GetTooltip stores the hint dictionary of the current request and
 * then calls the subclass's InnerGetTooltip, which reads hints through the protected TryGet
 * helpers. Only the first value of each hint is read, and each helper reports whether the hint was
 * present and could be parsed. It also holds shared text helpers that collapse blank lines and cut
 * descriptions to a fixed length.
 */
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Tooltips
{
    public abstract class TooltipPluginBase : ITooltipProviderPlugin
    {
        public const string ImageHint = "images";
        public const string SimpleHint = "simple";
        public const string UpdatedHint = "updated";

        /// <summary>
        /// Each GetTooltip call replaces this field, so the helpers always read the hints of the
        /// call in progress.
        /// </summary>
        private Dictionary<string, List<string>> _hints;

        protected abstract string InnerGetTooltip();

        public string GetTooltip(Dictionary<string, List<string>> hints)
        {
            _hints = hints;
            return InnerGetTooltip();
        }

        protected Dictionary<string, List<string>> Hints
        {
            get
            {
                return _hints;
            }
        }

        /// <summary>
        /// Defaults to true when the images hint is absent or cannot be read as a boolean.
        /// </summary>
        protected bool WantImages
        {
            get
            {
                bool wantImages;
                if (!TryGetBoolHint(ImageHint, out wantImages))
                {
                    wantImages = true;
                }
                return wantImages;
            }
        }

        /// <summary>
        /// Defaults to false, because TryGetBoolHint leaves the result false on failure.
        /// </summary>
        protected bool WantSimple
        {
            get
            {
                bool wantSimple;
                TryGetBoolHint(SimpleHint, out wantSimple);
                return wantSimple;
            }
        }

        /// <summary>
        /// Defaults to true when the updated hint is absent or unreadable, so last-updated lines
        /// are shown unless explicitly turned off.
        /// </summary>
        protected bool WantUpdated
        {
            get
            {
                bool wantUpdated;
                if (!TryGetBoolHint(UpdatedHint, out wantUpdated))
                {
                    // backwards compatibility, default to in
                    return true;
                }
                return wantUpdated;
            }
        }

        protected bool TryGetIntHint(string hintName, out int result)
        {
            result = 0;
            List<string> hintValues;

            // Only the first value of the hint list is parsed; later values are ignored.
            return _hints.TryGetValue(hintName, out hintValues) && hintValues.Count > 0 && CultureDataFormatter.TryParse(hintValues[0], out result);
        }

        protected bool TryGetStringHint(string hintName, out string result)
        {
            result = string.Empty;
            List<string> hintValues;
            // If the first value is null, the method returns false and leaves the result null.
            return _hints.TryGetValue(hintName, out hintValues) && hintValues.Count > 0 && (result = hintValues[0]) != null;
        }

        /// <summary>
        /// Accepts "true"/"false" in the form bool.TryParse allows, plus "1" and "0". Any other
        /// value returns false with the result false. "0" returns true with the result false.
        /// </summary>
        protected bool TryGetBoolHint(string hintName, out bool result)
        {
            result = false;
            List<string> hintValues;

            if (_hints.TryGetValue(hintName, out hintValues) && hintValues.Count > 0)
            {
                if (!bool.TryParse(hintValues[0], out result))
                {
                    if (!(result = (hintValues[0] == "1")))
                    {
                        return (hintValues[0] == "0");
                    }
                }
                return true;
            }
            return false;
        }

        protected bool TryGetDateHint(string hintName, out DateTime result)
        {
            result = DateTime.MinValue;
            List<string> hintValues;

            return _hints.TryGetValue(hintName, out hintValues) && hintValues.Count > 0 && CultureDataFormatter.TryParse(hintValues[0], out result);
        }

        /// <summary>
        /// Returns null when the hint is absent, and all values otherwise.
        /// </summary>
        protected List<string> GetRawValues(string hintName)
        {
            List<string> hintValues;
            _hints.TryGetValue(hintName, out hintValues);
            return hintValues;
        }

        protected string MakeImageHint(string key, int id)
        {
            return TooltipProvider.MakeImageHint(key, id, this.WantImages);
        }

        /// <summary>
        /// Converts Environment.NewLine to "\n" and repeats the replacement until the length stops
        /// changing. "a\r\n\r\n\r\nb" becomes "a\nb". A lone line break becomes empty, but single
        /// leading or trailing breaks remain.
        /// </summary>
        protected static string RemoveBlankLines(string text)
        {
            string removed = text.Replace(Environment.NewLine, "\n");

            // oldLength starts one above the length so the loop always runs at least once.
            for (int oldLength = removed.Length + 1; oldLength != removed.Length; )
            {
                oldLength = removed.Length;
                removed = removed.Replace("\n\n", "\n");
            }

            if (removed == "\n")
            {
                removed = string.Empty;
            }

            return removed;
        }

        protected static string FormatDescriptionText(string text)
        {
            text = RemoveBlankLines(text);
            // Texts longer than 252 characters are cut, trimmed of trailing whitespace and given
            // "...", so the result is never longer than 255 characters.
            if (text.Length > 252)
            {
                text = text.Substring(0, 252).TrimEnd() + "...";
            }
            return text;
        }
    }
}
