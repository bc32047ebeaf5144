/*
 * Plugin contract that receives a SoftTrigger through one Initialize call.
 */
using ZenreTix.Factory;

namespace ZenreTix.Data
{
	public interface ISoftTriggerPlugin : IPlugin
	{
		void Initialize(SoftTrigger softTrigger);
	}
}
