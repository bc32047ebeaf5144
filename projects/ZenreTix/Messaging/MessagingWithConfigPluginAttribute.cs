/*
 * Marks a class as an IMessagingWithConfigPlugin under a name and lists its formats; GetPlugins
 * lists these ahead of plain plugins with the same name.
 */
using System;
using ZenreTix.Factory;

namespace ZenreTix.Messaging {
	[AttributeUsage(AttributeTargets.Class)]
	public class MessagingWithConfigPluginAttribute : PluginAttribute {
		public MessagingWithConfigPluginAttribute(string pluginName, params string[] supportedMessagingFormats)
			: base(pluginName, typeof(IMessagingWithConfigPlugin)) {
			SupportedMessagingFormats = supportedMessagingFormats;
		}

		public string[] SupportedMessagingFormats {
			get;
			set;
		}
	}
}
