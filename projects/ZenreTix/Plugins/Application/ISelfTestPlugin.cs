/*
 * Self-test plugin contract: DoTest returns pass or fail plus a message, and SelfTestHelper drops
 * blank messages.
 */
using ZenreTix.Factory;

namespace ZenreTix.Plugins.Application
{
	public interface ISelfTestPlugin : IPlugin
	{
		bool DoTest(out string message);
	}
}
