using System;

namespace ZenreTix.Diagnostics
{
	/// <summary>
	/// Marks a method that the performance guard does not count calls of, with the reason why.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class ExcludeFromGuardianPerformanceCheckAttribute : Attribute
	{
		public ExcludeFromGuardianPerformanceCheckAttribute(string reason)
		{
			Reason = reason;
		}

		public string Reason { get; private set; }
	}
}
