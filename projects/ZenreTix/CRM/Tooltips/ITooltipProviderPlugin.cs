/*
 * Internal plugin turning multi-valued string hints into one tooltip string.
 */
using System.Collections.Generic;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Tooltips
{
    internal interface ITooltipProviderPlugin : IPlugin
    {
        string GetTooltip(Dictionary<string, List<string>> hints);
    }
}
