/*
 * Marks a class as an IMessagingPlugin under the given name and records the message formats it
 * supports, which GetPlugins reports.
 */
using System;
using ZenreTix.Factory;

namespace ZenreTix.Messaging {
	[AttributeUsage(AttributeTargets.Class)]
	public class MessagingPluginAttribute : PluginAttribute {
		/// <summary>
		/// With no formats given, params yields an empty array.
		/// </summary>
		public MessagingPluginAttribute(string pluginName, params string[] supportedMessagingFormats)
			: base(pluginName, typeof(IMessagingPlugin)) {
			SupportedMessagingFormats = supportedMessagingFormats;
		}

		public string[] SupportedMessagingFormats {
			get;
			set;
		}
	}
}
