/*
 * Expands tooltip strings by handing brace-delimited key=value hint groups to plugins. A static
 * constructor discovers ITooltipProviderPlugin types once and wraps each one in PluginData with
 * its registered hint keys. GetTooltip scans the input, copying literal text and passing each
 * {...} group to ProcessHints. ProcessHints parses the pairs, picks the plugins whose keys match
 * and invokes them through ThreadManager in batches of five. It gathers their results in a
 * ParameterBuilder built with Environment.NewLine. The assembled text then has its newlines and
 * <br> tags normalised to '\n' and is trimmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Tooltips
{
    public static class TooltipProvider
    {
        /// <summary>
        /// Filled once by the static constructor and only read afterwards, so every caller sees the
        /// same plugin list in discovery order.
        /// </summary>
        [AllowedMultitenantStatic]
        private static List<PluginData> _providerPlugins;

        static TooltipProvider()
        {
            PluginInfo[] plugins = PluginFactory.GetPluginInfo(typeof (ITooltipProviderPlugin));
            _providerPlugins = new List<PluginData>(plugins.Length);
            foreach (PluginInfo pluginInfo in plugins)
            {
                _providerPlugins.Add(new PluginData(pluginInfo));
            }
        }

        /// <summary>
        /// Pairs a plugin's info with the hint keys its TooltipPluginAttribute registers, decides
        /// whether a hint set concerns it, and creates the plugin only when asked.
        /// </summary>
        private class PluginData
        {
            private PluginInfo _pluginInfo;
            private HashSet<string> _registeredHints;

            public override string ToString()
            {
                return string.Join(", ", _registeredHints) + " => " + _pluginInfo.PluginType.Name;
            }

            internal PluginData(PluginInfo pluginInfo)
            {
                _pluginInfo = pluginInfo;

                TooltipPluginAttribute attribute = pluginInfo.Attribute as TooltipPluginAttribute;
                // Keys compare ignoring case, so a registered 'UdefField_Id' matches a hint
                // 'udeffield_id'; duplicate registered keys collapse into one.
                _registeredHints = new HashSet<string>(attribute.RegisteredHints.Length, StringComparer.OrdinalIgnoreCase);
                foreach (var hint in attribute.RegisteredHints)
                {
                    _registeredHints.Add(hint);
                }
            }

            internal string GetTooltip(Dictionary<string, List<string>> hints)
            {
                if (ShouldCall(hints))
                {
                    return UnconditionalGetTooltip(hints);
                }
                else
                {
                    return string.Empty;
                }
            }

            internal string UnconditionalGetTooltip(Dictionary<string, List<string>> hints)
            {
                // A new plugin instance is created on every call. A null from creation, or a null
                // tooltip, becomes an empty string.
                ITooltipProviderPlugin plugin = PluginFactory.Create<ITooltipProviderPlugin>(_pluginInfo)?.First();
                return plugin?.GetTooltip(hints) ?? string.Empty;
            }

            internal bool ShouldCall(Dictionary<string, List<string>> hints)
            {
                // A plugin that registers no keys is called for every hint group.
                if (_registeredHints.Count == 0)
                {
                    return true;
                }

                // One matching key is enough, e.g. registered {udeffield_id} with hints
                // udeffield_id and foo gives true.
                foreach (var key in hints.Keys)
                {
                    if (_registeredHints.Contains(key))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public static string GetTooltip(string tooltipHint)
        {
            // With no plugins, even plain text with no braces comes back empty.
            if (string.IsNullOrEmpty(tooltipHint) || _providerPlugins.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder fixedTooltip = new StringBuilder();
            StringBuilder hints = new StringBuilder();
            // Two-state scan: text outside braces is copied as-is, while text inside is buffered
            // until '}' and then replaced by ProcessHints output. Braces don't nest, and an
            // unclosed '{' drops its buffer, e.g. "Name{a=1}" gives "Name" plus the plugin text,
            // while "Name{a=1" gives just "Name".
            ParseState state = ParseState.OutsideBraces;
            foreach (char ch in tooltipHint)
            {
                switch (state)
                {
                    case ParseState.OutsideBraces:
                        switch (ch)
                        {
                            case '{':
                                state = ParseState.InsideBraces;
                                break;
                            default:
                                fixedTooltip.Append(ch);
                                break;
                        }
                        break;

                    case ParseState.InsideBraces:
                        switch (ch)
                        {
                            case '}':
                                fixedTooltip.Append(ProcessHints(hints.ToString()));
                                // A fresh buffer keeps the next group's pairs apart from this
                                // one's.
                                hints = new StringBuilder();
                                state = ParseState.OutsideBraces;
                                break;
                            default:
                                hints.Append(ch);
                                break;
                        }
                        break;
                }
            }

            return ProcessLiteral(fixedTooltip.ToString());
        }

        private static string ProcessHints(string nameValueHints)
        { 
            // Collect all hints
            string[] nameValues = nameValueHints.Split('&');
            Dictionary<string, List<string>> hints = new Dictionary<string, List<string>>(nameValues.Length, StringComparer.OrdinalIgnoreCase);

            // Check the params and build the hints dictionary 
            foreach (string nameValue in nameValues)
            {
                string[] nameAndValue = nameValue.Split('=');
                // Each '&' piece must split into exactly two parts, so 'a=1&b=2' passes but 'a',
                // 'a=b=c' or an empty group '{}' throws.
                if (nameAndValue.Length != 2)
                {
                    throw new SoIllegalOperationException("The tooltip hint component " + nameValue + " has an illegal format; it should be key=value, and multiple such pairs should be separated by '&'");
                }

                List<string> values;
                // Lookup ignores case, so 'id=1&ID=2' collects into one list [1, 2]; new keys are
                // stored lower-cased.
                if(hints.TryGetValue(nameAndValue[0], out values))
                {
                    values.Add(nameAndValue[1]);
                }
                else
                {
                    values = new List<string>(1);
                    values.Add(nameAndValue[1]);
                    hints.Add(nameAndValue[0].ToLowerInvariant(), values);
                }
            }

            ParameterBuilder partialTooltip = new ParameterBuilder(Environment.NewLine);
            // Plugins that don't match are never created or called.
            var pluginsToCall = _providerPlugins.Where(p => p.ShouldCall(hints)).ToList();

            string[] partialResult  = new string[pluginsToCall.Count];
            Action[] actions        = new Action[pluginsToCall.Count];
            
            if (pluginsToCall.Count > 0)
            {
                // wrap the unconditional calls in actions to be invoked
                for (int i = 0; i < pluginsToCall.Count; i++)
                {
                    // Captures a per-iteration copy; the lambdas would otherwise all share the
                    // single loop variable i.
                    int index   = i;
                    // Each action writes only its own slot, so results stay in plugin order
                    // whichever action finishes first.
                    actions[i]  = () => { partialResult[index] = pluginsToCall[index].GetTooltip(hints); };
                }

                // invoke the actions in a thread manager
                foreach (var batch in actions.Batch(5))
                {
                    // Batches go to ThreadManager.Invoke in turn, e.g. 12 plugins make batches of
                    // 5, 5 and 2.
                    ThreadManager.Invoke(batch.ToArray());
                }
                
                // add all partial results to the tooltip
                partialTooltip.AddRange(partialResult);
            }

            return partialTooltip.ToString();
        }

        public static string GetTooltipHintValue(string delimitedHint)
        {
            // Strips one outer brace pair only when both are present, e.g. '{a=1}' gives 'a=1' and
            // 'a=1}' gives an empty string.
            if (delimitedHint.StartsWith("{") && delimitedHint.EndsWith("}"))
            {
                return delimitedHint.Substring(1, delimitedHint.Length - 2);
            }
            else
            {
                return string.Empty;
            }
        }

        public static string MakeTooltipHint(string key, int value)
        {
            // Builds the form GetTooltip parses, e.g. ('udeffield_id', 7) gives
            // '{udeffield_id=7}'.
            return "{" + key + "=" + value + "}";
        }

        public static string MakeTooltipHint(string keyAndValue)
        {
            return "{" + keyAndValue + "}";
        }

        /// <param name="wantImage">whether the controls CompoundTooltip is interested in getting an image for the Tooltip</param>
        public static string MakeImageHint(string key, int id, bool wantImage)
        {
            if (wantImage)
            {
                // Square brackets aren't braces, so GetTooltip copies this hint as literal text,
                // e.g. ("x", 5, true) gives '[IMG:x=5]'.
                return $"[IMG:{key}={id}]";
            }
            else
            {
                return string.Empty;
            }
        }

        const string _newlineReplacement = "\n";
        /// <summary>
        /// Order matters: '\r\n' becomes '\n' before any lone '\r' is removed, so a Windows newline
        /// becomes exactly one '\n'. The three &lt;br&gt; spellings also become '\n', and leading
        /// and trailing '\n' are trimmed. Matching is case-sensitive, so '&lt;BR&gt;' stays.
        /// </summary>
        private static string ProcessLiteral(string literalTooltip)
        {
            // convert all kinds of newlines and newline-like sequences into one type
            return literalTooltip
                .Replace("\r\n", _newlineReplacement)
                .Replace("\r", string.Empty)
                .Replace("<br>", _newlineReplacement)
                .Replace("<br />", _newlineReplacement)
                .Replace("<br/>", _newlineReplacement)
                .Trim(_newlineReplacement.ToCharArray());
        }

        /// <summary>
        /// GetTooltip's scanner starts each call in OutsideBraces.
        /// </summary>
        enum ParseState
        {
            InsideBraces,
            OutsideBraces
        }
    }
}
