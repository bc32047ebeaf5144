using ZenreTix.Factory;
using System;
using System.Collections.Generic;

namespace ZenreTix.Plugins.Application
{
	/// <summary>
	/// Find all instance of ISelfTestPlugin Testall returns true if all the plugin return true
	/// </summary>
	public static class SelfTestHelper
	{
		public static bool TestAll(out string[] messages)
		{
			bool result = true;
			ISelfTestPlugin[] plugins = PluginFactory.Create<ISelfTestPlugin>();
			List<string> results = new List<string>();
			foreach (ISelfTestPlugin plugin in plugins)
			{
				string message;
				// Uses non-short-circuit &= so every plugin still runs after one fails; the result
				// is true only if all return true, and true when no plugins are installed.
				result &= plugin.DoTest(out message);
				// Blank or null messages are dropped.
				if (!String.IsNullOrWhiteSpace(message))
				{
					results.Add(message);
				}
			}
			messages = results.ToArray();
			return result;
		}
	}

}
