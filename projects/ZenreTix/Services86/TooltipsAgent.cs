using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
	/// <summary>
	///   Client-side implementation of the 'TooltipsAgent' service.
	///   <para>Get text from database for in-client hint bubbles.</para>
	/// </summary>
	public class TooltipsAgent : AgentBase<ZenreTix.CRM.Services.ITooltipsAgent>, ITooltipsAgent
	{
		/// <summary>Get in-client string for a hint.</summary>
		/// <returns>
		///   <para>The text corrseponding to the requested hint key.</para>
		/// </returns>
		/// <param name="tooltipHint">
		///   <para>The hint hint (sic).</para>
		/// </param>
		public string GetTooltip(string tooltipHint)
		{
			// The hint key goes straight to the inner agent and the text comes back unconverted.
			return InnerAgent.GetTooltip(tooltipHint);
		}

	}
}
