using System;
using System.Collections.Generic;

using ZenreTix.CRM.AccessControl;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.StringEncoding;

namespace ZenreTix.CRM.Previews
{
  /// <summary>
  /// Abstract base class for preview plugins handling hints.
  /// </summary>
  public abstract class PreviewPluginBase : IPreviewProviderPlugin
  {
    /// <summary>
    /// Use this hint to trigger this plugin to show image.
    /// </summary>
    public const string ImageHint = "images";
    /// <summary>
    /// This hint is passed to the plugin to generate a simplified representation. Used e.g. in drop down selections.
    /// </summary>
    public const string SimpleHint = "simple";
    /// <summary>
    /// Use this hint to specify that a value has been updated.
    /// </summary>
    public const string UpdatedHint = "updated";

    /// <summary>
    /// Set on every GetPreview call; kept per thread because plugins are shared instances.
    /// </summary>
    [ThreadStatic]
    private static Dictionary<string, List<string>> _hints;

    /// <summary>
    /// Generates and returns a preview.
    /// </summary>
    /// <param name="previewData"></param>
    /// <returns></returns>
    protected abstract PreviewData InnerGetPreview(PreviewData previewData);

    /// <summary>
    /// Generates and returns a preview.
    /// </summary>
    /// <param name="hints"></param>
    /// <param name="previewData"></param>
    /// <returns></returns>
    public PreviewData GetPreview(Dictionary<string, List<string>> hints, PreviewData previewData)
    {
      Dictionary<string, List<string>> previousHints = _hints;
      _hints = hints;
      try
      {
        return InnerGetPreview(previewData);
      }
      finally
      {
        _hints = previousHints;
      }
    }

    /// <summary>
    /// Provides access to the hints.
    /// </summary>
    protected Dictionary<string, List<string>> Hints
    {
      get
      {
        return _hints;
      }
    }

    /// <summary>
    /// Returns true if the hint is found and has been interpreted as Integer.
    /// </summary>
    /// <param name="hintName"></param>
    /// <param name="result"></param>
    /// <returns></returns>
    protected bool TryGetIntHint(string hintName, out int result)
    {
      result = 0;
      List<string> values;
      // Only the first value of a repeated hint is used; the culture-aware formatter does the
      // parsing.
      return _hints.TryGetValue(hintName, out values)
        && values.Count > 0
        && CultureDataFormatter.TryParse(values[0], out result);
    }

    /// <summary>
    /// Returns true if the hint is found and has been intepreted as string.
    /// </summary>
    /// <param name="hintName"></param>
    /// <param name="result"></param>
    /// <returns></returns>
    protected bool TryGetStringHint(string hintName, out string result)
    {
      result = string.Empty;
      List<string> values;
      if (_hints.TryGetValue(hintName, out values) && values.Count > 0)
        return (result = values[0]) != null;
      return false;
    }

    /// <summary>
    /// Returns true if the hint is found and has been interpretered as bool.
    /// </summary>
    /// <param name="hintName"></param>
    /// <param name="result"></param>
    /// <returns></returns>
    protected bool TryGetBoolHint(string hintName, out bool result)
    {
      result = false;
      List<string> values;

      if (_hints.TryGetValue(hintName, out values) && values.Count > 0)
      {
        // Accepts "true" and "false" in any case, plus "1" as true and "0" as false; the
        // assignment in the middle sets result before the "0" check.
        if (bool.TryParse(values[0], out result)
          || (result = values[0] == "1")
          || (values[0] == "0"))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Returns true if the hint is found and has been interpretered as DateTime.
    /// </summary>
    /// <param name="hintName"></param>
    /// <param name="result"></param>
    /// <returns></returns>
    protected bool TryGetDateHint(string hintName, out DateTime result)
    {
      result = DateTime.MinValue;
      List<string> values;
      return _hints.TryGetValue(hintName, out values)
        && values.Count > 0
        && CultureDataFormatter.TryParse(values[0], out result);
    }

    /// <summary>
    /// Returns a list of the unparsed values for the hint.
    /// </summary>
    /// <param name="hintName"></param>
    /// <returns></returns>
    protected List<string> GetRawValues(string hintName)
    {
      List<string> values;
      // Returns null when the hint is missing.
      _hints.TryGetValue(hintName, out values);
      return values;
    }

    /// <summary>
    /// Returns an image hinti using the PreviewProvider.MakeImageHint method.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="id"></param>
    /// <returns></returns>
    protected string MakeImageHint(string key, int id)
    {
      return PreviewProvider.MakeImageHint(key, id);
    }

    /// <summary>
    /// Remove blank lines from text.
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    protected static string RemoveBlankLines(string text)
    {
      string trimmedText = text.Replace(Environment.NewLine, "\n");
      // Runs until no double newline remains, so any run of newlines becomes a single one, e.g.
      // "a\n\n\nb" gives "a\nb".
      while (trimmedText.Replace("\n\n", "\n") != trimmedText)
        trimmedText = trimmedText.Replace("\n\n", "\n");
      // Text made only of newlines ends up as an empty string.
      if (trimmedText == "\n")
        trimmedText = String.Empty;
      return trimmedText;
    }

    /// <summary>
    ///  Performs any last-second formatting / filtering.
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    protected static string FormatDescriptionText(string text)
    {
      text = RemoveBlankLines(text);

      // Longer text is cut to 252 characters and "..." is added, so the result is at most 255
      // characters.
      if (text.Length > 252)
      {
        text = text.Substring(0, 252).TrimEnd(new char[] { }) + "...";
      }
      return text;
    }
  }
}
