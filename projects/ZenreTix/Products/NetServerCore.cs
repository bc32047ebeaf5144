using ZenreTix.License;

namespace ZenreTix.Products
{
	/// <summary>
	/// Defines the ZenreTix Core product
	/// </summary>
	public sealed class NetServerCore : Product
	{
		/// <summary>
		/// Returns product name
		/// </summary>
		public override string ModuleName => "Core components";
	}
}
