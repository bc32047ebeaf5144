using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using ZenreTix.CRM.Globalization;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Reflection;
using ZenreTix.Text;
using Newtonsoft.Json;

namespace ZenreTix.CRM.Previews
{
  /// <summary>
  /// PreviewProvider is a class that parses a number of "hint sets", delivered in a "PreviewHint" 
  /// string, and runs all registered preview plugins against these hint sets, to produce a single
  /// preview object serialized as JSON.
  /// 
  /// Each hint set is enclosed in braces and holds name=value hints separated by '&amp;', e.g.
  /// 
  ///   {person_id=22051&amp;value=1}
  /// 
  /// The PreviewHint string allows for multiple hint sets, but only the first one counts currently.
  /// 
  /// The registered plugins are loaded and instantiated once, and a plugin is only run against a hint set
  /// that contains one of its registered hints.
  /// </summary>
  public static class PreviewProvider
  {
    private enum ParseState
    {
      InsideBraces,
      OutsideBraces
    }

    /// <summary>
    /// Wraps one plugin instance together with the set of hint keys that trigger it.
    /// </summary>
    private class PluginData
    {
      private IPreviewProviderPlugin _plugin;
      private Dictionary<string, object> _registeredHints;

      internal PluginData(PluginInfo pluginInfo)
      {
        // The plugin is created once per registration and then reused for every preview request.
        _plugin = pluginInfo.Create() as IPreviewProviderPlugin;
        PreviewPluginAttribute pluginAttribute = pluginInfo.Attribute as PreviewPluginAttribute;
        // Hint matching ignores case; a duplicate registered hint would make Add throw.
        _registeredHints = new Dictionary<string, object>(pluginAttribute.RegisteredHints.Length, StringComparer.OrdinalIgnoreCase);
        foreach(string hint in pluginAttribute.RegisteredHints)
        {
          _registeredHints.Add(hint, null);
        }
      }

      internal PreviewData GetPreview(Dictionary<string, List<string>> hints, PreviewData previewData)
      {
        if (ShouldCall(hints))
        {
          return _plugin.GetPreview(hints, previewData);
        }

        // Null means the plugin was not called.
        return null;
      }

      internal PreviewData UnconditionalGetPreview(Dictionary<string, List<string>> hints, PreviewData previewData)
      {
        return _plugin.GetPreview(hints, previewData);
      }

      internal bool ShouldCall(Dictionary<string, List<string>> hints)
      {
        // A plugin with no registered hints is called for every hint set.
        if (_registeredHints.Count == 0)
          return true;

        foreach (string key in hints.Keys)
        {
          if (_registeredHints.ContainsKey(key))
            return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Loaded once per process in the static constructor and shared by all callers.
    /// </summary>
    [AllowedMultitenantStatic]
    static List<PluginData> _providerPlugins;
    private const string _newlineReplacement = "\n";

    static PreviewProvider()
    {
      PluginInfo[] pluginInfos = PluginFactory.GetPluginInfo(typeof(IPreviewProviderPlugin));
      _providerPlugins = new List<PluginData>(pluginInfos.Length);
      foreach (PluginInfo pluginInfo in pluginInfos)
      {
        _providerPlugins.Add(new PluginData(pluginInfo));
      }
    }

    /// <summary>
    /// Returns a Preview string.
    /// </summary>
    /// <param name="PreviewHint"></param>
    /// <returns></returns>
    public static string GetPreview(string PreviewHint)
    {
      // Null or empty input, or no registered plugins, gives an empty string instead of JSON.
      if (string.IsNullOrEmpty(PreviewHint) || _providerPlugins.Count == 0)
        return String.Empty;

      ParseState state = ParseState.OutsideBraces;
      StringBuilder sb = new StringBuilder();
      List<PreviewData> previews = new List<PreviewData>();

      // Parse hint sets like e.g.
      //   {person_id=131782}{value=7}{gender=Male}
      foreach (char ch in PreviewHint)
      {
        // Braces do not nest: a '{' inside a set is kept as text, and characters outside braces
        // are dropped. An unclosed last set is never processed.
        if (state == ParseState.InsideBraces && ch == '}')
        {
          PreviewData newPreview = ProcessHints(sb.ToString());
          previews.Add(newPreview);
          sb = new StringBuilder();
          state = ParseState.OutsideBraces;
        }
        else if (state == ParseState.OutsideBraces && ch == '{')
        {
          state = ParseState.InsideBraces;
        }
        else if (state == ParseState.InsideBraces)
        {
          sb.Append(ch);
        }
      }

      // Every hint set is processed, but only the first result is serialized.
      if (previews.Count > 0)
        return JsonConvert.SerializeObject(previews[0]);

      return string.Empty;
    }
    public static PreviewData ProcessHints(string nameValueHints)
    {
      // Splits pairs on '&' and then splits each pair on '='; a value that contains '=' or an
      // empty segment such as "a=1&&b=2" throws.
      string[] hints = nameValueHints.Split(new char[] { '&' });
      Dictionary<string, List<string>> parsedValueHints = new Dictionary<string, List<string>>(hints.Length, StringComparer.OrdinalIgnoreCase);
      foreach (string hint in hints)
      {
        string[] parts = hint.Split('=');
        if (parts.Length != 2)
        {
          throw new SoIllegalOperationException("The Preview hint component " + hint + " has an illegal format; it should be key=value, and multiple such pairs should be separated by '&'");
        }

        List<string> values;
        // Repeated keys collect their values in order, so "{id=1&id=2}" gives id with values 1 and
        // 2.
        if (parsedValueHints.TryGetValue(parts[0], out values))
        {
          values.Add(parts[1]);
        }
        else
        {
          values = new List<string>(1);
          values.Add(parts[1]);
          // The key is stored lower-cased; lookups already ignore case through the comparer.
          parsedValueHints.Add(parts[0].ToLowerInvariant(), values);
        }
      }

      List<PluginData> foundPlugins = _providerPlugins.Where(p => p.ShouldCall(parsedValueHints)).ToList();

      PreviewData preview = new PreviewData();
      if (foundPlugins.Count > 0)
      {
        for (int i = 0; i < foundPlugins.Count; i++)
        {
          try
          {
            // Plugins run in registration order, each receiving the previous result. A plugin that
            // throws is skipped, and the preview built so far is kept.
            preview = foundPlugins[i].GetPreview(parsedValueHints, preview);
          }
          catch
          {
          }

        }
      }

      return preview;
    }

    /// <summary>
    /// Get the hint from a "{name=value}" string without the braces.
    /// </summary>
    /// <param name="delimitedHint"></param>
    /// <returns></returns>
    public static string GetPreviewHintValue(string delimitedHint)
    {
      // Returns an empty string unless the input both starts with '{' and ends with '}'; "{a=1}"
      // gives "a=1".
      if (delimitedHint.StartsWith("{") && delimitedHint.EndsWith("}"))
        return delimitedHint.Substring(1, delimitedHint.Length - 2);
      return string.Empty;
    }

    /// <summary>
    /// Returns a delimited preview hint.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string MakePreviewHint(string key, int value)
    {
      // Builds a hint set that ProcessHints can parse, for example "{person_id=22051}".
      return "{" + key + "=" + value.ToString() + "}";
    }

    /// <summary>
    /// Returns a delimited preview hint.
    /// </summary>
    /// <param name="keyAndValue">Key and value should be separated by '='</param>
    /// <returns></returns>
    public static string MakePreviewHint(string keyAndValue)
    {
      return "{" + keyAndValue + "}";
    }

    /// <summary>
    /// Returns an image hint.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string MakeImageHint(string key, int id)
    {
      // Builds an image reference such as "[IMG:personid=5]", in the form the preview image URL
      // expects.
      return "[IMG:" + key + "=" + id.ToString() + "]";
    }

    /// <summary>
    /// Converts CR/LF and HTML line breaks to LF and trims surrounding newlines.
    /// </summary>
    /// <param name="literalPreview"></param>
    /// <returns></returns>
    private static string ProcessLiteral(string literalPreview)
    {
      // "\r\n" is turned into "\n" before any lone "\r" is dropped, so Windows line endings become
      // a single newline.
      return literalPreview.Replace("\r\n", "\n").Replace("\r", String.Empty).Replace("<br>", "\n").Replace("<br />", "\n").Replace("<br/>", "\n").Trim(new char[] { '\n' });
    }
  }
}
