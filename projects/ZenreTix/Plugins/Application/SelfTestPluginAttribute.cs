using System;
using ZenreTix.Factory;

namespace ZenreTix.Plugins.Application
{
	/// <summary>
	/// Marks a self test that SelfTestHelper.TestAll runs (<see cref="ISelfTestPlugin"/>).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class SelfTestPluginAttribute : PluginAttribute
	{
		public SelfTestPluginAttribute(string name)
			: base(name, typeof(ISelfTestPlugin))
		{
		}
	}
}
