using System;
using System.Collections.Generic;
using System.Net;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Util;

namespace ZenreTix.Diagnostics.Plugins.Tooltips
{
    /// <summary>
    /// A baseclass that provides easy access to diagnostic tooltip access. 
    /// </summary>
    public abstract class DiagnosticTooltipPluginbase : TooltipPluginBase
    {
        /// <summary>
        /// Overriden in derived class. Called when the tooltip data is needed.
        /// </summary>
        /// <returns>Diagnostic tooltip text</returns>
        protected abstract string GetDiagnosticTooltip();

        /// <summary>
        /// Returns diagnostic data when the special hint &debuginfo is passed to the tooltipprovider.
        /// </summary>
        protected override string InnerGetTooltip()
        {
            try
            {
                bool showDebugInfo;

                // Nothing is produced unless the debuginfo hint is present and parses as true; a
                // missing or false hint falls through to the empty result.
                if (TryGetBoolHint(DebugConstants.DebugInfo, out showDebugInfo) && showDebugInfo)
                {
                    string diagnosticTooltip = GetDiagnosticTooltip();

                    // An empty result from the derived class suppresses the whole section, so no
                    // bare header and footer are shown.
                    if (string.IsNullOrEmpty(diagnosticTooltip)) return string.Empty;

                    ParameterBuilder pb = new ParameterBuilder("---- Diagnostics ----<br/>", "<br/>", "<br/>---- Diagnostics ----<br/>");

                    foreach (KeyValuePair<string, List<string>> hint in Hints)
                    {
                        // The debuginfo hint itself is left out because it only switches the
                        // section on.
                        if (hint.Key != DebugConstants.DebugInfo)
                        {
                            // A hint with several values becomes one line joined by "&", e.g.
                            // "a=1&a=2".
                            ParameterBuilder hintSinglePB = new ParameterBuilder("&");
                            foreach (string hintValue in hint.Value)
                                hintSinglePB.Add(WebUtility.HtmlEncode(hint.Key) + "=" + WebUtility.HtmlEncode(hintValue));

                            pb.Add(hintSinglePB.ToString());
                        }
                    }
                    // The derived text goes after the hint lines, so hints always come first
                    // inside the section.
                    pb.Add(diagnosticTooltip);
                    return pb.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a one-line message instead of breaking the tooltip; the
                // message is encoded because the output is HTML.
                return "[Failure in diagnostic tooltip provider: " + WebUtility.HtmlEncode(ex.Message);
            }

            return string.Empty;
        }
    }
}
